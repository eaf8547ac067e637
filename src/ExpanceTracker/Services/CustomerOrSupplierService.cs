/*
 * Maps the CustomerOrSupplier table to CustomerOrSupplier objects over SQLite. Writes go through
 * SqlLiteHelper.ExecuteInsertUpdateDeleteQuery with named parameters built by GetParameters. Reads
 * open their own connection from the helper's connection string, and GetCustomerOrSuppliers turns
 * each row into an object, newest first. Column names passed for search or lookup are checked
 * against KnownColumns before they are joined into SQL, and search and lookup values are bound as
 * parameters. Adding a column means changing SelectColumns, KnownColumns, GetParameters, both
 * write queries and the reader mapping together.
 */
using ExpanceTracker.Models;
using ExpanceTracker.Utility;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ExpanceTracker.Services
{
    /// <summary>
    /// Reads and writes rows of the CustomerOrSupplier table (customers, suppliers and dealers
    /// with their billing and shipping details).
    /// </summary>
    public class CustomerOrSupplierService
    {
        /// <summary>
        /// Writes go through it; the reads here only take its ConnectionString.
        /// </summary>
        private readonly SqlLiteHelper _sqlLiteHelper;

        /// <summary>
        /// GetCustomerOrSuppliers reads every field by these column names, so a column dropped from
        /// this list makes that read fail.
        /// </summary>
        private const string SelectColumns = "select Id,CustomerType,UserId,Name,Mobile,Email,BillingBussinesName,BillingGSTNo,BillingFlatOrBuiling,BillingArea,BillingCity,BillingState,BillingPinCode,ShippingMobile,ShippingGstNumber,ShippingFlatOrBuiling,ShippingArea,ShippingCity,ShippingState,ShippingPinCode,IsSameAsBilling,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy from CustomerOrSupplier";

        // Newest first; the caller's where fragments hold conditions only.
        private const string OrderBy = " order by Id desc";

        /// <summary>
        /// Column names a caller may pass as key or field. Names cannot be bound as parameters, so
        /// anything else is refused.
        /// </summary>
        private static readonly HashSet<string> KnownColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Id", "CustomerType", "UserId", "Name", "Mobile", "Email", "BillingBussinesName", "BillingGSTNo",
            "BillingFlatOrBuiling", "BillingArea", "BillingCity", "BillingState", "BillingPinCode", "ShippingMobile",
            "ShippingGstNumber", "ShippingFlatOrBuiling", "ShippingArea", "ShippingCity", "ShippingState",
            "ShippingPinCode", "IsSameAsBilling", "CreatedDate", "LastUpdatedDate", "CreatedBy", "UpdatedBy"
        };

        public CustomerOrSupplierService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }

        /// <summary>
        /// Inserts the record and returns the number of rows added (1).
        /// </summary>
        public int AddCustomer(CustomerOrSupplier customerOrSupplier)
        {
            // Id is absent so SQLite assigns it, and both dates come from CURRENT_TIMESTAMP, which
            // is UTC text. Those properties of the argument are therefore ignored.
            var query = "insert into CustomerOrSupplier(CustomerType,UserId,Name,Mobile,Email,BillingBussinesName,BillingGSTNo,BillingFlatOrBuiling,BillingArea,BillingCity,BillingState,BillingPinCode,ShippingMobile,ShippingGstNumber,ShippingFlatOrBuiling,ShippingArea,ShippingCity,ShippingState,ShippingPinCode,IsSameAsBilling,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy)"
                + " values(@CustomerType,@UserId,@Name,@Mobile,@Email,@BillingBussinesName,@BillingGSTNo,@BillingFlatOrBuiling,@BillingArea,@BillingCity,@BillingState,@BillingPinCode,@ShippingMobile,@ShippingGstNumber,@ShippingFlatOrBuiling,@ShippingArea,@ShippingCity,@ShippingState,@ShippingPinCode,@IsSameAsBilling,CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,@CreatedBy,@UpdatedBy)";
            var parameters = GetParameters(customerOrSupplier);
            // CreatedBy is added here because GetParameters leaves it out for the update, which
            // must keep the insert value; null becomes an empty string.
            parameters.Add("@CreatedBy", Text(customerOrSupplier.CreatedBy));
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, parameters);
        }

        /// <summary>
        /// Updates the record with the given Id. CreatedDate and CreatedBy keep their insert values.
        /// Returns the number of rows changed.
        /// </summary>
        public int UpdateCustomer(CustomerOrSupplier customerOrSupplier)
        {
            var query = "update CustomerOrSupplier set CustomerType=@CustomerType,UserId=@UserId,Name=@Name,Mobile=@Mobile,Email=@Email,BillingBussinesName=@BillingBussinesName,BillingGSTNo=@BillingGSTNo,BillingFlatOrBuiling=@BillingFlatOrBuiling,BillingArea=@BillingArea,BillingCity=@BillingCity,BillingState=@BillingState,BillingPinCode=@BillingPinCode,ShippingMobile=@ShippingMobile,ShippingGstNumber=@ShippingGstNumber,ShippingFlatOrBuiling=@ShippingFlatOrBuiling,ShippingArea=@ShippingArea,ShippingCity=@ShippingCity,ShippingState=@ShippingState,ShippingPinCode=@ShippingPinCode,IsSameAsBilling=@IsSameAsBilling,LastUpdatedDate=CURRENT_TIMESTAMP,UpdatedBy=@UpdatedBy where Id=@Id";
            var parameters = GetParameters(customerOrSupplier);
            // Id is used only in the where clause; an Id that matches no row changes nothing and
            // returns 0.
            parameters.Add("@Id", customerOrSupplier.Id);
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, parameters);
        }

        public int DeleteCustomerOrSupplierById(string id)
        {
            // Convert.ToInt32 throws FormatException for non-numeric text and turns null into 0.
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery("delete from CustomerOrSupplier where Id=@Id", new Dictionary<string, object> { { "@Id", Convert.ToInt32(id) } });
        }

        /// <summary>
        /// Deletes every record whose Id is in the comma-separated list, e.g. "3,7,12". Blank
        /// entries are skipped; an entry that is not a number throws FormatException.
        /// </summary>
        public int DeleteSelectedCustomerOrSupplier(string ids)
        {
            // Example: "3, ,7,3" splits to "3", " ", "7", "3", is trimmed, and the blank is
            // dropped, giving 3, 7, 3. A null list is treated as empty.
            var idList = (ids ?? string.Empty).Split(',').Select(x => x.Trim()).Where(x => x.Length > 0).Select(x => Convert.ToInt32(x)).ToList();
            if (idList.Count == 0)
            {
                // There is nothing to delete, so no query runs.
                return 0;
            }
            var parameters = new Dictionary<string, object>();
            for (int i = 0; i < idList.Count; i++)
            {
                // Each id gets its own named parameter (@id0, @id1, @id2 in the example), so no id
                // is spliced into the SQL text. A repeated id still deletes its row once and is
                // counted once, so the example returns 2.
                parameters.Add("@id" + i, idList[i]);
            }
            // The keys are joined into the IN list, e.g. "Id in (@id0,@id1,@id2)"; each is bound
            // by name, so their order does not matter.
            var query = "delete from CustomerOrSupplier where Id in (" + string.Join(",", parameters.Keys) + ")";
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, parameters);
        }

        public List<CustomerOrSupplier> GetCustomerOrSupplier()
        {
            // Returns every record, with no filter and no parameters.
            return GetCustomerOrSuppliers(SelectColumns + OrderBy, null);
        }

        /// <summary>
        /// The filter is a where fragment built by the caller (e.g. " CustomerType='Supplier' "),
        /// used as it is. A blank filter returns every record.
        /// </summary>
        public List<CustomerOrSupplier> GetCustomerOrSupplierByFilter(string filter)
        {
            var query = SelectColumns;
            if (!string.IsNullOrWhiteSpace(filter))
            {
                // The fragment is pasted between where and OrderBy, so it must be a complete
                // condition over these columns and must not carry an order by of its own.
                query += " where " + filter;
            }
            return GetCustomerOrSuppliers(query + OrderBy, null);
        }

        /// <summary>
        /// Records whose column key contains value, ignoring ASCII case: ("Name", "ra") finds
        /// "Rahul" and "Kumar". The value is trimmed; % and _ in it are matched literally.
        /// </summary>
        public List<CustomerOrSupplier> CustomerOrSupplierSearchByKeyAndValue(string key, string value)
        {
            // CheckColumn throws ArgumentException for an unknown key before any query runs. The
            // C# text escape '\\' becomes escape '\' in SQL, which tells SQLite that a backslash
            // makes the next % or _ literal.
            var query = SelectColumns + " where " + CheckColumn(key) + " like @value escape '\\'" + OrderBy;
            return GetCustomerOrSuppliers(query, new Dictionary<string, object> { { "@value", LikePattern(value) } });
        }

        /// <summary>
        /// True when some record holds exactly value in column field. With isNumber the value is
        /// compared as a number (an unparsable value matches nothing).
        /// </summary>
        public bool checkFieldAndValue(string field, string value, bool isNumber = false)
        {
            // limit 1 stops at the first match; ExecuteScalar then gives 1, or null when no row
            // matches.
            var query = "select 1 from CustomerOrSupplier where " + CheckColumn(field) + " = @value limit 1";
            using (var connection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = query;
                if (isNumber)
                {
                    // Parsing uses invariant culture with NumberStyles.Number, so "1,000" reads as
                    // 1000 and "12.5" as 12.5 on any machine culture.
                    if (!double.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out double number))
                    {
                        // Returns before executing; the using block still disposes the opened
                        // connection.
                        return false;
                    }
                    command.Parameters.AddWithValue("@value", number);
                }
                else
                {
                    // Null is compared as an empty string, which matches how the writes here store
                    // null text.
                    command.Parameters.AddWithValue("@value", Text(value));
                }
                return command.ExecuteScalar() != null;
            }
        }

        /// <summary>
        /// Runs the query on a connection of its own, which is closed when the method ends, and
        /// builds one object per row in the order the query returns them.
        /// </summary>
        private List<CustomerOrSupplier> GetCustomerOrSuppliers(string query, Dictionary<string, object> parameters)
        {
            var list = new List<CustomerOrSupplier>();
            using (var connection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = query;
                // A null dictionary means no parameters are bound.
                foreach (var parameter in parameters ?? new Dictionary<string, object>())
                {
                    command.Parameters.AddWithValue(parameter.Key, parameter.Value);
                }
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Fields are read by name through DataReaderExtensions, and string columns
                        // are read with GetString as non-null values; this matches the writes
                        // here, which store empty text for null. The dates are the 'YYYY-MM-DD
                        // HH:MM:SS' UTC text that CURRENT_TIMESTAMP stored, parsed by
                        // Convert.ToDateTime into a DateTime of unspecified kind.
                        list.Add(new CustomerOrSupplier
                        {
                            Id = reader.GetInt32("Id"),
                            CustomerType = reader.GetString("CustomerType"),
                            UserId = reader.GetString("UserId"),
                            Name = reader.GetString("Name"),
                            Mobile = reader.GetString("Mobile"),
                            Email = reader.GetString("Email"),
                            BillingBussinesName = reader.GetString("BillingBussinesName"),
                            BillingGSTNo = reader.GetString("BillingGSTNo"),
                            BillingFlatOrBuiling = reader.GetString("BillingFlatOrBuiling"),
                            BillingArea = reader.GetString("BillingArea"),
                            BillingCity = reader.GetString("BillingCity"),
                            BillingState = reader.GetString("BillingState"),
                            BillingPinCode = reader.GetString("BillingPinCode"),
                            ShippingMobile = reader.GetString("ShippingMobile"),
                            ShippingGstNumber = reader.GetString("ShippingGstNumber"),
                            ShippingFlatOrBuiling = reader.GetString("ShippingFlatOrBuiling"),
                            ShippingArea = reader.GetString("ShippingArea"),
                            ShippingCity = reader.GetString("ShippingCity"),
                            ShippingState = reader.GetString("ShippingState"),
                            ShippingPinCode = reader.GetString("ShippingPinCode"),
                            IsSameAsBilling = reader.GetInt32("IsSameAsBilling"),
                            CreatedDate = Convert.ToDateTime(reader.GetString("CreatedDate")),
                            LastUpdatedDate = Convert.ToDateTime(reader.GetString("LastUpdatedDate")),
                            CreatedBy = reader.GetString("CreatedBy"),
                            UpdatedBy = reader.GetString("UpdatedBy")
                        });
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The values shared by insert and update (all but Id and CreatedBy).
        /// </summary>
        private static Dictionary<string, object> GetParameters(CustomerOrSupplier c)
        {
            // Building this in one place makes the insert and update queries bind identical
            // values; the caller adds Id or CreatedBy where its query needs them.
            return new Dictionary<string, object>
            {
                { "@CustomerType", Text(c.CustomerType) },
                { "@UserId", Text(c.UserId) },
                { "@Name", Text(c.Name) },
                { "@Mobile", Text(c.Mobile) },
                { "@Email", Text(c.Email) },
                { "@BillingBussinesName", Text(c.BillingBussinesName) },
                { "@BillingGSTNo", Text(c.BillingGSTNo) },
                { "@BillingFlatOrBuiling", Text(c.BillingFlatOrBuiling) },
                { "@BillingArea", Text(c.BillingArea) },
                { "@BillingCity", Text(c.BillingCity) },
                { "@BillingState", Text(c.BillingState) },
                { "@BillingPinCode", Text(c.BillingPinCode) },
                { "@ShippingMobile", Text(c.ShippingMobile) },
                { "@ShippingGstNumber", Text(c.ShippingGstNumber) },
                { "@ShippingFlatOrBuiling", Text(c.ShippingFlatOrBuiling) },
                { "@ShippingArea", Text(c.ShippingArea) },
                { "@ShippingCity", Text(c.ShippingCity) },
                { "@ShippingState", Text(c.ShippingState) },
                { "@ShippingPinCode", Text(c.ShippingPinCode) },
                { "@IsSameAsBilling", c.IsSameAsBilling },
                { "@UpdatedBy", Text(c.UpdatedBy) }
            };
        }

        private static string Text(string value)
        {
            // Maps null to an empty string, so text columns are written as empty text, not NULL.
            return value ?? string.Empty;
        }

        private static string CheckColumn(string column)
        {
            // The comparer ignores case, so "name" passes and is used as given; SQLite matches
            // column names without regard to case. A null column gets the same exception.
            if (column == null || !KnownColumns.Contains(column))
            {
                throw new ArgumentException("Unknown CustomerOrSupplier column: " + column);
            }
            return column;
        }

        /// <summary>
        /// "%value%" with the LIKE wildcards in value escaped by a backslash.
        /// </summary>
        private static string LikePattern(string value)
        {
            // The backslash is doubled first so that the backslashes added next before % and _ are
            // not doubled again. Example: " 5%_a\b " trims to "5%_a\b" and becomes "5\%\_a\\b".
            var text = Text(value).Trim().Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");
            // Wrapping the text in % makes it a contains match; an empty value gives "%%", which
            // matches every non-NULL value.
            return "%" + text + "%";
        }
    }
}
