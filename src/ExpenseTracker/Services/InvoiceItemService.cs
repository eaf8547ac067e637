/*
 * Stores, changes, deletes and reads invoice line items in the InvoiceItem table, each row linked
 * to its invoice by InvoiceId. Every write is one SQL statement built by concatenation and passed
 * to SqlLiteHelper.ExecuteInsertUpdateDeleteQuery; text fields go through EscapeSql and every
 * numeric field is formatted with the invariant culture. The two read methods open their own
 * SqliteConnection, run a SELECT and map each row field by field to an InvoiceItem, and they
 * differ only in their WHERE clause. GSTAmount, Total and TotalWithGST are stored as the caller
 * supplies them; nothing here computes them.
 */
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using Microsoft.Data.Sqlite;
using System.Data;
using System.Globalization;

namespace ExpenseTracker.Services
{
    public class InvoiceItemService
    {
        /// <summary>
        /// Provides both the write method and the connection string that the read methods open
        /// themselves.
        /// </summary>
        private readonly SqlLiteHelper _sqlLiteHelper;

        public InvoiceItemService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }
        public void AddInvoiceItem(InvoiceItem invoiceItem)
        {
            // The column list and the VALUES list must stay in the same order because VALUES is
            // positional; SerialNo comes last in both, after the two CURRENT_TIMESTAMP values.
            // Numbers are unquoted, e.g. Quantity 2.5 and UnitPrice 40 give ...,2.5,'Kg',40,...,
            // and the invariant culture keeps the decimal point, since a comma would add a value.
            // Null text becomes '' rather than NULL.
            var query = @"insert into InvoiceItem(InvoiceId,ProductType,Category,Item,ProductCode,Description,HSNCode,Quantity,Unit,UnitPrice,TaxPercentage,GSTAmount,DiscountType,Disscount,Total,TotalWithGST,GUID,CreatedDate,LastUpdatedDate,SerialNo) values("+invoiceItem.InvoiceId.ToString()+",'"+EscapeSql(invoiceItem.ProductType)+"','"+EscapeSql(invoiceItem.Category)+"','"+EscapeSql(invoiceItem.Item)+"','"+EscapeSql(invoiceItem.ProductCode)+"','"+EscapeSql(invoiceItem.Description)+"','"+EscapeSql(invoiceItem.HSNCode)+"',"+invoiceItem.Quantity.ToString(CultureInfo.InvariantCulture)+",'"+EscapeSql(invoiceItem.Unit)+"',"+invoiceItem.UnitPrice.ToString(CultureInfo.InvariantCulture)+","+invoiceItem.TaxPercentage.ToString(CultureInfo.InvariantCulture)+","+invoiceItem.GSTAmount.ToString(CultureInfo.InvariantCulture)+",'"+EscapeSql(invoiceItem.DiscountType)+"',"+invoiceItem.Disscount.ToString(CultureInfo.InvariantCulture)+","+invoiceItem.Total.ToString(CultureInfo.InvariantCulture)+","+invoiceItem.TotalWithGST.ToString(CultureInfo.InvariantCulture)+ ",'"+EscapeSql(invoiceItem.GUID)+"',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,'"+EscapeSql(invoiceItem.SerialNo)+ "')";
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }
        public void UpdateInvoiceItem(InvoiceItem invoiceItem)
        {
            // Rewrites every descriptive and amount column of the row with this Id, including
            // SerialNo and GUID. InvoiceId and CreatedDate are left out, so an item stays on its
            // invoice and keeps its creation time, while SQLite resets LastUpdatedDate.
            var query = @"update InvoiceItem set SerialNo='" + EscapeSql(invoiceItem.SerialNo) + "',ProductType='"+ EscapeSql(invoiceItem.ProductType) + "',Category='"+EscapeSql(invoiceItem.Category)+"',Item='"+ EscapeSql(invoiceItem.Item) + "',ProductCode='"+ EscapeSql(invoiceItem.ProductCode) + "',Description='"+ EscapeSql(invoiceItem.Description) + "',HSNCode='"+ EscapeSql(invoiceItem.HSNCode) + "',Quantity="+invoiceItem.Quantity.ToString(CultureInfo.InvariantCulture)+",Unit='"+EscapeSql(invoiceItem.Unit)+"',UnitPrice="+invoiceItem.UnitPrice.ToString(CultureInfo.InvariantCulture)+",TaxPercentage="+invoiceItem.TaxPercentage.ToString(CultureInfo.InvariantCulture)+",GSTAmount="+invoiceItem.GSTAmount.ToString(CultureInfo.InvariantCulture)+",DiscountType='"+EscapeSql(invoiceItem.DiscountType)+"',Disscount="+invoiceItem.Disscount.ToString(CultureInfo.InvariantCulture)+",Total="+invoiceItem.Total.ToString(CultureInfo.InvariantCulture)+",TotalWithGST="+invoiceItem.TotalWithGST.ToString(CultureInfo.InvariantCulture)+",GUID='"+ EscapeSql(invoiceItem.GUID) + "',LastUpdatedDate=CURRENT_TIMESTAMP where Id="+invoiceItem.Id.ToString();
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }
        public void DeleteInvoiceItem(int Id)
        {
            // Deletes one item by its row Id; an Id with no row changes nothing.
            var query = @"delete from InvoiceItem where Id=" + Id.ToString();
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }

        public void DeleteInvoiceItemByInvoiceId(int InvoiceId)
        {
            // Clears all items of one invoice at once; running it for an invoice with no items
            // does nothing.
            var query = @"delete from InvoiceItem where InvoiceId=" + InvoiceId.ToString();
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }
        public List<InvoiceItem> GetAllInvoiceItems()
        {
            // Returns items of every invoice, highest Id first. The column list must match the
            // names read below, since the reader looks fields up by name.
            var query = @"select Id,InvoiceId,ProductType,Category,Item,ProductCode,Description,HSNCode,Quantity,Unit,UnitPrice,TaxPercentage,GSTAmount,DiscountType,Disscount,Total,TotalWithGST,GUID,CreatedDate,LastUpdatedDate from InvoiceItem order by Id desc " ;
            var list = new List<InvoiceItem>();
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
                            // Numeric columns come back through GetFloat, so they pass through
                            // single precision, e.g. a stored 0.1 reads back as the nearest float
                            // value.
                            list.Add(new InvoiceItem
                            {
                                Id = reader.GetInt32("Id"),
                                InvoiceId = reader.GetInt32("InvoiceId"),
                                ProductType = reader.GetString("ProductType"),
                                Category = reader.GetString("Category"),
                                Item = reader.GetString("Item"),
                                ProductCode = reader.GetString("ProductCode"),
                                Description = reader.GetString("Description"),
                                HSNCode = reader.GetString("HSNCode"),
                                Quantity = reader.GetFloat("Quantity"),
                                Unit = reader.GetString("Unit"),
                                UnitPrice = reader.GetFloat("UnitPrice"),
                                TaxPercentage = reader.GetFloat("TaxPercentage"),
                                GSTAmount = reader.GetFloat("GSTAmount"),
                                DiscountType = reader.GetString("DiscountType"),
                                Disscount = reader.GetFloat("Disscount"),
                                Total = reader.GetFloat("Total"),
                                TotalWithGST = reader.GetFloat("TotalWithGST"),
                                GUID = reader.GetString("GUID"),
                                CreatedDate = reader.GetDateTime("CreatedDate"),
                                LastUpdatedDate = reader.GetDateTime("LastUpdatedDate")
                            });
                        }
                    }
                }
                catch (Exception)
                {
                    // Rethrows unchanged; the finally closes the connection on success and failure
                    // alike.
                    throw;
                }
                finally
                {
                    connection.Close();
                }
            }
            return list;
        }
        public List<InvoiceItem> GetAllInvoiceItemsByInvoiceId(int invoiceId)
        {
            // Runs the same SELECT limited to one invoice, kept in highest-Id-first order; an
            // InvoiceId with no items gives an empty list.
            var query = @"select Id,InvoiceId,ProductType,Category,Item,ProductCode,Description,HSNCode,Quantity,Unit,UnitPrice,TaxPercentage,GSTAmount,DiscountType,Disscount,Total,TotalWithGST,GUID,CreatedDate,LastUpdatedDate from InvoiceItem where InvoiceId="+invoiceId.ToString()+ " order by Id desc ";
            var list = new List<InvoiceItem>();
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
                            // Uses the same mapping as GetAllInvoiceItems, so a column added to
                            // one SELECT needs adding to both column lists and both initializers.
                            list.Add(new InvoiceItem
                            {
                                Id = reader.GetInt32("Id"),
                                InvoiceId = reader.GetInt32("InvoiceId"),
                                ProductType = reader.GetString("ProductType"),
                                Category = reader.GetString("Category"),
                                Item = reader.GetString("Item"),
                                ProductCode = reader.GetString("ProductCode"),
                                Description = reader.GetString("Description"),
                                HSNCode = reader.GetString("HSNCode"),
                                Quantity = reader.GetFloat("Quantity"),
                                Unit = reader.GetString("Unit"),
                                UnitPrice = reader.GetFloat("UnitPrice"),
                                TaxPercentage = reader.GetFloat("TaxPercentage"),
                                GSTAmount = reader.GetFloat("GSTAmount"),
                                DiscountType = reader.GetString("DiscountType"),
                                Disscount = reader.GetFloat("Disscount"),
                                Total = reader.GetFloat("Total"),
                                TotalWithGST = reader.GetFloat("TotalWithGST"),
                                GUID = reader.GetString("GUID"),
                                CreatedDate = reader.GetDateTime("CreatedDate"),
                                LastUpdatedDate = reader.GetDateTime("LastUpdatedDate")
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
            // Doubles single quotes so the text stays one literal, e.g. 10' pipe becomes 10''
            // pipe. Null returns null and is concatenated as empty.
            return value?.ToString()?.Replace("'", "''");
        }
    }
}
