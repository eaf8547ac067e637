/*
 * Stores, changes, removes and lists rows of the SQLite CustomerAssignedProduct table, where each
 * row links a customer to a product together with the invoice or cash memo it came through. Each
 * write builds a complete SQL statement as text, passes string values through Escape, and hands
 * the statement to the SqlLiteHelper created in the constructor. Each read opens its own
 * connection from that helper's ConnectionString and maps every row into a
 * CustomerAssignedProduct. AssignDate is written as Unix seconds and read back through
 * datetime(...,'unixepoch'), while the audit dates come from SQLite's CURRENT_TIMESTAMP.
 */
using ExpanceTracker.Utility;
using GalneRo.Models;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;

namespace GalneRo.Services
{
    public class CustomerAssignedProductService
    {
        /// <summary>
        /// Built once per service instance; it supplies both the write executor and the connection
        /// string used by the read methods.
        /// </summary>
        private readonly SqlLiteHelper _sqlLiteHelper;

        public CustomerAssignedProductService()
        {
            _sqlLiteHelper = new SqlLiteHelper();

        }

        /// <summary>
        /// Doubles every single quote so a value stays inside its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null comes back as null, which string interpolation then renders as an
        /// empty string between the quotes.
        /// </summary>
        private static string Escape(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Inserts one row and returns whatever the helper's ExecuteInsertUpdateDeleteQuery
        /// returns. AssignDate comes from DateTime.Now at call time, not from the passed object.
        /// CreatedDate and LastUpdatedDate are filled by CURRENT_TIMESTAMP. AssignedType is written
        /// as its enum name so the read methods can match it back, and numeric ids go in unquoted.
        /// </summary>
        public int AddCustomerAssignedProduct(CustomerAssignedProduct customerAssignedProduct)
        {
            string query = $"insert into CustomerAssignedProduct(CustomerType,CustomerId,ProductCategoryId,ProductId,ProductSerialNoOrId,AssignedType,InvoiceIdOrCashMemoId,AssignDate,CreatedBy,CreatedDate,LastUpdatedDate,UpdatedBy) values('{Escape(customerAssignedProduct.CustomerType)}',{customerAssignedProduct.CustomerId.ToString()},{customerAssignedProduct.ProductCategoryId.ToString()},{customerAssignedProduct.ProductId.ToString()},'{Escape(customerAssignedProduct.ProductSerialNoOrId)}','{customerAssignedProduct.AssignedType.ToString()}',{customerAssignedProduct.InvoiceIdOrCashMemoId.ToString()},{DateTime.Now.DateTimeToUnixSeconds()},'{Escape(customerAssignedProduct.CreatedBy)}',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,'{Escape(customerAssignedProduct.UpdatedBy)}')";

            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);

        }

        /// <summary>
        /// Overwrites every column except AssignDate and CreatedDate on the row whose Id matches
        /// the object's Id, and resets LastUpdatedDate to CURRENT_TIMESTAMP; if no row has that Id,
        /// the statement changes nothing.
        /// </summary>
        public int UpdateCustomerAssignedProduct(CustomerAssignedProduct customerAssignedProduct)
        {
            string query = $"update CustomerAssignedProduct set CustomerType='{Escape(customerAssignedProduct.CustomerType)}',CustomerId={customerAssignedProduct.CustomerId.ToString()},ProductCategoryId={customerAssignedProduct.ProductCategoryId.ToString()},ProductId={customerAssignedProduct.ProductId.ToString()},ProductSerialNoOrId='{Escape(customerAssignedProduct.ProductSerialNoOrId)}',AssignedType='{customerAssignedProduct.AssignedType.ToString()}',InvoiceIdOrCashMemoId={customerAssignedProduct.InvoiceIdOrCashMemoId.ToString()},CreatedBy='{Escape(customerAssignedProduct.CreatedBy)}',LastUpdatedDate=CURRENT_TIMESTAMP,UpdatedBy='{Escape(customerAssignedProduct.UpdatedBy)}' where Id={customerAssignedProduct.Id.ToString()}";
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }

        /// <summary>
        /// Removes the single row with this Id; an Id with no row deletes nothing.
        /// </summary>
        public int DeleteCustomerAssignedProduct(int Id)
        {
            string query = $"delete from CustomerAssignedProduct where Id={Id.ToString()}";
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }

        /// <summary>
        /// Returns every row of the table, in the order SQLite yields them, as a new list; an empty
        /// table gives an empty list rather than null.
        /// </summary>
        public List<CustomerAssignedProduct> GetCustomerAssignedProduct()
        {
            // AssignDate is turned from Unix seconds into 'YYYY-MM-DD HH:MM:SS' text here so
            // GetDateTime below can parse it the same way as the CURRENT_TIMESTAMP columns.
            string query = "select Id,CustomerType,CustomerId,ProductCategoryId,ProductId,ProductSerialNoOrId,AssignedType,InvoiceIdOrCashMemoId,datetime(AssignDate, 'unixepoch') as AssignDate,CreatedBy,CreatedDate,LastUpdatedDate,UpdatedBy from CustomerAssignedProduct";
            List<CustomerAssignedProduct> customerAssignedProducts = new List<CustomerAssignedProduct>();
            using (SqliteConnection con = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.CommandText = query;

                // Any failure while reading is rethrown unchanged; the finally block closes the
                // connection before the using block disposes it.
                try
                {
                    using (SqliteDataReader dataReader = cmd.ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            // AssignedType text is matched against enum names: "Invoice" maps to
                            // Invoice, "CashMemo" maps to CashMemo, and any other value, including
                            // "SelfAssetController" or an unexpected string, falls through to
                            // SelfAssetController.
                            customerAssignedProducts.Add(new CustomerAssignedProduct()
                            {
                                Id = dataReader.GetInt32("Id"),
                                CustomerType = dataReader.GetString("CustomerType"),
                                CustomerId = dataReader.GetInt32("CustomerId"),
                                ProductCategoryId = dataReader.GetInt32("ProductCategoryId"),
                                ProductId = dataReader.GetInt32("ProductId"),
                                ProductSerialNoOrId = dataReader.GetString("ProductSerialNoOrId"),
                                AssignedType = dataReader.GetString("AssignedType") == AssignType.Invoice.ToString() ? AssignType.Invoice : dataReader.GetString("AssignedType") == AssignType.CashMemo.ToString() ? AssignType.CashMemo : AssignType.SelfAssetController,
                                InvoiceIdOrCashMemoId = dataReader.GetInt32("InvoiceIdOrCashMemoId"),
                                AssignDate = dataReader.GetDateTime("AssignDate"),
                                CreatedDate = dataReader.GetDateTime("CreatedDate"),
                                LastUpdatedDate = dataReader.GetDateTime("LastUpdatedDate"),
                                CreatedBy = dataReader.GetString("CreatedBy"),
                                UpdatedBy = dataReader.GetString("UpdatedBy")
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

                    con.Close();
                }
            }

            return customerAssignedProducts;


        }

        /// <summary>
        /// Runs the same read and mapping as GetCustomerAssignedProduct, but appends the caller's
        /// filter verbatim after where. The filter must therefore be a complete SQL condition on
        /// this table's columns, e.g. "CustomerId=5 and AssignedType='Invoice'". A null or empty
        /// filter leaves a bare where, and ExecuteReader throws.
        /// </summary>
        public List<CustomerAssignedProduct> GetCustomerAssignedProductByFilter(string filter)
        {
            string query = "select Id,CustomerType,CustomerId,ProductCategoryId,ProductId,ProductSerialNoOrId,AssignedType,InvoiceIdOrCashMemoId,datetime(AssignDate, 'unixepoch') as AssignDate,CreatedBy,CreatedDate,LastUpdatedDate,UpdatedBy from CustomerAssignedProduct where " + filter;
            List<CustomerAssignedProduct> customerAssignedProducts = new List<CustomerAssignedProduct>();
            using (SqliteConnection con = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.CommandText = query;

                try
                {
                    using (SqliteDataReader dataReader = cmd.ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            // This mapping mirrors the one in GetCustomerAssignedProduct column
                            // for column, so a column added to one select needs the same change in
                            // both places.
                            customerAssignedProducts.Add(new CustomerAssignedProduct()
                            {
                                Id = dataReader.GetInt32("Id"),
                                CustomerType = dataReader.GetString("CustomerType"),
                                CustomerId = dataReader.GetInt32("CustomerId"),
                                ProductCategoryId = dataReader.GetInt32("ProductCategoryId"),
                                ProductId = dataReader.GetInt32("ProductId"), 
                                ProductSerialNoOrId = dataReader.GetString("ProductSerialNoOrId"),
                                AssignedType = dataReader.GetString("AssignedType") == AssignType.Invoice.ToString() ? AssignType.Invoice : dataReader.GetString("AssignedType") == AssignType.CashMemo.ToString() ? AssignType.CashMemo : AssignType.SelfAssetController,

                                InvoiceIdOrCashMemoId = dataReader.GetInt32("InvoiceIdOrCashMemoId"),
                                AssignDate = dataReader.GetDateTime("AssignDate"),
                                CreatedDate = dataReader.GetDateTime("CreatedDate"),
                                LastUpdatedDate = dataReader.GetDateTime("LastUpdatedDate"),
                                CreatedBy = dataReader.GetString("CreatedBy"),
                                UpdatedBy = dataReader.GetString("UpdatedBy")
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

                    con.Close();
                }
            }

            // Empty when no row satisfies the filter.
            return customerAssignedProducts;
        }
    }
}
