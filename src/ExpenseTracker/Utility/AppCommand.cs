using System.Net.NetworkInformation;

namespace ExpenseTracker.Utility
{
    public static class AppCommand
    {
        /// <summary>
        /// Shows (true) or clears (false) the busy cursor around a longer step; never throws.
        /// </summary>
        public static void StartApp(bool ShowLoader)
        {
            try
            {
                Application.UseWaitCursor = ShowLoader;
                Cursor.Current = ShowLoader ? Cursors.WaitCursor : Cursors.Default;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The physical address of the first network interface that has one, as hex digits.
        /// </summary>
        public static string GetMacAddress()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString())
                .FirstOrDefault(a => !string.IsNullOrEmpty(a)) ?? "";
        }
    }
}
