using ExpenseTracker;
using ExpenseTracker.Models;
using ExpenseTracker.Services;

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
