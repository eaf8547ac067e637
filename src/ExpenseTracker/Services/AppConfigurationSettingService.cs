/*
 * Reads and writes the settings table through SqlLiteHelper, and checks logins. Inserts and
 * updates build their SQL from the fixed column list ProfileColumns. Parameters turns each column
 * name into a parameter by reading the model property of the same name through reflection, so
 * column, placeholder and property names must all match. Reads map each row back by hand and turn
 * the BankDetails JSON into a list. Login looks for the owner among the settings rows first, then
 * falls back to the AppUser table.
 */
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using ExpenseTracker.Utility;
using GalneRo.Models;
using GalneRo.Services;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;
using System.Data;

namespace ExpenseTracker.Services
{
    /// <summary>
    /// The one settings row: company profile, bank details (kept as JSON), logo and signature as
    /// Base64, and the owner's login.
    /// </summary>
    public class AppConfigurationSettingService
    {
        /// <summary>
        /// Created in the constructor; SqlLiteHelper's own constructor builds the database from the
        /// schema when the file is missing, so creating this service can create the database.
        /// </summary>
        private readonly SqlLiteHelper _sqlLiteHelper;

        // Columns written by both insert and update; the password columns are written only on
        // insert and by UpdatePassword.
        private static readonly string[] ProfileColumns =
        {
            "CompanyNameOrBussinesName", "IsGSTNumberAvailable", "GSTNumber", "MobileNo", "PhoneNo", "Website", "Email",
            "UserId", "InvoicePrefix", "State", "City", "PinCode", "Address", "ReportLocation", "BankDetails",
            "FileUploadLocation", "Logo", "LogoFileName", "Signature", "SignatureFileName", "UpdatedBy"
        };

        public AppConfigurationSettingService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }

        /// <summary>
        /// Returns every settings row ordered by Id, so callers choose a row themselves. Each text
        /// column is read with GetString; the writers below store "" instead of null, so rows they
        /// write come back without NULLs.
        /// </summary>
        public List<AppConfigurationSetting> getSettings()
        {
            var list = new List<AppConfigurationSetting>();
            using (var connection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = "select * from AppConfigurationSetting order by Id";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Columns are read by name through the System.Data reader extensions.
                        // BankDetails holds JSON: "[]" gives an empty list, and the literal "null"
                        // gives null, which is replaced with an empty list.
                        list.Add(new AppConfigurationSetting
                        {
                            Id = reader.GetInt32("Id"),
                            CompanyNameOrBussinesName = reader.GetString("CompanyNameOrBussinesName"),
                            IsGSTNumberAvailable = reader.GetBoolean("IsGSTNumberAvailable"),
                            GSTNumber = reader.GetString("GSTNumber"),
                            MobileNo = reader.GetString("MobileNo"),
                            PhoneNo = reader.GetString("PhoneNo"),
                            Website = reader.GetString("Website"),
                            Email = reader.GetString("Email"),
                            UserId = reader.GetString("UserId"),
                            PasswordHash = reader.GetString("PasswordHash"),
                            PasswordSalt = reader.GetString("PasswordSalt"),
                            InvoicePrefix = reader.GetString("InvoicePrefix"),
                            State = reader.GetString("State"),
                            City = reader.GetString("City"),
                            PinCode = reader.GetString("PinCode"),
                            Address = reader.GetString("Address"),
                            ReportLocation = reader.GetString("ReportLocation"),
                            BankDetails = JsonConvert.DeserializeObject<List<BankDetails>>(reader.GetString("BankDetails")) ?? new List<BankDetails>(),
                            FileUploadLocation = reader.GetString("FileUploadLocation"),
                            Logo = reader.GetString("Logo"),
                            LogoFileName = reader.GetString("LogoFileName"),
                            Signature = reader.GetString("Signature"),
                            SignatureFileName = reader.GetString("SignatureFileName"),
                            CreatedBy = reader.GetString("CreatedBy"),
                            UpdatedBy = reader.GetString("UpdatedBy")
                        });
                    }
                }
            }
            return list;
        }

        public int AddAppConfiguration(AppConfigurationSetting setting)
        {
            // The 21 profile columns plus PasswordHash, PasswordSalt and CreatedBy give 24
            // columns. CreatedBy is written only here, never by UpdateConfiguration.
            var columns = ProfileColumns.Concat(new[] { "PasswordHash", "PasswordSalt", "CreatedBy" }).ToList();
            // Column names come only from the fixed array, and every value goes in as a parameter.
            // For example, the SQL comes out as "insert into
            // AppConfigurationSetting(CompanyNameOrBussinesName,…,CreatedBy,CreatedDate,LastUpdatedDate)
            // values(@CompanyNameOrBussinesName,…,@CreatedBy,CURRENT_TIMESTAMP,CURRENT_TIMESTAMP)".
            var query = "insert into AppConfigurationSetting(" + string.Join(",", columns) + ",CreatedDate,LastUpdatedDate) values(" +
                string.Join(",", columns.Select(c => "@" + c)) + ",CURRENT_TIMESTAMP,CURRENT_TIMESTAMP)";
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, Parameters(setting, columns));
        }

        /// <summary>
        /// Updates the profile of row setting.Id; the password stays as it is.
        /// </summary>
        public int UpdateConfiguration(AppConfigurationSetting setting)
        {
            // Builds "set
            // CompanyNameOrBussinesName=@CompanyNameOrBussinesName,…,UpdatedBy=@UpdatedBy,LastUpdatedDate=CURRENT_TIMESTAMP
            // where Id=@Id"; the result is 0 when no row has that Id.
            var query = "update AppConfigurationSetting set " + string.Join(",", ProfileColumns.Select(c => c + "=@" + c)) +
                ",LastUpdatedDate=CURRENT_TIMESTAMP where Id=@Id";
            var parameters = Parameters(setting, ProfileColumns);
            // Id is not in ProfileColumns, so its parameter is added separately.
            parameters["@Id"] = setting.Id;
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, parameters);
        }

        /// <summary>
        /// Stores a hash and salt that the caller has already computed; no hashing happens here.
        /// </summary>
        public int UpdatePassword(int id, string passwordHash, string passwordSalt, string updatedBy)
        {
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(
                "update AppConfigurationSetting set PasswordHash=@hash,PasswordSalt=@salt,UpdatedBy=@updatedBy,LastUpdatedDate=CURRENT_TIMESTAMP where Id=@id",
                new Dictionary<string, object> { ["@hash"] = passwordHash, ["@salt"] = passwordSalt, ["@updatedBy"] = updatedBy, ["@id"] = id });
        }

        /// <summary>
        /// Checks the owner of the settings row first, then the users of table AppUser. The owner
        /// is an admin with every right; other users get their stored rights.
        /// </summary>
        public AppUser Login(string userId, string password, out List<AppUserAccess> appUserAccesses)
        {
            // An out parameter must be assigned on every path, so each failed login leaves an
            // empty rights list.
            appUserAccesses = new List<AppUserAccess>();
            // Loads all settings rows and matches UserId with ordinal, case-sensitive string
            // equality.
            var owner = getSettings().FirstOrDefault(s => s.UserId == userId);
            if (owner != null)
            {
                if (!PasswordHelper.VerifyPassword(password, owner.PasswordHash, owner.PasswordSalt))
                {
                    // A wrong owner password fails at once, so an AppUser with the same UserId is
                    // never tried.
                    return new AppUser { UserId = userId, isSuccss = false };
                }
                // The owner gets every entry of the full access list with all four rights set to
                // true.
                appUserAccesses = new AppUserAccessService().getAllAppAccessList().Select(a => new AppUserAccess
                {
                    MainMenu = a.MainMenu,
                    SubMenu = a.SubMenu,
                    Read = true,
                    Write = true,
                    Update = true,
                    Delete = true
                }).ToList();
                // The Id returned for the owner is the settings row Id, not an AppUser Id.
                return new AppUser { Id = owner.Id, UserId = owner.UserId, IsAdmin = true, isSuccss = true };
            }
            var user = new AppUserService().GetUserByUserId(userId).FirstOrDefault();
            // An unknown user and a wrong password return the same failed result, carrying only
            // UserId.
            if (user == null || !PasswordHelper.VerifyPassword(password, user.PasswordHash, user.PasswordSalt))
            {
                return new AppUser { UserId = userId, isSuccss = false };
            }
            appUserAccesses = new AppUserAccessService().getAccessbyUserIdAppUserAccesses(user.Id);
            user.isSuccss = true;
            return user;
        }

        /// <summary>
        /// Maps each column to "@" plus its name, matching the placeholders built above.
        /// GetProperty returns null for a name with no matching property, so a column added to
        /// ProfileColumns needs a property of the same name.
        /// </summary>
        private static Dictionary<string, object> Parameters(AppConfigurationSetting setting, IEnumerable<string> columns)
        {
            var parameters = new Dictionary<string, object>();
            foreach (var column in columns)
            {
                // BankDetails is the one column not read straight from its property: the list is
                // stored as JSON, and a null list is written as "[]".
                var value = column == "BankDetails"
                    ? JsonConvert.SerializeObject(setting.BankDetails ?? new List<BankDetails>())
                    : typeof(AppConfigurationSetting).GetProperty(column).GetValue(setting);
                // Null values are stored as "" rather than as SQL NULL, which keeps the GetString
                // reads in getSettings working.
                parameters["@" + column] = value ?? "";
            }
            return parameters;
        }
    }
}
