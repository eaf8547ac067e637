/*
 * Holds the license file path: the application base directory, then Data\License.lic.
 */
using System.IO;

namespace ExpenseTracker.Utility
{
    public static class Constant
    {
        public static readonly string LICENSE_ACTIVATION_LICENSE_FILE_PATH = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "License.lic");
    }
}
