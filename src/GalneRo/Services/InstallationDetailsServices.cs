/*
 * Stores and reads vehicle installation records in the InstallationDetails SQLite table. Each
 * write method builds one SQL statement as text, escaping string values with EscapeSqlText and
 * formatting numbers with the invariant culture, and hands it to the shared SqlLiteHelper. Each
 * read method opens its own SqliteConnection from the helper's connection string, runs a query and
 * maps the rows into InstallationDetails objects. Dates are written as numbers from
 * DateTimeToUnixSeconds and turned back into date text by SQLite's datetime(..., 'unixepoch') when
 * read, so the write and read paths must agree on that storage form. The two list queries share
 * the same joins and row mapping.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Globalization;
using System.Text;
using GalneRo.Models;
using ExpanceTracker.Utility;

namespace GalneRo.Services
{
    public class InstallationDetailsServices
    {
        /// <summary>
        /// Helper created once per service instance; it runs all write statements and supplies the
        /// connection string that each read method opens its own connection with.
        /// </summary>
        readonly SqlLiteHelper _sqlLiteHelper;
        public InstallationDetailsServices()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit between the single quotes the statements
        /// put around it: O'Brien becomes O''Brien, which SQLite reads back as O'Brien. A null
        /// input returns null, and concatenating null into a C# string adds nothing, so a null
        /// property is stored as the empty literal ''.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Inserts one installation row; the column list and the values list must stay in the same
        /// order, 26 entries each, because values are matched to columns by position. CreatedDate
        /// and LastUpdatedDate come from SQLite's CURRENT_TIMESTAMP, not from the object, and Id is
        /// not in the column list. Returns the count reported by ExecuteInsertUpdateDeleteQuery.
        /// </summary>
        public int AddInstallationDetails(InstallationDetails installationDetails)
        {
            string addinstallationDetailsQuery = string.Empty;
            // Integer fields go in unquoted and text fields go inside single quotes after
            // escaping. Amounts use the invariant culture so the decimal mark is always a dot:
            // 1500.5 stays 1500.5 rather than 1500,5, which SQL would read as two separate values.
            // The two dates are written as the numbers DateTimeToUnixSeconds returns, matching the
            // datetime(..., 'unixepoch') conversion in the read queries.
            addinstallationDetailsQuery = "insert into InstallationDetails(CustomerId,Software,VehicleType,VehicleName,VehicleNo,SIMOperator,SIMNumber,DeviceIMEI,DeviceModel,DeviceName,SupplierBussinesName,SupplierId,TypeOfSale,RenewalOrSaleAmount,SalePaymentStatus,Notes,InstallationDate,ExpiryDate,InstalledBy,ReferredBy,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy,InstallationAmount,InstallationType) values(" + installationDetails.CustomerId.ToString()
                + ",'" + EscapeSqlText(installationDetails.Software) + "'"
                + ",'" + EscapeSqlText(installationDetails.VehicleType) + "'"
                + ",'" + EscapeSqlText(installationDetails.VehicleName) + "'"
                + ",'" + EscapeSqlText(installationDetails.VehicleNo) + "'"
                + ",'" + EscapeSqlText(installationDetails.SIMOperator) + "'"
                + ",'" + EscapeSqlText(installationDetails.SIMNumber) + "'"
                + ",'" + EscapeSqlText(installationDetails.DeviceIMEI) + "'"
                + ",'" + EscapeSqlText(installationDetails.DeviceModel) + "'"
		         + ",'" + EscapeSqlText(installationDetails.DeviceName) + "'"
                 + ",'" + EscapeSqlText(installationDetails.SupplierBussinesName) + "'"
                 + "," + installationDetails.SupplierId.ToString()
                 
                 + ",'" + EscapeSqlText(installationDetails.TypeOfSale) + "'"+
                  "," +installationDetails.RenewalOrSaleAmount.ToString(CultureInfo.InvariantCulture)+
                        ",'" + EscapeSqlText(installationDetails.SalePaymentStatus) + "'"
        + ",'" + EscapeSqlText(installationDetails.Notes) + "'" + "," + ExtentionMethods.DateTimeToUnixSeconds(installationDetails.InstallationDate).ToString() + "," + ExtentionMethods.DateTimeToUnixSeconds(installationDetails.ExpiryDate).ToString()
                + "," + installationDetails.InstalledBy.ToString()   + "," + installationDetails.ReferredBy.ToString()+ ",CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,'" + EscapeSqlText(installationDetails.CreatedBy) + "','" + EscapeSqlText(installationDetails.UpdatedBy) + "'," + installationDetails.InstallationAmount.ToString(CultureInfo.InvariantCulture) + ",'" + EscapeSqlText(installationDetails.InstallationType) + "')";

            int count = _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(addinstallationDetailsQuery);

            return count;

        }

        /// <summary>
        /// Rewrites the editable columns of the row whose Id matches installationDetails.Id,
        /// leaving CreatedDate and CreatedBy as stored and setting LastUpdatedDate to SQLite's
        /// CURRENT_TIMESTAMP. If no row has that Id the statement changes nothing. Returns the
        /// count reported by ExecuteInsertUpdateDeleteQuery.
        /// </summary>
        public int UpdateInstallationDetails(InstallationDetails installationDetails)
        {
            string updateinstallationDetailsQuery = string.Empty;
            // Uses the same formatting as the insert: escaped quoted text, invariant-culture
            // amounts and dates as Unix-second numbers. The where clause at the end limits the
            // update to the given Id; without it every row in the table would be overwritten.
            updateinstallationDetailsQuery = "update InstallationDetails set InstalledBy=" + installationDetails.InstalledBy.ToString() + ",ReferredBy=" + installationDetails.ReferredBy.ToString() + ",CustomerId=" + installationDetails.CustomerId.ToString()
                + ",Software='" + EscapeSqlText(installationDetails.Software) + "'"
                + ",VehicleType='" + EscapeSqlText(installationDetails.VehicleType) + "'"
                + ",VehicleName='" + EscapeSqlText(installationDetails.VehicleName) + "'"
                + ",VehicleNo='" + EscapeSqlText(installationDetails.VehicleNo) + "'"
                + ",SIMOperator='" + EscapeSqlText(installationDetails.SIMOperator) + "'"
                + ",SIMNumber='" + EscapeSqlText(installationDetails.SIMNumber) + "'"
                + ",DeviceIMEI='" + EscapeSqlText(installationDetails.DeviceIMEI) + "'"
                + ",DeviceModel='" + EscapeSqlText(installationDetails.DeviceModel) + "'"
		         + ",DeviceName='" + EscapeSqlText(installationDetails.DeviceName) + "'"
                  + ",SupplierBussinesName='" + EscapeSqlText(installationDetails.SupplierBussinesName) + "'"
                 + ",SupplierId=" + installationDetails.SupplierId.ToString()
                 + ",TypeOfSale='" + EscapeSqlText(installationDetails.TypeOfSale) + "'" +
                 ",RenewalOrSaleAmount=" + installationDetails.RenewalOrSaleAmount.ToString(CultureInfo.InvariantCulture)                
                        + ",SalePaymentStatus='" + EscapeSqlText(installationDetails.SalePaymentStatus) + "'"
        + ",Notes='" + EscapeSqlText(installationDetails.Notes) + "'" + ",InstallationDate=" + ExtentionMethods.DateTimeToUnixSeconds(installationDetails.InstallationDate).ToString() + ",ExpiryDate=" + ExtentionMethods.DateTimeToUnixSeconds(installationDetails.ExpiryDate).ToString()
        +",LastUpdatedDate=CURRENT_TIMESTAMP,UpdatedBy='" + EscapeSqlText(installationDetails.UpdatedBy) + "',InstallationAmount='" + installationDetails.InstallationAmount.ToString(CultureInfo.InvariantCulture) + "',InstallationType='" + EscapeSqlText(installationDetails.InstallationType) + "' where Id=" + installationDetails.Id.ToString() + "";

            int count = _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(updateinstallationDetailsQuery);

            return count;

        }
        /// <summary>
        /// Records a renewal or new sale on an existing installation: only sale type, amount,
        /// payment status, notes, start and expiry dates and the update audit fields change, while
        /// customer, vehicle, SIM, device and staff columns stay as stored. startDate is written
        /// into InstallationDate, so the installation date read afterwards is the renewal start.
        /// Returns the count reported by ExecuteInsertUpdateDeleteQuery.
        /// </summary>
        public int InstallationRenew(int Id,DateTime startDate, DateTime ExpireDate, string Notes, string TypeOfSale, float RenewalOrSaleAmount, string SalePaymentStatus, string UpdatedBy)
        {
            string updateinstallationDetailsQuery = string.Empty;
            // RenewalOrSaleAmount is formatted with the invariant culture, so 999.5 is written as
            // 999.5 whatever the current culture is.
            updateinstallationDetailsQuery = "update InstallationDetails set TypeOfSale='" + EscapeSqlText(TypeOfSale) + "'" +
                 ",RenewalOrSaleAmount=" + RenewalOrSaleAmount.ToString(CultureInfo.InvariantCulture)
                        + ",SalePaymentStatus='" + EscapeSqlText(SalePaymentStatus) + "'"
        + ",Notes='" + EscapeSqlText(Notes) + "'" + ",InstallationDate=" + ExtentionMethods.DateTimeToUnixSeconds(startDate).ToString() + ",ExpiryDate=" + ExtentionMethods.DateTimeToUnixSeconds(ExpireDate).ToString()
        + ",LastUpdatedDate=CURRENT_TIMESTAMP,UpdatedBy='" + EscapeSqlText(UpdatedBy) + "' where Id=" + Id.ToString() + "";

            int count = _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(updateinstallationDetailsQuery);

            return count;
        }

        /// <summary>
        /// Removes the row with the given Id; an Id that matches no row changes nothing. The int is
        /// concatenated directly because its text can only be digits with an optional minus sign.
        /// </summary>
        public int DeleteInstallationDetails(int Id)
        {
            string deleteinstallationDetailsQuery = string.Empty;
            deleteinstallationDetailsQuery = "delete from InstallationDetails where Id=" + Id.ToString() + "";
            int count = _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(deleteinstallationDetailsQuery);

            return count;

        }


        /// <summary>
        /// Returns every installation that has a matching customer, later expiry first, with
        /// customer, installer and referrer names joined in.
        /// </summary>
        public List<InstallationDetails> GetAllInstallationDetails()
        {
            // The INNER JOIN on CustomerOrSupplier drops installations whose CustomerId matches no
            // row there, while the two LEFT JOINs keep rows with no matching Employee or referrer
            // and give null name columns instead. CustomerOrSupplier is joined twice, as c for the
            // customer and c1 for the referrer, so the referrer's Name is aliased ReferredByName
            // to keep it apart from c.Name. Ordering by the stored expiry number puts later expiry
            // dates first.
            var getInstallationDetailsQury = "select c1.Name as ReferredByName,e.FirstName,e.LastName,i.InstalledBy,i.ReferredBy,i.Id,i.CustomerId,c.UserId,c.Name,c.Mobile,i.Software,i.VehicleType,i.VehicleName,i.VehicleNo,i.SIMOperator,i.SIMNumber,i.DeviceIMEI,i.DeviceModel,i.DeviceName,i.SupplierBussinesName,i.SupplierId,i.Notes,datetime(i.InstallationDate, 'unixepoch') as InstallationDate, datetime(i.ExpiryDate, 'unixepoch') as ExpiryDate,i.CreatedDate,i.LastUpdatedDate,i.TypeOfSale,i.RenewalOrSaleAmount,i.SalePaymentStatus,i.CreatedBy,i.UpdatedBy,i.InstallationAmount,i.InstallationType from InstallationDetails i INNER JOIN CustomerOrSupplier c on i.CustomerId=c.Id LEFT JOIN Employee e ON i.InstalledBy=e.Id  LEFT JOIN CustomerOrSupplier c1 ON i.ReferredBy=c1.Id order by i.ExpiryDate desc";
            // Each call opens its own connection; the finally block closes it after the rows are
            // read or when reading throws.
            var con = new Microsoft.Data.Sqlite.SqliteConnection(_sqlLiteHelper.ConnectionString);
            con.Open();
            var getInstallationDetailsData = new List<InstallationDetails>();
            var command = con.CreateCommand();
            command.CommandText = getInstallationDetailsQury;
            try
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Columns are looked up by name, so these names must match the select
                        // list; the dates arrive as text from datetime(..., 'unixepoch') and
                        // GetDateTime parses them. RenewalOrSaleAmount is kept only when
                        // TypeOfSale equals Renewal ignoring case (renewal or RENEWAL match),
                        // otherwise it reads as 0 even if an amount is stored. InstalledByName is
                        // --Select-- when no first name came back, else first and last name joined
                        // by a space; ReferredByName falls back to --Select-- the same way.
                        getInstallationDetailsData.Add(new InstallationDetails
                        {
                            Id = reader.GetInt32(reader.GetOrdinal("Id")),
                            CustomerId = reader.GetInt32(reader.GetOrdinal("CustomerId")),
                            CustomerUserId = reader.GetString(reader.GetOrdinal("UserId")),
                            CustomerName = reader.GetString(reader.GetOrdinal("Name")),
                            CustomerMobile = reader.GetString(reader.GetOrdinal("Mobile")),
                            Software = reader.GetString(reader.GetOrdinal("Software")),
                            VehicleType = reader.GetString(reader.GetOrdinal("VehicleType")),
                            VehicleName = reader.GetString(reader.GetOrdinal("VehicleName")),
                            VehicleNo = reader.GetString(reader.GetOrdinal("VehicleNo")),
                            SIMOperator = reader.GetString(reader.GetOrdinal("SIMOperator")),
                            SIMNumber = reader.GetString(reader.GetOrdinal("SIMNumber")),
                            DeviceIMEI = reader.GetString(reader.GetOrdinal("DeviceIMEI")),
                            DeviceModel = reader.GetString(reader.GetOrdinal("DeviceModel")),
                            DeviceName = reader.GetString(reader.GetOrdinal("DeviceName")),
                            Notes = reader.GetString(reader.GetOrdinal("Notes")),
                            SupplierId = reader.GetInt32(reader.GetOrdinal("SupplierId")),
                            SupplierBussinesName= reader.GetString(reader.GetOrdinal("SupplierBussinesName")),
                            InstallationDate = reader.GetDateTime(reader.GetOrdinal("InstallationDate")),
                            ExpiryDate = reader.GetDateTime(reader.GetOrdinal("ExpiryDate")),
                            CreatedDate = reader.GetDateTime(reader.GetOrdinal("CreatedDate")),
                            LastUpdatedDate = reader.GetDateTime(reader.GetOrdinal("LastUpdatedDate")),
                            TypeOfSale  = reader.GetString(reader.GetOrdinal("TypeOfSale")),
                            RenewalOrSaleAmount = reader.GetString(reader.GetOrdinal("TypeOfSale")).ToUpper() == "Renewal".ToUpper() ? reader.GetFloat(reader.GetOrdinal("RenewalOrSaleAmount")) : 0,
                            
                            InstallationAmount = reader.GetFloat(reader.GetOrdinal("InstallationAmount")),
                            SalePaymentStatus = reader.GetString(reader.GetOrdinal("SalePaymentStatus")),
                            InstallationType = reader.GetString(reader.GetOrdinal("InstallationType")),
                            CreatedBy = reader.GetString(reader.GetOrdinal("CreatedBy")),
                            UpdatedBy = reader.GetString(reader.GetOrdinal("UpdatedBy")),
                            InstalledBy= reader.GetInt32(reader.GetOrdinal("InstalledBy")),
                            ReferredBy = reader.GetInt32(reader.GetOrdinal("ReferredBy")),
                            InstalledByName= string.IsNullOrWhiteSpace(reader.SafeGetString("FirstName")) ? "--Select--" : reader.SafeGetString("FirstName") + " " + reader.SafeGetString("LastName"),
                            ReferredByName = string.IsNullOrWhiteSpace(reader.SafeGetString("ReferredByName")) ? "--Select--" : reader.GetString(reader.GetOrdinal("ReferredByName"))


                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the original stack trace; the finally block still closes the
                // connection.
                throw;
            }
            finally
            {
                con.Close();
            }

            // An empty table, or one whose rows all lack a matching customer, gives an empty list
            // rather than null.
            return getInstallationDetailsData;
        }
        /// <summary>
        /// Check whether the value already exists in the table
        /// </summary>
        /// <param name="field">field name</param>
        /// <param name="values">value</param>
        /// <param name="isNumber">whether the value is a number</param>
        public bool checkFieldAndValue(string field, string values, bool isNumber=false)
        {
            
            // field is placed into the SQL text as a column name, since SQL parameters can only
            // stand for values, while the value itself is bound to @value. LIMIT 1 stops the
            // search at the first match.
            string checkFieldAndValueQuery = "SELECT 1 FROM InstallationDetails WHERE " + field + " = @value LIMIT 1";

            
            using var con=new Microsoft.Data.Sqlite.SqliteConnection(_sqlLiteHelper.ConnectionString);
            con.Open();

            using var cmd = new Microsoft.Data.Sqlite.SqliteCommand(checkFieldAndValueQuery, con);
            // A null value is bound as the empty string, so it tests for rows whose field is empty
            // text rather than for NULL, which = never matches.
            cmd.Parameters.AddWithValue("@value", values ?? string.Empty);


            // ExecuteScalar returns null when the query yields no row, so true means at least one
            // row holds the value; for example field VehicleNo with value AB12 returns true once
            // any installation has that vehicle number.
            return cmd.ExecuteScalar() != null;
        }
        /// <summary>
        /// Get distinct values of a field
        /// </summary>
        /// <param name="field">field Name</param>
        public List<string> GetDistictData(string field)
        {
            // Yields one row per different value of the column, in no guaranteed order.
            string queryGetDistictData = "select DISTINCT "+ field + " from InstallationDetails ";
            var con = new Microsoft.Data.Sqlite.SqliteConnection(_sqlLiteHelper.ConnectionString);
            con.Open();
            var getInstallationDetailsData = new List<string>();
            var command = con.CreateCommand();
            command.CommandText = queryGetDistictData;
            try
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The result column is named after field, so GetOrdinal(field) finds it
                        // when field is a plain column name; each value is read as a string.
                        getInstallationDetailsData.Add(reader.GetString(reader.GetOrdinal(field)));
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                con.Close();
            }

            return getInstallationDetailsData;
        }

        /// <summary>
        /// Uses the same joins and row mapping as GetAllInstallationDetails, but the caller's
        /// filter text becomes the whole WHERE condition and no ORDER BY is applied.
        /// </summary>
        public List<InstallationDetails> GetAllInstallationWithFilter(string filter)
        {
            // filter must be a complete SQL condition that may use the aliases i, c, e and c1,
            // such as i.CustomerId=5; an empty filter leaves WHERE with nothing after it, which
            // SQLite rejects as a syntax error.
            var getInstallationDetailsQury = "select c1.Name as ReferredByName,e.FirstName,e.LastName,i.InstalledBy,i.ReferredBy,i.Id,i.CustomerId,c.UserId,c.Name,c.Mobile,i.Software,i.VehicleType,i.VehicleName,i.VehicleNo,i.SIMOperator,i.SIMNumber,i.DeviceIMEI,i.DeviceModel,i.DeviceName,i.SupplierBussinesName,i.SupplierId,i.Notes,datetime(i.InstallationDate, 'unixepoch') as InstallationDate, datetime(i.ExpiryDate, 'unixepoch') as ExpiryDate,i.CreatedDate,i.LastUpdatedDate,i.TypeOfSale,i.RenewalOrSaleAmount,i.SalePaymentStatus,i.CreatedBy,i.UpdatedBy,i.InstallationAmount,i.InstallationType from InstallationDetails i INNER JOIN CustomerOrSupplier c on i.CustomerId=c.Id  LEFT JOIN Employee e ON i.InstalledBy=e.Id  LEFT JOIN CustomerOrSupplier c1 ON i.ReferredBy=c1.Id  where "+filter+" ";
            var con = new Microsoft.Data.Sqlite.SqliteConnection(_sqlLiteHelper.ConnectionString);
            con.Open();
            var getInstallationDetailsData = new List<InstallationDetails>();
            var command = con.CreateCommand();
            command.CommandText = getInstallationDetailsQury;
            try
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Mapping rules match GetAllInstallationDetails: RenewalOrSaleAmount only
                        // for Renewal sales, and --Select-- for a missing installer or referrer
                        // name.
                        getInstallationDetailsData.Add(new InstallationDetails
                        {
                            Id = reader.GetInt32(reader.GetOrdinal("Id")),
                            CustomerId = reader.GetInt32(reader.GetOrdinal("CustomerId")),
                            CustomerUserId = reader.GetString(reader.GetOrdinal("UserId")),
                            CustomerName = reader.GetString(reader.GetOrdinal("Name")),
                            CustomerMobile = reader.GetString(reader.GetOrdinal("Mobile")),
                            Software = reader.GetString(reader.GetOrdinal("Software")),
                            VehicleType = reader.GetString(reader.GetOrdinal("VehicleType")),
                            VehicleName = reader.GetString(reader.GetOrdinal("VehicleName")),
                            VehicleNo = reader.GetString(reader.GetOrdinal("VehicleNo")),
                            SIMOperator = reader.GetString(reader.GetOrdinal("SIMOperator")),
                            SIMNumber = reader.GetString(reader.GetOrdinal("SIMNumber")),
                            DeviceIMEI = reader.GetString(reader.GetOrdinal("DeviceIMEI")),
                            DeviceModel = reader.GetString(reader.GetOrdinal("DeviceModel")),
                            DeviceName = reader.GetString(reader.GetOrdinal("DeviceName")),
                            SupplierBussinesName = reader.GetString(reader.GetOrdinal("SupplierBussinesName")),
                            SupplierId = reader.GetInt32(reader.GetOrdinal("SupplierId")),
                            Notes = reader.GetString(reader.GetOrdinal("Notes")),
                            InstallationDate = reader.GetDateTime(reader.GetOrdinal("InstallationDate")),
                            ExpiryDate = reader.GetDateTime(reader.GetOrdinal("ExpiryDate")),
                            CreatedDate = reader.GetDateTime(reader.GetOrdinal("CreatedDate")),
                            LastUpdatedDate = reader.GetDateTime(reader.GetOrdinal("LastUpdatedDate")),
                            TypeOfSale = reader.GetString(reader.GetOrdinal("TypeOfSale")),
                            RenewalOrSaleAmount = reader.GetString(reader.GetOrdinal("TypeOfSale")).ToUpper() == "Renewal".ToUpper() ? reader.GetFloat(reader.GetOrdinal("RenewalOrSaleAmount")) : 0,
                            SalePaymentStatus = reader.GetString(reader.GetOrdinal("SalePaymentStatus")),
                            CreatedBy = reader.GetString(reader.GetOrdinal("CreatedBy")),
                            UpdatedBy = reader.GetString(reader.GetOrdinal("UpdatedBy")),
                            InstallationAmount = reader.GetFloat(reader.GetOrdinal("InstallationAmount")),
                            InstallationType = reader.GetString(reader.GetOrdinal("InstallationType")),
                            InstalledBy = reader.GetInt32(reader.GetOrdinal("InstalledBy")),
                            ReferredBy = reader.GetInt32(reader.GetOrdinal("ReferredBy")),
                            InstalledByName = string.IsNullOrWhiteSpace(reader.SafeGetString("FirstName")) ? "--Select--" : reader.SafeGetString("FirstName") + " " + reader.SafeGetString("LastName"),
                            ReferredByName = string.IsNullOrWhiteSpace(reader.SafeGetString("ReferredByName")) ? "--Select--" : reader.GetString(reader.GetOrdinal("ReferredByName"))
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                con.Close();
            }

            // Empty list when no row satisfies the filter.
            return getInstallationDetailsData;
        }
    }
}
