/*
 * Stores, changes and reads customer reminders in SQLite through SqlLiteHelper. Writes go through
 * ExecuteInsertUpdateDeleteQuery with named parameters, most of them built by
 * ReminderDetailsParameters, which turns dates into unix seconds and null text into empty strings.
 * Reads run SelectReminderDetailsQuery on a fresh SqliteConnection and map each row back, after
 * the query has turned the seconds back into date text. CreatedDate and LastUpdatedDate come from
 * SQLite's CURRENT_TIMESTAMP, never from the model. checkFieldAndValue answers existence checks on
 * one column, matched against a fixed list of column names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GalneRo.Models;
using ExpanceTracker.Utility;
using Microsoft.Data.Sqlite;

namespace GalneRo.Services
{
    /// <summary>
    /// AMC / renewal / warranty reminders (table ReminderDetails, alias r) with their customer
    /// (CustomerOrSupplier, alias c). Dates are stored as unix seconds.
    /// </summary>
    public class ReminderDetailsServices
    {
        /// <summary>
        /// Supplies ExecuteInsertUpdateDeleteQuery for the writes and the connection string for the
        /// reads; built once per service instance.
        /// </summary>
        readonly SqlLiteHelper _sqlLiteHelper;

        // Columns checkFieldAndValue accepts as a field name.
        static readonly string[] ReminderColumns =
        {
            "Id", "CustomerId", "CustomerName", "CustomerMobile", "ProductId", "ProductName", "ServiceId",
            "ServiceName", "ReminderType", "SerialNoOrCode", "Notes", "StartDate", "ExpiryDate",
            "TotalAmount", "PaidAmount", "DueAmount", "IsAcive", "CreatedBy", "UpdatedBy"
        };

        // The customer's current name and mobile; the ones stored with the reminder when the
        // customer row is gone.
        const string SelectReminderDetailsQuery = "select r.Id,r.CustomerId,ifnull(c.Name,r.CustomerName) as CustomerName,ifnull(c.Mobile,r.CustomerMobile) as CustomerMobile,r.ProductId,r.ProductName,r.ServiceId,r.ServiceName,r.ReminderType,r.SerialNoOrCode,r.Notes,datetime(r.StartDate, 'unixepoch') as StartDate,datetime(r.ExpiryDate, 'unixepoch') as ExpiryDate,r.TotalAmount,r.PaidAmount,r.DueAmount,r.IsAcive,r.CreatedDate,r.LastUpdatedDate from ReminderDetails r LEFT JOIN CustomerOrSupplier c on r.CustomerId=c.Id";

        public ReminderDetailsServices()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }

        /// <summary>
        /// Id and IsAcive are not in the column list, so the model's values for them are ignored
        /// here.
        /// </summary>
        public int AddReminderDetails(ReminderDetails reminderDetails)
        {
            // IsAcive keeps its default 1: a new reminder is active.
            string addReminderDetailsQuery = "insert into ReminderDetails(CustomerId,CustomerName,CustomerMobile,ProductId,ProductName,ServiceId,ServiceName,ReminderType,SerialNoOrCode,Notes,StartDate,ExpiryDate,TotalAmount,PaidAmount,DueAmount,CreatedDate,LastUpdatedDate) values(@CustomerId,@CustomerName,@CustomerMobile,@ProductId,@ProductName,@ServiceId,@ServiceName,@ReminderType,@SerialNoOrCode,@Notes,@StartDate,@ExpiryDate,@TotalAmount,@PaidAmount,@DueAmount,CURRENT_TIMESTAMP,CURRENT_TIMESTAMP)";

            int count = _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(addReminderDetailsQuery, ReminderDetailsParameters(reminderDetails));

            return count;
        }

        public int UpdateReminderDetails(ReminderDetails reminderDetails)
        {
            // Rewrites every column ReminderDetailsParameters fills, plus LastUpdatedDate;
            // CreatedDate and IsAcive stay as stored. An Id that matches no row changes nothing.
            string updateReminderDetailsQuery = "update ReminderDetails set CustomerId=@CustomerId,CustomerName=@CustomerName,CustomerMobile=@CustomerMobile,ProductId=@ProductId,ProductName=@ProductName,ServiceId=@ServiceId,ServiceName=@ServiceName,ReminderType=@ReminderType,SerialNoOrCode=@SerialNoOrCode,Notes=@Notes,StartDate=@StartDate,ExpiryDate=@ExpiryDate,TotalAmount=@TotalAmount,PaidAmount=@PaidAmount,DueAmount=@DueAmount,LastUpdatedDate=CURRENT_TIMESTAMP where Id=@Id";

            var parameters = ReminderDetailsParameters(reminderDetails);
            // @Id is added on top of the shared set because the update uses it and the insert does
            // not.
            parameters.Add("@Id", reminderDetails.Id);
            int count = _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(updateReminderDetailsQuery, parameters);

            return count;
        }

        /// <summary>
        /// Builds the parameters shared by insert and update. Null text becomes an empty string, so
        /// these columns get text rather than NULL and the ifnull fallbacks of the select return
        /// text. StartDate and ExpiryDate go in as unix seconds, which the select turns back with
        /// datetime(..., 'unixepoch').
        /// </summary>
        private static Dictionary<string, object> ReminderDetailsParameters(ReminderDetails reminderDetails)
        {
            return new Dictionary<string, object>
            {
                { "@CustomerId", reminderDetails.CustomerId },
                { "@CustomerName", reminderDetails.CustomerName ?? string.Empty },
                { "@CustomerMobile", reminderDetails.CustomerMobile ?? string.Empty },
                { "@ProductId", reminderDetails.ProductId },
                { "@ProductName", reminderDetails.ProductName ?? string.Empty },
                { "@ServiceId", reminderDetails.ServiceId },
                { "@ServiceName", reminderDetails.ServiceName ?? string.Empty },
                { "@ReminderType", reminderDetails.ReminderType ?? string.Empty },
                { "@SerialNoOrCode", reminderDetails.SerialNoOrCode ?? string.Empty },
                { "@Notes", reminderDetails.Notes ?? string.Empty },
                { "@StartDate", ExtentionMethods.DateTimeToUnixSeconds(reminderDetails.StartDate) },
                { "@ExpiryDate", ExtentionMethods.DateTimeToUnixSeconds(reminderDetails.ExpiryDate) },
                { "@TotalAmount", reminderDetails.TotalAmount },
                { "@PaidAmount", reminderDetails.PaidAmount },
                { "@DueAmount", reminderDetails.DueAmount }
            };
        }

        /// <summary>
        /// Renews a reminder in place: the new period, notes and amounts overwrite the old ones,
        /// while customer, product, service, type and serial stay. Notes is replaced, not appended
        /// to; a null Notes stores an empty string.
        /// </summary>
        public int ReminderRenew(int Id, DateTime startDate, DateTime expiryDate, string Notes, float TotalAmount, float PaidAmount, float DueAmount)
        {
            string reminderRenewQuery = "update ReminderDetails set StartDate=@StartDate,ExpiryDate=@ExpiryDate,Notes=@Notes,TotalAmount=@TotalAmount,PaidAmount=@PaidAmount,DueAmount=@DueAmount,LastUpdatedDate=CURRENT_TIMESTAMP where Id=@Id";

            int count = _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(reminderRenewQuery, new Dictionary<string, object>
            {
                { "@StartDate", ExtentionMethods.DateTimeToUnixSeconds(startDate) },
                { "@ExpiryDate", ExtentionMethods.DateTimeToUnixSeconds(expiryDate) },
                { "@Notes", Notes ?? string.Empty },
                { "@TotalAmount", TotalAmount },
                { "@PaidAmount", PaidAmount },
                { "@DueAmount", DueAmount },
                { "@Id", Id }
            });

            return count;
        }

        /// <summary>
        /// Removes the reminder row only; RenewalHistory rows whose InstallationId is this Id stay
        /// until RenewalHistoryDeleteByInstallationId is called with it.
        /// </summary>
        public int DeleteReminderDetails(int Id)
        {
            string deleteReminderDetailsQuery = "delete from ReminderDetails where Id=@Id";
            int count = _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(deleteReminderDetailsQuery, new Dictionary<string, object>
            {
                { "@Id", Id }
            });

            return count;
        }

        public List<ReminderDetails> GetAllReminderDetails()
        {
            // Latest expiry first; r.ExpiryDate sorts on the stored seconds, not on the date text
            // the select returns under the same name.
            return GetReminderDetails(SelectReminderDetailsQuery + " order by r.ExpiryDate desc");
        }

        /// <summary>
        /// filter is a where condition built by the caller on r and c, appended as it is.
        /// </summary>
        public List<ReminderDetails> GetAllReminderDetailsWithFilter(string filter)
        {
            // A null, empty or blank filter gives the unfiltered list instead of a dangling
            // "where".
            if (string.IsNullOrWhiteSpace(filter))
                return GetAllReminderDetails();
            // The filter must use the r and c aliases; a condition on r.StartDate or r.ExpiryDate
            // compares unix seconds, not date text.
            return GetReminderDetails(SelectReminderDetailsQuery + " where " + filter + " order by r.ExpiryDate desc");
        }

        /// <summary>
        /// Runs a select whose columns match SelectReminderDetailsQuery and maps each row in reader
        /// order; no rows gives an empty list. The connection opens for each call and closes when
        /// the using ends.
        /// </summary>
        private List<ReminderDetails> GetReminderDetails(string query)
        {
            var reminderDetailsData = new List<ReminderDetails>();
            using (var connection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = query;
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // StartDate and ExpiryDate arrive as the "YYYY-MM-DD HH:MM:SS" text of
                        // datetime(), which GetDateTime parses; CreatedDate and LastUpdatedDate
                        // are the CURRENT_TIMESTAMP text written at insert and update.
                        reminderDetailsData.Add(new ReminderDetails
                        {
                            Id = reader.GetInt32("Id"),
                            CustomerId = reader.GetInt32("CustomerId"),
                            CustomerName = reader.GetString("CustomerName"),
                            CustomerMobile = reader.GetString("CustomerMobile"),
                            ProductId = reader.GetInt32("ProductId"),
                            ProductName = reader.GetString("ProductName"),
                            ServiceId = reader.GetInt32("ServiceId"),
                            ServiceName = reader.GetString("ServiceName"),
                            ReminderType = reader.GetString("ReminderType"),
                            SerialNoOrCode = reader.GetString("SerialNoOrCode"),
                            Notes = reader.GetString("Notes"),
                            StartDate = reader.GetDateTime("StartDate"),
                            ExpiryDate = reader.GetDateTime("ExpiryDate"),
                            TotalAmount = reader.GetFloat("TotalAmount"),
                            PaidAmount = reader.GetFloat("PaidAmount"),
                            DueAmount = reader.GetFloat("DueAmount"),
                            IsAcive = reader.GetBoolean("IsAcive"),
                            CreatedDate = reader.GetDateTime("CreatedDate"),
                            LastUpdatedDate = reader.GetDateTime("LastUpdatedDate")
                        });
                    }
                }
            }

            return reminderDetailsData;
        }

        /// <summary>
        /// Whether a reminder with this value in field exists. field must be a column of
        /// ReminderDetails; anything else throws ArgumentException.
        /// </summary>
        public bool checkFieldAndValue(string field, string values, bool isNumber = false)
        {
            // Trims field and matches it case-insensitively against ReminderColumns; the list's
            // own spelling, not the caller's text, goes into the SQL. For example " serialnoorcode
            // " becomes SerialNoOrCode, while a null field matches nothing and throws.
            string column = ReminderColumns.FirstOrDefault(x => string.Equals(x, field?.Trim(), StringComparison.OrdinalIgnoreCase));
            if (column == null)
                throw new ArgumentException("Unknown field " + field, nameof(field));

            // Without isNumber the value binds as text, and null binds as an empty string.
            object value = values ?? string.Empty;
            if (isNumber)
            {
                // Invariant culture with NumberStyles.Any: "1,000" parses to 1000 and " 42 " to
                // 42; text that is not a number, or null, returns false without querying.
                if (!double.TryParse(values, NumberStyles.Any, CultureInfo.InvariantCulture, out double number))
                    return false;
                // Binding a double lets a numeric column compare as a number, so "5" matches a
                // stored 5.
                value = number;
            }

            using (var connection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                // LIMIT 1 stops at the first match, since only existence is asked.
                command.CommandText = "SELECT 1 FROM ReminderDetails WHERE " + column + " = @value LIMIT 1";
                command.Parameters.AddWithValue("@value", value);
                // ExecuteScalar returns null when no row matches, which gives false.
                return command.ExecuteScalar() != null;
            }
        }
    }
}
