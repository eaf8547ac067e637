using ExpenseTracker;
using ExpenseTracker.Models;
using ExpenseTracker.Services;
using System.Reflection;

namespace ExpanceTracker
{
    internal static class Program
    {
        /// <summary>
        /// First run (no settings row) opens the company profile setup, which opens Login after
        /// saving; otherwise Login is the first window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The forms were laid out with Segoe UI 9pt at 150% (AutoScaleDimensions 10x25). Mono's
            // default font is far smaller, so autoscaling shrank them until button texts no longer
            // showed; Mono gets a default font of the laid-out size instead.
            var theme = Type.GetType("System.Windows.Forms.ThemeEngine, System.Windows.Forms")?.GetProperty("Current", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)?.GetValue(null);
            Type.GetType("System.Windows.Forms.Theme, System.Windows.Forms")?.GetField("default_font", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(theme, new Font(Control.DefaultFont.FontFamily, 13.5F));
            LicenseInfo.LoadLicense();
            if (new AppConfigurationSettingService().getSettings().Any())
            {
                Application.Run(new Login());
            }
            else
            {
                Application.Run(new frmApplicationSetting());
            }
        }
    }
}
