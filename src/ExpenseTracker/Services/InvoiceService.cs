/*
 * Stores and reads invoice rows in a SQLite table named Invoice, turning each row into an Invoice
 * with nested billing and shipping AddressDetails. Reads open their own SqliteConnection from the
 * helper's connection string and map rows column by column; inserts and updates build SQL text and
 * pass it to the helper's ExecuteInsertUpdateDeleteQuery. Dates are stored as Unix seconds and
 * turned back into text with SQLite's datetime(..., 'unixepoch') before parsing. Numbering relies
 * on call order: GenerateId asks getLastInvoice for the highest number in a type and financial
 * year, and AddInvoice recomputes the financial year from the invoice date as it writes.
 */
using System.Data;
using ExpenseTracker.Models;
using ExpanceTracker.Utility;
using Microsoft.Data.Sqlite;
namespace ExpenseTracker.Services
{
    public class InvoiceService
    {
        /// <summary>
        /// Gives every method the connection string for reads and runs every insert, update and
        /// delete; each service instance builds and holds its own helper.
        /// </summary>
        private readonly SqlLiteHelper _sqlLiteHelper;

        public InvoiceService()
        {
            _sqlLiteHelper = new ExpanceTracker.Utility.SqlLiteHelper();
        }
        /// <summary>
        /// Financial years run April to March and are written as "start-end". Example: 15 Feb 2024
        /// gives "2023-2024", and 10 Apr 2024 gives "2024-2025". Month is always 1 to 12, so only
        /// the upper bound of the first test decides the branch.
        /// </summary>
        public string GetCurrentFinacialYear(DateTime FinancialYearData)
        {
            
            if(FinancialYearData.Month >=1 && FinancialYearData.Month <= 3)
            {
                // January to March belong to the year that began the April before, so the start
                // year is one less than the calendar year.
                return (FinancialYearData.Year-1).ToString()+"-"+FinancialYearData.Year.ToString();
            }
            else
            {
                // April to December start a new financial year that ends in the next calendar
                // year.
                return FinancialYearData.Year.ToString()+"-"+ (FinancialYearData.Year+1).ToString();
            }
        }
        /// <summary>
        /// Returns the row with the highest InvoiceNumber for one type and financial year, or null
        /// when there is none. Cancelled rows are not filtered out, so they still count. The select
        /// list has no IsCanceled column, so this method maps rows itself and leaves IsCanceled
        /// unset.
        /// </summary>
        public Invoice getLastInvoice(string InvoiceType, string FinacialYear)
        {
            List<Invoice> invoiceList = new List<Invoice>();
            // The descending order plus limit 1 means at most one row comes back, and it carries
            // the largest number in the group.
            string query = $"select Id,CustomerType,CustomerName,BussinesName,Email,FinacialYear,Year,Month,Day,InvoiceType,InvoicePrefix,InvoiceNumber,datetime(InvoiceDate, 'unixepoch') as InvoiceDate,datetime(InvoiceDueDate, 'unixepoch') as InvoiceDueDate,PaymentMode,PaymentStatus,AdditionalNotes,TermsAndConditions,IsRecuring,RecurringType,RecurringOcurrance,CustomRecuring,Cycle,IsInfinite,BillingAddress,BillingMobile,BillingGST,BillingState,BillingCity,BillingArea,BillingPinCode,IsShippingSameAsBilling,ShipingAddress,ShipingMobile,ShipingGST,ShipingState,ShipingCity,ShippingArea,ShipingPinCode,InvoiceRefrenceKey,InvoiceRefrenceValue,PaidAmount,TotalAmount,TotalTax,CreatedDate,LastModifiedDate from Invoice where InvoiceType=@InvoiceType and FinacialYear=@FinacialYear order by InvoiceNumber desc limit 1 ";
            using (SqliteConnection connection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                connection.Open();
                SqliteCommand command = connection.CreateCommand();
                command.CommandText = query;
                // Null arguments become empty strings, so a null type or year matches only rows
                // stored with empty text.
                command.Parameters.AddWithValue("@InvoiceType", InvoiceType ?? "");
                command.Parameters.AddWithValue("@FinacialYear", FinacialYear ?? "");
                try
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The named-column reads use the System.Data reader extensions, so
                            // each name must appear in the select list. Flags count as true only
                            // when the stored value is exactly 1. CreatedDate and LastModifiedDate
                            // are stored as CURRENT_TIMESTAMP text and parsed with
                            // Convert.ToDateTime under the current culture.
                            invoiceList.Add(new Invoice()
                            {
                                Id = reader.GetInt32("Id"),
                                CustomerType = reader.GetString("CustomerType"),
                                CustomerName = reader.GetString("CustomerName"),
                                BussinesName = reader.GetString("BussinesName"),
                                Email = reader.GetString("Email"),
                                FinacialYear = reader.GetString("FinacialYear"),
                                Year = reader.GetInt32("Year"),
                                Month = reader.GetInt32("Month"),
                                Day = reader.GetInt32("Day"),
                                InvoiceType = reader.GetString("InvoiceType"),
                                InvoicePrefix = reader.GetString("InvoicePrefix"),
                                InvoiceNumber = reader.GetInt32("InvoiceNumber"),

                                InvoiceDate = reader.GetDateTime("InvoiceDate"),
                                InvoiceDueDate = reader.GetDateTime("InvoiceDueDate"),
                                PaymentMode = reader.GetString("PaymentMode"),
                                PaymentStatus = reader.GetString("PaymentStatus"),
                                AdditionalNotes = reader.GetString("AdditionalNotes"),
                                TermsAndConditions = reader.GetString("TermsAndConditions"),

                                isRecuring = reader.GetInt32("IsRecuring") == 1 ? true : false,
                                RecurringType = reader.GetString("RecurringType"),
                                recurringOcurrance = reader.GetInt32("RecurringOcurrance"),
                                customRecuring = reader.GetString("CustomRecuring"),
                                cycle = reader.GetInt32("Cycle"),
                                isInfinite = reader.GetInt32("IsInfinite") == 1 ? true : false,

                                BillingAddressDetails = new AddressDetails()
                                {
                                    Address = reader.GetString("BillingAddress"),
                                    Mobile = reader.GetString("BillingMobile"),
                                    GST = reader.GetString("BillingGST"),
                                    State = reader.GetString("BillingState"),
                                    City = reader.GetString("BillingCity"),
                                    Area = reader.GetString("BillingArea"),
                                    PinCode = reader.GetString("BillingPinCode")
                                },
                                IsShippingSameAsBilling = reader.GetInt32("IsShippingSameAsBilling") == 1 ? true : false,
                                ShiAddressDetails = new AddressDetails()
                                {
                                    Address = reader.GetString("ShipingAddress"),
                                    Mobile = reader.GetString("ShipingMobile"),
                                    GST = reader.GetString("ShipingGST"),
                                    State = reader.GetString("ShipingState"),
                                    City = reader.GetString("ShipingCity"),
                                    Area = reader.GetString("ShippingArea"),
                                    PinCode = reader.GetString("ShipingPinCode")
                                },
                                InvoiceRefrenceKey = reader.GetString("InvoiceRefrenceKey"),
                                InvoiceRefrenceValue = reader.GetString("InvoiceRefrenceValue"),
                                PaidAMount = reader.GetFloat("PaidAmount"),
                                TotalAmount = reader.GetFloat("TotalAmount"),
                                TotalTax = reader.GetFloat("TotalTax"),
                                CreatedDate = Convert.ToDateTime(reader.GetString("CreatedDate")),
                                LastUpdatedDate = Convert.ToDateTime(reader.GetString("LastModifiedDate"))
                            });
                        }
                    }
                }
                catch (Exception)
                {
                    // Any error goes to the caller unchanged; the finally block still runs first.
                    throw;
                }
                finally
                {
                    connection.Close();
                }

            }
            // FirstOrDefault on an empty list yields null, which GenerateId treats as the start of
            // a new sequence.
            return invoiceList.FirstOrDefault();
        }
        /// <summary>
        /// Gives the next invoice number in a type and financial year. Example: if the last number
        /// in "2024-2025" is 41, the result is 42; if the year has no rows yet, the result is 1, so
        /// numbering restarts each financial year. The number is only computed here; nothing is
        /// reserved until AddInvoice writes the row.
        /// </summary>
        public int GenerateId(string InvoiceType, DateTime CurrentInvoiceDate,string FinacialYear)
        {
            int InvoiceNumber = 0;
            Invoice? invoice = getLastInvoice(InvoiceType, FinacialYear);
            if (invoice != null)
            {
                // Starts from the stored maximum so that gaps left by deletes below it are not
                // reused.
                InvoiceNumber = invoice.InvoiceNumber;
                InvoiceNumber++;
            }
            else
            {
                // Increments from 0, so the first invoice of a new year or type is number 1.
                InvoiceNumber++;
            }
            return InvoiceNumber;
        }
        /// <summary>
        /// Inserts a new row with every field embedded as literal text. Text values pass through
        /// EscapeSql, so a value such as it's is written as 'it''s'. FormattableString.Invariant
        /// writes float amounts with a '.' decimal separator whatever the culture, for example
        /// 1234.5 instead of 1234,5, which keeps the comma-separated values list aligned. Both
        /// address objects are dereferenced, so they must be non-null. IsCanceled is written as 0,
        /// and SQLite's CURRENT_TIMESTAMP fills both audit dates.
        /// </summary>
        public void AddInvoice(Invoice invoice)
        {
            string rtnFinacialYear = GetCurrentFinacialYear(invoice.InvoiceDate);
            // The caller's object is changed in place, and any FinacialYear it held is replaced.
            // The stored year then always agrees with InvoiceDate, which is what getLastInvoice
            // groups by.
            invoice.FinacialYear = rtnFinacialYear;
            string InsertQuery= FormattableString.Invariant($@"insert into Invoice(CustomerType,CustomerName,BussinesName,Email,FinacialYear,Year,Month,Day,InvoiceType,InvoicePrefix,InvoiceNumber,InvoiceDate,InvoiceDueDate,PaymentMode,PaymentStatus,AdditionalNotes,TermsAndConditions,IsRecuring,RecurringType,RecurringOcurrance,CustomRecuring,Cycle,IsInfinite,BillingAddress,BillingMobile,BillingGST,BillingState,BillingCity,BillingArea,BillingPinCode,IsShippingSameAsBilling,ShipingAddress,ShipingMobile,ShipingGST,ShipingState,ShipingCity,ShippingArea,ShipingPinCode,InvoiceRefrenceKey,InvoiceRefrenceValue,PaidAmount,TotalAmount,TotalTax,IsCanceled,CreatedDate,LastModifiedDate,SerialNumLable,IsSerialNo,UpdatedBy,CreatedBy) values('{EscapeSql(invoice.CustomerType)}','{EscapeSql(invoice.CustomerName)}', '{EscapeSql(invoice.BussinesName)}', '{EscapeSql(invoice.Email)}','{invoice.FinacialYear}',{invoice.InvoiceDate.Year.ToString()},{invoice.InvoiceDate.Month.ToString()},{invoice.InvoiceDate.Day.ToString()},'{EscapeSql(invoice.InvoiceType)}','{EscapeSql(invoice.InvoicePrefix)}',{invoice.InvoiceNumber.ToString()},{ExtentionMethods.DateTimeToUnixSeconds(invoice.InvoiceDate)},{ExtentionMethods.DateTimeToUnixSeconds(invoice.InvoiceDueDate)},'{EscapeSql(invoice.PaymentMode)}','{EscapeSql(invoice.PaymentStatus)}','{EscapeSql(invoice.AdditionalNotes)}','{EscapeSql(invoice.TermsAndConditions)}',{(invoice.isRecuring?1:0)},'{EscapeSql(invoice.RecurringType)}',{invoice.recurringOcurrance},'{EscapeSql(invoice.customRecuring)}',{invoice.cycle.ToString()},{(invoice.isInfinite?1:0)},'{EscapeSql(invoice.BillingAddressDetails.Address)}','{EscapeSql(invoice.BillingAddressDetails.Mobile)}','{EscapeSql(invoice.BillingAddressDetails.GST)}','{EscapeSql(invoice.BillingAddressDetails.State)}','{EscapeSql(invoice.BillingAddressDetails.City)}','{EscapeSql(invoice.BillingAddressDetails.Area)}','{EscapeSql(invoice.BillingAddressDetails.PinCode)}',{(invoice.IsShippingSameAsBilling ? 1 : 0)},'{EscapeSql(invoice.ShiAddressDetails.Address)}','{EscapeSql(invoice.ShiAddressDetails.Mobile)}','{EscapeSql(invoice.ShiAddressDetails.GST)}','{EscapeSql(invoice.ShiAddressDetails.State)}','{EscapeSql(invoice.ShiAddressDetails.City)}','{EscapeSql(invoice.ShiAddressDetails.Area)}','{EscapeSql(invoice.ShiAddressDetails.PinCode)}','{EscapeSql(invoice.InvoiceRefrenceKey)}','{EscapeSql(invoice.InvoiceRefrenceValue)}',{invoice.PaidAMount},{invoice.TotalAmount},{invoice.TotalTax},{0},CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,'{EscapeSql(invoice.SerialNumLable)}',{(invoice.IsSerialNo?1:0)},'{EscapeSql(invoice.UpdatedBy)}','{EscapeSql(invoice.CreatedBy)}')");
            // All values are already inside the SQL text, so no parameter list is passed.
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(InsertQuery, null);
        }
        /// <summary>
        /// Rewrites every editable column of the row with the given Id. InvoiceType, CreatedDate,
        /// CreatedBy and the cancel fields are not in the set list and keep their stored values.
        /// Moving InvoiceDate across 1 April moves the row into another financial year, but the
        /// invoice number stays as given.
        /// </summary>
        public void UpdateInvoice(Invoice invoice)
        {
            string rtnFinacialYear = GetCurrentFinacialYear(invoice.InvoiceDate);
            // The financial year is recomputed from the date, as in AddInvoice, and stored on the
            // caller's object too.
            invoice.FinacialYear = rtnFinacialYear;
            // Year, Month and Day are taken from InvoiceDate again, so those columns follow any
            // date change.
            string UpdateQuery = FormattableString.Invariant($@"update Invoice set CustomerType='{EscapeSql(invoice.CustomerType)}',CustomerName='{EscapeSql(invoice.CustomerName)}',BussinesName='{EscapeSql(invoice.BussinesName)}',Email='{EscapeSql(invoice.Email)}',FinacialYear='{invoice.FinacialYear}',Year={invoice.InvoiceDate.Year.ToString()},Month={invoice.InvoiceDate.Month.ToString()},Day={invoice.InvoiceDate.Day.ToString()},InvoicePrefix='{EscapeSql(invoice.InvoicePrefix)}',InvoiceNumber={invoice.InvoiceNumber.ToString()},InvoiceDate={ExtentionMethods.DateTimeToUnixSeconds(invoice.InvoiceDate)},InvoiceDueDate={ExtentionMethods.DateTimeToUnixSeconds(invoice.InvoiceDueDate)},PaymentMode='{EscapeSql(invoice.PaymentMode)}',PaymentStatus='{EscapeSql(invoice.PaymentStatus)}',AdditionalNotes='{EscapeSql(invoice.AdditionalNotes)}',TermsAndConditions='{EscapeSql(invoice.TermsAndConditions)}',IsRecuring={(invoice.isRecuring==true?1:0)},RecurringType='{EscapeSql(invoice.RecurringType)}',RecurringOcurrance={invoice.recurringOcurrance.ToString()},CustomRecuring='{EscapeSql(invoice.customRecuring)}',Cycle={invoice.cycle.ToString()},IsInfinite={(invoice.isInfinite == true ? 1 : 0)},BillingAddress='{EscapeSql(invoice.BillingAddressDetails.Address)}',BillingMobile='{EscapeSql(invoice.BillingAddressDetails.Mobile)}',BillingGST='{EscapeSql(invoice.BillingAddressDetails.GST)}',BillingState='{EscapeSql(invoice.BillingAddressDetails.State)}',BillingCity='{EscapeSql(invoice.BillingAddressDetails.City)}',BillingArea='{EscapeSql(invoice.BillingAddressDetails.Area)}',BillingPinCode='{EscapeSql(invoice.BillingAddressDetails.PinCode)}',IsShippingSameAsBilling={(invoice.IsShippingSameAsBilling == true ? 1 : 0)},ShipingAddress='{EscapeSql(invoice.ShiAddressDetails.Address)}',ShipingMobile='{EscapeSql(invoice.ShiAddressDetails.Mobile)}',ShipingGST='{EscapeSql(invoice.ShiAddressDetails.GST)}',ShipingState='{EscapeSql(invoice.ShiAddressDetails.State)}',ShipingCity='{EscapeSql(invoice.ShiAddressDetails.City)}',ShippingArea='{EscapeSql(invoice.ShiAddressDetails.Area)}',ShipingPinCode='{EscapeSql(invoice.ShiAddressDetails.PinCode)}',InvoiceRefrenceKey='{EscapeSql(invoice.InvoiceRefrenceKey)}',InvoiceRefrenceValue='{EscapeSql(invoice.InvoiceRefrenceValue)}',PaidAmount={invoice.PaidAMount},TotalAmount={invoice.TotalAmount},TotalTax={invoice.TotalTax},LastModifiedDate=CURRENT_TIMESTAMP,SerialNumLable='{EscapeSql(invoice.SerialNumLable)}',IsSerialNo={(invoice.IsSerialNo?1:0)},UpdatedBy='{EscapeSql(invoice.UpdatedBy)}' where Id={invoice.Id.ToString()}");
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(UpdateQuery, null);
        }
        /// <summary>
        /// Records a payment by type and invoice number instead of Id. The where clause names no
        /// financial year, so every row sharing that type and number is updated. paidAmount
        /// replaces the stored PaidAmount; it is not added to it.
        /// </summary>
        public void UpdateInvoicePayment(string invoiceType,int invoiceNumber, string paymentStatus, float paidAmount, string updatedBy)
        {
            // Invariant formatting keeps the float written with a '.' separator, as in AddInvoice.
            string query = FormattableString.Invariant($@"update Invoice set PaymentStatus='{EscapeSql(paymentStatus)}', PaidAmount={paidAmount},LastModifiedDate=CURRENT_TIMESTAMP,UpdatedBy='{EscapeSql(updatedBy)}' where InvoiceType='{EscapeSql(invoiceType)}' and InvoiceNumber={invoiceNumber.ToString()}");
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, null);
        }
        /// <summary>
        /// Marks a row as cancelled without deleting it. It keeps appearing in reads, with
        /// IsCanceled set to true by ExecuteQuery, and it still counts in getLastInvoice numbering.
        /// </summary>
        public void CancelInvoice(int invoiceId,string CancelReason,string UpdatedBy)
        {
            string query = $@"update Invoice set IsCanceled=1,CanceledDate=CURRENT_TIMESTAMP,CanceledReason='{EscapeSql(CancelReason)}',LastModifiedDate=CURRENT_TIMESTAMP,UpdatedBy='{EscapeSql(UpdatedBy)}' where Id={invoiceId.ToString()}";
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, null);
        }
        /// <summary>
        /// Removes a row for good. Text that does not parse as an integer makes the method return
        /// without touching the database; "12" deletes the row with Id 12, and an Id with no row
        /// deletes nothing.
        /// </summary>
        public void DeleteInvoiceById(string id)
        {
            if (!int.TryParse(id, out int invoiceId))
            {
                return;
            }
            // Only the parsed integer reaches the SQL text, never the raw string.
            string query = $@"delete from Invoice where Id={invoiceId}";
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, null);
        }
        /// <summary>
        /// Lists each financial year that has at least one invoice, cancelled ones included; the
        /// list is empty when the table is empty.
        /// </summary>
        public List<string> getAllFinacialYear()
        {
            string query = $@"select distinct FinacialYear from Invoice order by Id desc";
            // The single selected column is read as a string for each row.
            List<string> finacialYearList = ExecuteIndividualQuery(query);
            return finacialYearList;
        }
        /// <summary>
        /// Returns every invoice, cancelled ones included, with the highest Id first.
        /// </summary>
        public List<Invoice> GetAllInvoice()
        {
            string query = $@"select Id,CustomerType,CustomerName,BussinesName,Email,FinacialYear,Year,Month,Day,InvoiceType,InvoicePrefix,InvoiceNumber,datetime(InvoiceDate, 'unixepoch') as InvoiceDate,datetime(InvoiceDueDate, 'unixepoch') as InvoiceDueDate,PaymentMode,PaymentStatus,AdditionalNotes,TermsAndConditions,IsRecuring,RecurringType,RecurringOcurrance,CustomRecuring,Cycle,IsInfinite,BillingAddress,BillingMobile,BillingGST,BillingState,BillingCity,BillingArea,BillingPinCode,IsShippingSameAsBilling,ShipingAddress,ShipingMobile,ShipingGST,ShipingState,ShipingCity,ShippingArea,ShipingPinCode,InvoiceRefrenceKey,InvoiceRefrenceValue,PaidAmount,TotalAmount,TotalTax,IsCanceled,CreatedDate,LastModifiedDate from Invoice order by Id desc";
            List<Invoice> invoiceList = ExecuteQuery(query);
            return invoiceList;
        }
        /// <summary>
        /// Id is matched exactly, so the list holds zero or one invoice.
        /// </summary>
        public List<Invoice> getInvoiceById(int Id)
        {
            string query = $@"select Id,CustomerType,CustomerName,BussinesName,Email,FinacialYear,Year,Month,Day,InvoiceType,InvoicePrefix,InvoiceNumber,datetime(InvoiceDate, 'unixepoch') as InvoiceDate,datetime(InvoiceDueDate, 'unixepoch') as InvoiceDueDate,PaymentMode,PaymentStatus,AdditionalNotes,TermsAndConditions,IsRecuring,RecurringType,RecurringOcurrance,CustomRecuring,Cycle,IsInfinite,BillingAddress,BillingMobile,BillingGST,BillingState,BillingCity,BillingArea,BillingPinCode,IsShippingSameAsBilling,ShipingAddress,ShipingMobile,ShipingGST,ShipingState,ShipingCity,ShippingArea,ShipingPinCode,InvoiceRefrenceKey,InvoiceRefrenceValue,PaidAmount,TotalAmount,TotalTax,IsCanceled,CreatedDate,LastModifiedDate from Invoice where Id={Id.ToString()} order by Id desc";
            List<Invoice> invoiceList = ExecuteQuery(query);
            return invoiceList;
        }
        /// <summary>
        /// Finds invoices by type and number; the list can hold more than one row when the same
        /// number is reused in different financial years.
        /// </summary>
        public List<Invoice> getInvoiceByInvoiceOrQuotationId(string InvoiceType, int invoiceNumber)
        {
            string query = $@"select Id,CustomerType,CustomerName,BussinesName,Email,FinacialYear,Year,Month,Day,InvoiceType,InvoicePrefix,InvoiceNumber,datetime(InvoiceDate, 'unixepoch') as InvoiceDate,datetime(InvoiceDueDate, 'unixepoch') as InvoiceDueDate,PaymentMode,PaymentStatus,AdditionalNotes,TermsAndConditions,IsRecuring,RecurringType,RecurringOcurrance,CustomRecuring,Cycle,IsInfinite,BillingAddress,BillingMobile,BillingGST,BillingState,BillingCity,BillingArea,BillingPinCode,IsShippingSameAsBilling,ShipingAddress,ShipingMobile,ShipingGST,ShipingState,ShipingCity,ShippingArea,ShipingPinCode,InvoiceRefrenceKey,InvoiceRefrenceValue,PaidAmount,TotalAmount,TotalTax,IsCanceled,CreatedDate,LastModifiedDate from Invoice where InvoiceType=@InvoiceType and InvoiceNumber={invoiceNumber.ToString()} ";
            // Only the type is bound as a parameter; the number is an int placed into the text. A
            // null type becomes an empty string, as in getLastInvoice.
            List<Invoice> invoiceList = ExecuteQuery(query, new SqliteParameter("@InvoiceType", InvoiceType ?? ""));
            return invoiceList;
        }
        /// <summary>
        /// The filter text becomes the whole where clause as written, so it must be a valid SQLite
        /// condition on Invoice columns, such as IsCanceled = 0. An empty filter leaves "where
        /// order by", which SQLite rejects, so the call throws.
        /// </summary>
        public List<Invoice> GetInvoice(string filter)
        {
            string query = $@"select Id,CustomerType,CustomerName,BussinesName,Email,FinacialYear,Year,Month,Day,InvoiceType,InvoicePrefix,InvoiceNumber,datetime(InvoiceDate, 'unixepoch') as InvoiceDate,datetime(InvoiceDueDate, 'unixepoch') as InvoiceDueDate,PaymentMode,PaymentStatus,AdditionalNotes,TermsAndConditions,IsRecuring,RecurringType,RecurringOcurrance,CustomRecuring,Cycle,IsInfinite,BillingAddress,BillingMobile,BillingGST,BillingState,BillingCity,BillingArea,BillingPinCode,IsShippingSameAsBilling,ShipingAddress,ShipingMobile,ShipingGST,ShipingState,ShipingCity,ShippingArea,ShipingPinCode,InvoiceRefrenceKey,InvoiceRefrenceValue,PaidAmount,TotalAmount,TotalTax,IsCanceled,CreatedDate,LastModifiedDate from Invoice where {filter} order by Id desc";
            List<Invoice> invoiceList = ExecuteQuery(query);
            return invoiceList;
        }
        /// <summary>
        /// Runs a query and collects the first column of every row as text; the shape of the rest
        /// of the row is ignored.
        /// </summary>
        private List<string> ExecuteIndividualQuery(string query)
        {
            List<string> valueList = new List<string>();
            using (SqliteConnection connection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                connection.Open();
                SqliteCommand command = connection.CreateCommand();
                command.CommandText = query;
                try
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Reads by position 0, so the query must put the wanted value first.
                            valueList.Add(reader.GetString(0));
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    connection.Close();
                }
            }
            // Empty when the query matches no rows.
            return valueList;
        }
        /// <summary>
        /// Shared mapper for all list reads. The query must select every column read below,
        /// IsCanceled included, or the named read throws for the missing column. Rows come back in
        /// the order the query sets.
        /// </summary>
        private List<Invoice> ExecuteQuery(string query, params SqliteParameter[] parameters)
        {
            List<Invoice> invoiceList = new List<Invoice>();
            using (SqliteConnection connection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                connection.Open();
                SqliteCommand command = connection.CreateCommand();
                command.CommandText = query;
                // With no parameters passed, params gives an empty array, and AddRange then adds
                // nothing.
                command.Parameters.AddRange(parameters);
                try
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // InvoiceDate and InvoiceDueDate arrive as text from datetime(...,
                            // 'unixepoch'), a UTC value with no zone marker, and GetDateTime
                            // parses that text. IsCanceled treats any nonzero value as cancelled,
                            // while the other flags need exactly 1.
                            invoiceList.Add(new Invoice()
                            {
                                Id = reader.GetInt32("Id"),
                                CustomerType = reader.GetString("CustomerType"),
                                CustomerName = reader.GetString("CustomerName"),
                                BussinesName = reader.GetString("BussinesName"),
                                Email = reader.GetString("Email"),
                                FinacialYear = reader.GetString("FinacialYear"),
                                Year = reader.GetInt32("Year"),
                                Month = reader.GetInt32("Month"),
                                Day = reader.GetInt32("Day"),
                                InvoiceType = reader.GetString("InvoiceType"),
                                InvoicePrefix = reader.GetString("InvoicePrefix"),
                                InvoiceNumber = reader.GetInt32("InvoiceNumber"),

                                InvoiceDate = reader.GetDateTime("InvoiceDate"),
                                InvoiceDueDate = reader.GetDateTime("InvoiceDueDate"),
                                PaymentMode = reader.GetString("PaymentMode"),
                                PaymentStatus = reader.GetString("PaymentStatus"),
                                AdditionalNotes = reader.GetString("AdditionalNotes"),
                                TermsAndConditions = reader.GetString("TermsAndConditions"),

                                isRecuring = reader.GetInt32("IsRecuring") == 1 ? true : false,
                                RecurringType = reader.GetString("RecurringType"),
                                recurringOcurrance = reader.GetInt32("RecurringOcurrance"),
                                customRecuring = reader.GetString("CustomRecuring"),
                                cycle = reader.GetInt32("Cycle"),
                                isInfinite = reader.GetInt32("IsInfinite") == 1 ? true : false,

                                BillingAddressDetails = new AddressDetails()
                                {
                                    Address = reader.GetString("BillingAddress"),
                                    Mobile = reader.GetString("BillingMobile"),
                                    GST = reader.GetString("BillingGST"),
                                    State = reader.GetString("BillingState"),
                                    City = reader.GetString("BillingCity"),
                                    Area = reader.GetString("BillingArea"),
                                    PinCode = reader.GetString("BillingPinCode")
                                },
                                IsShippingSameAsBilling = reader.GetInt32("IsShippingSameAsBilling") == 1 ? true : false,
                                ShiAddressDetails = new AddressDetails()
                                {
                                    Address = reader.GetString("ShipingAddress"),
                                    Mobile = reader.GetString("ShipingMobile"),
                                    GST = reader.GetString("ShipingGST"),
                                    State = reader.GetString("ShipingState"),
                                    City = reader.GetString("ShipingCity"),
                                    Area = reader.GetString("ShippingArea"),
                                    PinCode = reader.GetString("ShipingPinCode")
                                },
                                InvoiceRefrenceKey = reader.GetString("InvoiceRefrenceKey"),
                                InvoiceRefrenceValue = reader.GetString("InvoiceRefrenceValue"),
                                PaidAMount = reader.GetFloat("PaidAmount"),
                                TotalAmount = reader.GetFloat("TotalAmount"),
                                TotalTax = reader.GetFloat("TotalTax"),
                                IsCanceled = reader.GetInt32("IsCanceled") != 0,
                                CreatedDate = Convert.ToDateTime(reader.GetString("CreatedDate")),
                                LastUpdatedDate = Convert.ToDateTime(reader.GetString("LastModifiedDate"))
                            });
                        }
                    }
                }
                catch (Exception)
                {
                    // Errors reach the caller unchanged after the finally block runs.
                    throw;
                }
                finally
                {
                    connection.Close();
                }
            }
            // An empty list, not null, when no rows match.
            return invoiceList;
        }
        /// <summary>
        /// Turns any value into SQL string-literal content by doubling each single quote. Example:
        /// it's becomes it''s. Null stays null, and a null placed into an interpolated string adds
        /// nothing, so a null text field is stored as ''.
        /// </summary>
        private static string? EscapeSql(object? value)
        {
            // Non-string values are converted with ToString before quotes are doubled.
            return value?.ToString()?.Replace("'", "''");
        }
    }
    
}
