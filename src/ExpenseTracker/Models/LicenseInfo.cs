using ExpenseTracker.Utility;
using Standard.Licensing;
using System.IO;

namespace ExpenseTracker.Models
{
    public static class LicenseInfo
    {
        // The maker's public key is not part of this source: with this placeholder no licence
        // verifies, so the program stays unlicensed until the real key is put here.
        private const string PublicKey = "REPLACE_WITH_LICENSE_PUBLIC_KEY";

        public static License License { get; set; }
        public static bool IsValidLicense { get; set; }
        public static string Message { get; set; }
        public static int CustomerLimit = 50;

        /// <summary>
        /// Reads the licence file. No file, or one that cannot be read, counts as an unlicensed
        /// trial; a licence is valid, and replaces the trial, only with a good signature and a
        /// future expiry.
        /// </summary>
        public static void LoadLicense()
        {
            IsValidLicense = false;
            License = new License { Type = LicenseType.Trial };
            if (!File.Exists(Constant.LICENSE_ACTIVATION_LICENSE_FILE_PATH))
            {
                Message = "No license found. Please activate the software.";
                return;
            }
            License license;
            try
            {
                license = License.Load(File.ReadAllText(Constant.LICENSE_ACTIVATION_LICENSE_FILE_PATH));
            }
            catch (Exception ex)
            {
                Message = "The license file cannot be read: " + ex.Message;
                return;
            }
            if (!license.VerifySignature(PublicKey))
            {
                Message = "The license is not valid. Please activate the software.";
            }
            else if (license.Expiration < DateTime.Now)
            {
                Message = "The license expired on " + license.Expiration.ToString("dd-MMM-yyyy") + ". Please activate the software.";
            }
            else
            {
                License = license;
                IsValidLicense = true;
                Message = "";
            }
        }
    }
}
