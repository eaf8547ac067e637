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
            UseLaidOutFont();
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

        /// <summary>
        /// The forms were laid out with Segoe UI 9pt at 150% (AutoScaleDimensions 10x25). Mono's
        /// default font is far smaller, so autoscaling shrank them until button texts no longer
        /// showed; Mono gets a default font of the laid-out size instead. Mono also keeps column
        /// headers 23 pixels high whatever ColumnHeadersHeightSizeMode says, and draws no header
        /// text whose line is taller, as one of that font is: the AutoSize grids of the open
        /// windows get headers as high as Mono makes a row for their font.
        /// </summary>
        internal static void UseLaidOutFont()
        {
            var theme = Type.GetType("System.Windows.Forms.ThemeEngine, System.Windows.Forms")?.GetProperty("Current", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)?.GetValue(null);
            if (theme != null)
            {
                Type.GetType("System.Windows.Forms.Theme, System.Windows.Forms").GetField("default_font", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(theme, new Font(Control.DefaultFont.FontFamily, 13.5F));
                Application.Idle += (sender, e) => SizeColumnHeaders(Application.OpenForms.Cast<Control>());
            }
        }

        private static void SizeColumnHeaders(IEnumerable<Control> controls)
        {
            foreach (var control in controls)
            {
                if (control is DataGridView grid && grid.ColumnHeadersHeightSizeMode == DataGridViewColumnHeadersHeightSizeMode.AutoSize)
                {
                    grid.ColumnHeadersHeight = grid.ColumnHeadersDefaultCellStyle.Font.Height + 9;
                }
                SizeColumnHeaders(control.Controls.Cast<Control>());
            }
        }
    }
}
