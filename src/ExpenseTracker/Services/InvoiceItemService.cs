using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using Microsoft.Data.Sqlite;
using System.Data;

namespace ExpenseTracker.Services
{
    public class InvoiceItemService
    {
        private readonly SqlLiteHelper _sqlLiteHelper;

        public InvoiceItemService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }
        public void AddInvoiceItem(InvoiceItem invoiceItem)
        {
            var query = @"insert into InvoiceItem(InvoiceId,ProductType,Category,Item,ProductCode,Description,HSNCode,Quantity,Unit,UnitPrice,TaxPercentage,GSTAmount,DiscountType,Disscount,Total,TotalWithGST,GUID,CreatedDate,LastUpdatedDate,SerialNo) values("+invoiceItem.InvoiceId.ToString()+",'"+EscapeSql(invoiceItem.ProductType)+"','"+EscapeSql(invoiceItem.Category)+"','"+EscapeSql(invoiceItem.Item)+"','"+EscapeSql(invoiceItem.ProductCode)+"','"+EscapeSql(invoiceItem.Description)+"','"+EscapeSql(invoiceItem.HSNCode)+"',"+invoiceItem.Quantity.ToString()+",'"+EscapeSql(invoiceItem.Unit)+"',"+invoiceItem.UnitPrice.ToString()+","+invoiceItem.TaxPercentage.ToString()+","+invoiceItem.GSTAmount.ToString()+",'"+EscapeSql(invoiceItem.DiscountType)+"',"+invoiceItem.Disscount.ToString()+","+invoiceItem.Total.ToString()+","+invoiceItem.TotalWithGST.ToString()+ ",'"+EscapeSql(invoiceItem.GUID)+"',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,'"+EscapeSql(invoiceItem.SerialNo)+ "')";
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }
        public void UpdateInvoiceItem(InvoiceItem invoiceItem)
        {
            var query = @"update InvoiceItem set SerialNo='" + EscapeSql(invoiceItem.SerialNo) + "',ProductType='"+ EscapeSql(invoiceItem.ProductType) + "',Category='"+EscapeSql(invoiceItem.Category)+"',Item='"+ EscapeSql(invoiceItem.Item) + "',ProductCode='"+ EscapeSql(invoiceItem.ProductCode) + "',Description='"+ EscapeSql(invoiceItem.Description) + "',HSNCode='"+ EscapeSql(invoiceItem.HSNCode) + "',Quantity="+invoiceItem.Quantity.ToString()+",Unit='"+EscapeSql(invoiceItem.Unit)+"',UnitPrice="+invoiceItem.UnitPrice.ToString()+",TaxPercentage="+invoiceItem.TaxPercentage.ToString()+",GSTAmount="+invoiceItem.GSTAmount.ToString()+",DiscountType='"+EscapeSql(invoiceItem.DiscountType)+"',Disscount="+invoiceItem.Disscount.ToString()+",Total="+invoiceItem.Total.ToString()+",TotalWithGST="+invoiceItem.TotalWithGST.ToString()+",GUID='"+ EscapeSql(invoiceItem.GUID) + "',LastUpdatedDate=CURRENT_TIMESTAMP where Id="+invoiceItem.Id.ToString();
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }
        public void DeleteInvoiceItem(int Id)
        {
            var query = @"delete from InvoiceItem where Id=" + Id.ToString();
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }

        public void DeleteInvoiceItemByInvoiceId(int InvoiceId)
        {
            var query = @"delete from InvoiceItem where InvoiceId=" + InvoiceId.ToString();
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }
        public List<InvoiceItem> GetAllInvoiceItems()
        {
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
            return value?.ToString()?.Replace("'", "''");
        }
    }
}
