/*
 * Stores, changes, deletes and reads InvoiceGrandTotal rows, each tied to an invoice through
 * InvoiceId. Writes are built as SQL text and run through
 * SqlLiteHelper.ExecuteInsertUpdateDeleteQuery, with strings escaped by EscapeSql and amounts
 * formatted in the invariant culture. Reads open their own SqliteConnection and map every row to
 * an InvoiceGrandTotal. IsDebit crosses the boundary as an integer, 1 for true and 0 otherwise,
 * and both read methods decode it the same way. Rows can be removed one by one by Id, or all at
 * once for an invoice.
 */
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using Microsoft.Data.Sqlite;
using System.Data;
using System.Globalization;

namespace ExpenseTracker.Services
{
    public class InvoiceGrandTotalService
    {
        private readonly SqlLiteHelper _sqlLiteHelper;

        public InvoiceGrandTotalService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }
        public void AddInvoiceGrandTotal(InvoiceGrandTotal invoiceGrandTotal)
        {
            // InvoiceId is written unquoted as a number. Amount and DiscountAmount use the
            // invariant culture so 7.5 keeps its decimal point under cultures that write 7,5,
            // which would add a value to the VALUES list. A null text property is written as empty
            // text, not NULL.
            var query = @"insert into InvoiceGrandTotal(InvoiceId,Name,Amount,DiscountType,DiscountAmount,BeforeTaxAfterTax,IsDebit,CreatedDate,LastUpdatedDate) values("+invoiceGrandTotal.InvoiceId.ToString()+",'"+EscapeSql(invoiceGrandTotal.Name)+"',"+invoiceGrandTotal.Amount.ToString(CultureInfo.InvariantCulture)+",'"+EscapeSql(invoiceGrandTotal.DiscountType)+"',"+invoiceGrandTotal.DiscountAmount.ToString(CultureInfo.InvariantCulture)+ ",'"+ EscapeSql(invoiceGrandTotal.BeforeTaxAfterTax) + "',"+(invoiceGrandTotal.IsDebit==true?1:0).ToString()+ ",CURRENT_TIMESTAMP,CURRENT_TIMESTAMP)";
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }
        public void UpdateGrandTotalService(InvoiceGrandTotal invoiceGrandTotal)
        {
            // InvoiceId isn't in the SET list, so an update can't move a row to another invoice;
            // an Id matching no row changes nothing.
            var query = @"update InvoiceGrandTotal set Name='" + EscapeSql(invoiceGrandTotal.Name) + "',Amount=" + invoiceGrandTotal.Amount.ToString(CultureInfo.InvariantCulture) + ",DiscountType='"+EscapeSql(invoiceGrandTotal.DiscountType)+"',DiscountAmount="+invoiceGrandTotal.DiscountAmount.ToString(CultureInfo.InvariantCulture)+",BeforeTaxAfterTax='" + EscapeSql(invoiceGrandTotal.BeforeTaxAfterTax) + "',IsDebit="+(invoiceGrandTotal.IsDebit==true?1:0).ToString()+",LastUpdatedDate=CURRENT_TIMESTAMP where Id="+invoiceGrandTotal.Id.ToString();
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }
        /// <summary>
        /// Deletes a single row by its own Id, unlike DeleteGrandTotalByInvoiceId.
        /// </summary>
        public void DeleteGrandTotalService(int id)
        {
            var query = @"delete from InvoiceGrandTotal where Id=" + id.ToString();
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }
        public void DeleteGrandTotalByInvoiceId(int invoiceId)
        {
            // Removes every grand-total row of the given invoice in one statement; an invoice with
            // none is left as is.
            var query = @"delete from InvoiceGrandTotal where InvoiceId=" + invoiceId.ToString();
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }
        public List<InvoiceGrandTotal> GetInvoiceGrandTotals()
        {
            // Returns all rows across every invoice, highest Id first.
            var query = @"select Id,InvoiceId,Name,Amount,DiscountType,DiscountAmount,BeforeTaxAfterTax,IsDebit,CreatedDate,LastUpdatedDate from InvoiceGrandTotal order by Id desc " ;
            var list = new List<InvoiceGrandTotal>();
            using (var connection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = query;
                try
                {
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // IsDebit is true only when the stored integer is exactly 1, so any
                            // other value, such as 2, reads as false.
                            list.Add(new InvoiceGrandTotal
                            {
                                Id = reader.GetInt32("Id"),
                                InvoiceId = reader.GetInt32("InvoiceId"),
                                 Name=reader.GetString("Name"),
                                 Amount=reader.GetFloat("Amount"),
                                 DiscountType=reader.GetString("DiscountType"),
                                 DiscountAmount=reader.GetFloat("DiscountAmount"),
                                 BeforeTaxAfterTax=reader.GetString("BeforeTaxAfterTax"),
                                 IsDebit=reader.GetInt32("IsDebit")==1?true:false,
                                 CreatedDate=reader.GetDateTime("CreatedDate"),
                                LastUpdatedDate=reader.GetDateTime("LastUpdatedDate"),
                            });
                        }
                    }
                }
                catch (Exception)
                {
                    // Rethrows unchanged; the finally closes the connection whichever way the try
                    // ends.
                    throw;
                }
                finally
                {
                    connection.Close();
                }
            }
            return list;
        }
        public List<InvoiceGrandTotal> GetInvoiceGrandTotalsByInvoiceId(int InvoiceId)
        {
            // Filters on the invoice with no ORDER BY, so rows come back in whatever order SQLite
            // chooses; an InvoiceId with no rows yields an empty list.
            var query = @"select Id,InvoiceId,Name,Amount,DiscountType,DiscountAmount,BeforeTaxAfterTax,IsDebit,CreatedDate,LastUpdatedDate from InvoiceGrandTotal where InvoiceId="+InvoiceId.ToString()+" ";
            var list = new List<InvoiceGrandTotal>();
            using (var connection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = query;
                try
                {
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            list.Add(new InvoiceGrandTotal
                            {
                                Id = reader.GetInt32("Id"),
                                InvoiceId = reader.GetInt32("InvoiceId"),
                                Name = reader.GetString("Name"),
                                Amount = reader.GetFloat("Amount"),
                                DiscountType = reader.GetString("DiscountType"),
                                DiscountAmount = reader.GetFloat("DiscountAmount"),
                                BeforeTaxAfterTax = reader.GetString("BeforeTaxAfterTax"),
                                IsDebit = reader.GetInt32("IsDebit") == 1 ? true : false,
                                CreatedDate = reader.GetDateTime("CreatedDate"),
                                LastUpdatedDate = reader.GetDateTime("LastUpdatedDate"),
                            });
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
            return list;
        }

        private static string EscapeSql(object value)
        {
            // Doubles single quotes, e.g. Owner's share becomes Owner''s share, while text without
            // quotes passes unchanged. Null stays null and is then concatenated as empty.
            return value?.ToString()?.Replace("'", "''");
        }
    }
}
