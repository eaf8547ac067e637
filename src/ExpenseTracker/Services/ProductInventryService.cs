/*
 * Reads and writes stock entries in the SQLite ProductInventry table, and builds per-product stock
 * totals by joining that table to Products. Write methods build SQL text with escaped, quoted
 * values and pass it to the helper to run. Read methods open their own connection from the
 * helper's connection string, map each row to a model, and return a list ordered by CreatedDate,
 * newest first. The three Product queries share one join that sums Quantity per product. Some
 * methods take a column name or a whole condition from the caller and place it in the statement as
 * written.
 */
using System.Data;
using ExpanceTracker.Models;
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using Microsoft.Data.Sqlite;

namespace ExpenseTracker.Services
{

    /// <summary>
    /// Every method builds a complete SQL string and runs it at once. No connection or transaction
    /// spans two calls, so calls can be made in any order.
    /// </summary>
    public class ProductInventryService
    {

        /// <summary>
        /// Write methods send their statements through this helper. Read methods take only its
        /// ConnectionString from it and manage their own connection and reader.
        /// </summary>
        private readonly SqlLiteHelper _sqlLiteHelper;
        public ProductInventryService()
        {
            // Each service instance creates its own helper. Nothing is shared between instances
            // except whatever the helper's connection string points at.
            _sqlLiteHelper = new SqlLiteHelper();
        }

        /// <summary>
        /// Makes a value safe to place inside single-quoted SQL literals by doubling each quote, so
        /// O'Neil becomes O''Neil.
        /// </summary>
        private static string Escape(string value)
        {
            // A null value stays null. Interpolating null produces an empty string, so the column
            // receives '' rather than SQL NULL.
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Inserts one stock entry. Id is left for the database to assign, and CreatedDate and
        /// LastUpdatedDate are set by SQLite rather than taken from the model.
        /// </summary>
        public void AddProductInventry(ProductInventry productInventry)
        {
            var query = $"insert into ProductInventry(ProductId,StockOutStatus,StockOutNo,PrimaryUnit,IsSecondaryUnit,SecondaryUnit,Quantity,PurchasePrice,SalePrice,StockEnteryDate,AdditionalNotes,IsMainEntry,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy)";
            // FormattableString.Invariant formats the numbers with a period as the decimal
            // separator, so 12.5 never becomes 12,5, which would add an extra value to the list.
            // Booleans are written as 1 or 0 because SQLite has no boolean type, and true == 1 is
            // how the readers below turn them back.
            query += FormattableString.Invariant($" values({productInventry.ProductId},'{Escape(productInventry.StockOutStatus)}','{Escape(productInventry.StockOutNo)}','{Escape(productInventry.PrimaryUnit)}',{(productInventry.IsSecondaryUnit == true ? 1 : 0)},'{Escape(productInventry.SecondaryUnit)}',{productInventry.Quantity},{productInventry.PurchasePrice},{productInventry.SalePrice},'{productInventry.StockEnteryDate.ToString("yyyy-MM-dd HH:mm:ss")}','{Escape(productInventry.AdditionalNotes)}',{(productInventry.IsMainEntry == true ? 1 : 0)},CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,'{Escape(productInventry.CreatedBy)}','{Escape(productInventry.UpdatedBy)}')");
            // No parameters are passed because every value is already embedded in the SQL text.
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, null);

        }

        /// <summary>
        /// Overwrites every editable column of the row whose Id matches productInventry.Id.
        /// CreatedDate and CreatedBy are left untouched, and LastUpdatedDate is refreshed by
        /// SQLite.
        /// </summary>
        public void UpdateProductInventry(ProductInventry productInventry)
        {
            // The entry date uses the same yyyy-MM-dd HH:mm:ss text shape as SQLite's
            // CURRENT_TIMESTAMP, so stored dates sort correctly as text and parse back with
            // Convert.ToDateTime. If no row has that Id, the statement matches nothing.
            var query = FormattableString.Invariant($"update ProductInventry set ProductId={productInventry.ProductId},StockOutStatus='{Escape(productInventry.StockOutStatus)}',StockOutNo='{Escape(productInventry.StockOutNo)}',PrimaryUnit='{Escape(productInventry.PrimaryUnit)}',IsSecondaryUnit={(productInventry.IsSecondaryUnit == true ? 1 : 0)},SecondaryUnit='{Escape(productInventry.SecondaryUnit)}',Quantity={productInventry.Quantity},PurchasePrice={productInventry.PurchasePrice},SalePrice={productInventry.SalePrice},StockEnteryDate='{productInventry.StockEnteryDate.ToString("yyyy-MM-dd HH:mm:ss")}',AdditionalNotes='{Escape(productInventry.AdditionalNotes)}',IsMainEntry={(productInventry.IsMainEntry == true ? 1 : 0)},LastUpdatedDate=CURRENT_TIMESTAMP,UpdatedBy='{Escape(productInventry.UpdatedBy)}' where Id={productInventry.Id}");
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, null);

        }

        /// <summary>
        /// Removes a single stock entry by its own Id. The value is an int, so it can be
        /// interpolated without quoting or culture concerns.
        /// </summary>
        public void DeleteProductInventry(int Id)
        {
            var query = $"delete from ProductInventry where Id={Id}";
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, null);
        }
        /// <summary>
        /// Removes every stock entry belonging to one product. This clears all the rows that the
        /// stock queries below sum for that product.
        /// </summary>
        public void DeleteProductInventryByProductId(int productId)
        {
            var query = $"delete from ProductInventry where ProductId={productId}";
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, null);
        }

        /// <summary>
        /// Returns every stock entry with no filter, using the same column list and mapping as the
        /// two search methods.
        /// </summary>
        public List<ProductInventry> getProductInvetory()
        {
            List<ProductInventry> productInventries = new List<ProductInventry>();
            string query = "select Id,ProductId,StockOutStatus,StockOutNo,PrimaryUnit,IsSecondaryUnit,SecondaryUnit,Quantity,PurchasePrice,SalePrice,StockEnteryDate,AdditionalNotes,IsMainEntry,CreatedDate,LastUpdatedDate from ProductInventry order by CreatedDate desc";
            // The braces after this using declaration form only an ordinary block. The connection
            // is disposed when the method exits, in addition to the explicit Close in finally.
            using var conn = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            {
                conn.Open();

                SqliteCommand command = conn.CreateCommand();
                command.CommandText = query;
                try
                {
                    // GetInt32 and GetString are called with column names through the System.Data
                    // reader extensions, so the order of columns in the select list does not
                    // matter.
                    using var reader = command.ExecuteReader();
                    {
                        while (reader.Read())
                        {
                            // Flag columns become true only when they hold exactly 1. Stored date
                            // text is parsed with Convert.ToDateTime, which uses the current
                            // culture.
                            productInventries.Add(new ProductInventry
                            {
                                Id = reader.GetInt32("Id"),
                                ProductId = reader.GetInt32("ProductId"),
                                StockOutStatus = reader.GetString("StockOutStatus"),
                                StockOutNo = reader.GetString("StockOutNo"),
                                PrimaryUnit = reader.GetString("PrimaryUnit"),
                                IsSecondaryUnit = reader.GetInt32("IsSecondaryUnit") == 1,
                                SecondaryUnit = reader.GetString("SecondaryUnit"),
                                Quantity = reader.GetFloat("Quantity"),
                                PurchasePrice = reader.GetFloat("PurchasePrice"),
                                SalePrice = reader.GetFloat("SalePrice"),
                                StockEnteryDate = Convert.ToDateTime(reader.GetString("StockEnteryDate")),
                                AdditionalNotes = reader.GetString("AdditionalNotes"),
                                IsMainEntry = reader.GetInt32("IsMainEntry") == 1,
                                LastUpdatedDate = Convert.ToDateTime(reader.GetString("LastUpdatedDate")),
                                CreatedDate = Convert.ToDateTime(reader.GetString("CreatedDate")),
                            });

                        }
                    }
                }


                catch (Exception)
                {
                    // The catch rethrows without wrapping, so callers receive the original
                    // exception and stack trace. A reader or parse error aborts the whole list
                    // rather than skipping the row.
                    throw;
                }
                finally
                {
                    // Runs whether reading succeeded or failed, so the connection is released
                    // before the exception leaves the method.
                    conn.Close();
                }
            }
            return productInventries;
        }


        /// <summary>
        /// Returns entries where one column matches a value. key is inserted as the column name
        /// exactly as given, so it must be a valid ProductInventry column. Only value is escaped
        /// and quoted.
        /// </summary>
        public List<ProductInventry> SearchByProductInventryKeyValue(string key, string value, bool isUseLike = false)
        {
            List<ProductInventry> productInventries = new List<ProductInventry>();
            string query = "select Id,ProductId,StockOutStatus,StockOutNo,PrimaryUnit,IsSecondaryUnit,SecondaryUnit,Quantity,PurchasePrice,SalePrice,StockEnteryDate,AdditionalNotes,IsMainEntry,CreatedDate,LastUpdatedDate from ProductInventry";
            if (isUseLike)
            {
                // Substring match: a value of kg becomes like '%kg%'. Any % or _ inside value also
                // act as wildcards, and SQLite's LIKE ignores ASCII case by default.
                query += $" where {key} like '%{Escape(value)}%' order by CreatedDate desc";
            }
            else
            {
                // Exact match against the value as a text literal. How that compares with a
                // numeric column depends on SQLite's type rules for the column.
                query += $" where {key} = '{Escape(value)}' order by CreatedDate desc";
            }

            using var conn = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            {
                conn.Open();

                SqliteCommand command = conn.CreateCommand();
                command.CommandText = query;
                try
                {
                    using var reader = command.ExecuteReader();
                    {
                        while (reader.Read())
                        {
                            productInventries.Add(new ProductInventry
                            {
                                Id = reader.GetInt32("Id"),
                                ProductId = reader.GetInt32("ProductId"),
                                StockOutStatus = reader.GetString("StockOutStatus"),
                                StockOutNo = reader.GetString("StockOutNo"),
                                PrimaryUnit = reader.GetString("PrimaryUnit"),
                                IsSecondaryUnit = reader.GetInt32("IsSecondaryUnit") == 1,
                                SecondaryUnit = reader.GetString("SecondaryUnit"),
                                Quantity = reader.GetFloat("Quantity"),
                                PurchasePrice = reader.GetFloat("PurchasePrice"),
                                SalePrice = reader.GetFloat("SalePrice"),
                                StockEnteryDate = Convert.ToDateTime(reader.GetString("StockEnteryDate")),
                                AdditionalNotes = reader.GetString("AdditionalNotes"),
                                IsMainEntry = reader.GetInt32("IsMainEntry") == 1,
                                LastUpdatedDate = Convert.ToDateTime(reader.GetString("LastUpdatedDate")),
                                CreatedDate = Convert.ToDateTime(reader.GetString("CreatedDate")),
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
                    conn.Close();
                }
            }
            return productInventries;
        }

        /// <summary>
        /// filter must be a complete SQL condition on ProductInventry columns, such as ProductId=3.
        /// It is placed after where as written.
        /// </summary>
        public List<ProductInventry> SearchInventryByFilter(string filter)
        {
            List<ProductInventry> productInventries = new List<ProductInventry>();
            string query = $"select Id,ProductId,StockOutStatus,StockOutNo,PrimaryUnit,IsSecondaryUnit,SecondaryUnit,Quantity,PurchasePrice,SalePrice,StockEnteryDate,AdditionalNotes,IsMainEntry,CreatedDate,LastUpdatedDate from ProductInventry where {filter} order by CreatedDate desc";


            using var conn = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            {
                conn.Open();

                SqliteCommand command = conn.CreateCommand();
                command.CommandText = query;
                try
                {
                    using var reader = command.ExecuteReader();
                    {
                        while (reader.Read())
                        {
                            productInventries.Add(new ProductInventry
                            {
                                Id = reader.GetInt32("Id"),
                                ProductId = reader.GetInt32("ProductId"),
                                StockOutStatus = reader.GetString("StockOutStatus"),
                                StockOutNo = reader.GetString("StockOutNo"),
                                PrimaryUnit = reader.GetString("PrimaryUnit"),
                                IsSecondaryUnit = reader.GetInt32("IsSecondaryUnit") == 1,
                                SecondaryUnit = reader.GetString("SecondaryUnit"),
                                Quantity = reader.GetFloat("Quantity"),
                                PurchasePrice = reader.GetFloat("PurchasePrice"),
                                SalePrice = reader.GetFloat("SalePrice"),
                                StockEnteryDate = Convert.ToDateTime(reader.GetString("StockEnteryDate")),
                                AdditionalNotes = reader.GetString("AdditionalNotes"),
                                IsMainEntry = reader.GetInt32("IsMainEntry") == 1,
                                LastUpdatedDate = Convert.ToDateTime(reader.GetString("LastUpdatedDate")),
                                CreatedDate = Convert.ToDateTime(reader.GetString("CreatedDate")),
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
                    conn.Close();
                }
            }
            return productInventries;

        }

        /// <summary>
        /// Returns one row for each product, including products with no stock entries, together
        /// with the summed stock. The subquery adds Quantity across all of a product's entries. The
        /// LEFT join keeps products without entries, giving them a NULL CurrentStock.
        /// </summary>
        public List<Product> getProductInvetoryCurrentStock()
        {
            List<Product> productInventries = new List<Product>();
            // quantity is not same for primary and secondary unit primary unit is quntity and secondary is multiplication of conversion and primary unit qui
            string query = $"select p.Id,p.CategoryName,p.ProductName,p.ProductCode,pi.CurrentStock,p.SalesPrice,p.LowStockQuantity,p.PrimaryUnit,p.IsSecondaryUnit,p.SecondaryUnit,p.Conversion from Products p LEFT join  (select ProductId,sum(Quantity) as CurrentStock from ProductInventry group by ProductId) as pi on p.Id=pi.ProductId order by p.CreatedDate DESC";

            using var conn = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            {
                conn.Open();

                SqliteCommand command = conn.CreateCommand();
                command.CommandText = query;
                try
                {
                    using var reader = command.ExecuteReader();
                    {
                        while (reader.Read())
                        {
                            // A NULL CurrentStock is shown as 0. For a product with a secondary
                            // unit, both CurrentStock and LowStockQuantity are divided by
                            // Conversion, so a sum of 24 with Conversion 12 is returned as 2. The
                            // division is float, so a Conversion of 0 gives infinity or NaN rather
                            // than an exception.
                            productInventries.Add(new Product
                            {
                                Id = reader.GetInt32("Id"),
                                CategoryName = reader.GetString("CategoryName"),
                                ProductName = reader.GetString("ProductName"),
                                ProductCode = reader.GetString("ProductCode"),
                                CurrentStock = reader.IsDBNull(reader.GetOrdinal("CurrentStock")) ? 0 : reader.GetInt32("IsSecondaryUnit") == 1 ? reader.GetFloat("CurrentStock")/ reader.GetFloat("Conversion") : reader.GetFloat("CurrentStock"),
                                SalesPrice = reader.GetFloat("SalesPrice"),
                                LowStockQuantity = reader.GetInt32("IsSecondaryUnit") == 1 ? reader.GetFloat("LowStockQuantity") / reader.GetFloat("Conversion") : reader.GetFloat("LowStockQuantity"),
                                PrimaryUnit = reader.GetString("PrimaryUnit"),
                                IsSecondaryUnit = reader.GetInt32("IsSecondaryUnit") == 1,
                                SecondaryUnit = reader.GetString("SecondaryUnit"),
                                Conversion = reader.GetFloat("Conversion"),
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
                    conn.Close();
                }
            }
                return productInventries;
            
        }

        /// <summary>
        /// Same join and mapping as the current-stock query, limited to one category. category is
        /// escaped and quoted, while Filter is appended as a raw SQL condition.
        /// </summary>
        public List<Product> getProductInvetoryWithCategoryFilter(string category, string Filter = "")
        {
            List<Product> productInventries = new List<Product>();
            string query = $"select p.Id,p.CategoryName,p.ProductName,p.ProductCode,pi.CurrentStock,p.SalesPrice,p.LowStockQuantity,p.PrimaryUnit,p.IsSecondaryUnit,p.SecondaryUnit,p.Conversion from Products p LEFT join  (select ProductId,sum(Quantity) as CurrentStock from ProductInventry group by ProductId) as pi on p.Id=pi.ProductId ";
            // An empty or whitespace-only Filter adds no extra condition, leaving only the
            // category test.
            if (string.IsNullOrWhiteSpace(Filter))
            {
                query += $" where p.CategoryName='{Escape(category)}'   order by p.CreatedDate DESC";
            }
            else
            {
                // Filter is joined with and, and can refer to the aliases p and pi, for example
                // pi.CurrentStock < p.LowStockQuantity. Such a condition compares the raw sums,
                // before the Conversion division applied when rows are mapped.
                query += $" where p.CategoryName='{Escape(category)}' and  {Filter} order by p.CreatedDate DESC";
            }

            using var conn = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            {
                conn.Open();

                SqliteCommand command = conn.CreateCommand();
                command.CommandText = query;
                try
                {
                    using var reader = command.ExecuteReader();
                    {
                        while (reader.Read())
                        {
                            productInventries.Add(new Product
                            {
                                Id = reader.GetInt32("Id"),
                                CategoryName = reader.GetString("CategoryName"),
                                ProductName = reader.GetString("ProductName"),
                                ProductCode = reader.GetString("ProductCode"),
                                CurrentStock = reader.IsDBNull(reader.GetOrdinal("CurrentStock")) ? 0 : reader.GetInt32("IsSecondaryUnit") == 1 ? reader.GetFloat("CurrentStock") / reader.GetFloat("Conversion") : reader.GetFloat("CurrentStock"),
                                SalesPrice = reader.GetFloat("SalesPrice"),
                                LowStockQuantity = reader.GetInt32("IsSecondaryUnit") == 1 ? reader.GetFloat("LowStockQuantity") / reader.GetFloat("Conversion") : reader.GetFloat("LowStockQuantity"),
                                PrimaryUnit = reader.GetString("PrimaryUnit"),
                                IsSecondaryUnit = reader.GetInt32("IsSecondaryUnit") == 1,
                                SecondaryUnit = reader.GetString("SecondaryUnit"),
                                Conversion = reader.GetFloat("Conversion"),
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
                    conn.Close();
                }
            }
            return productInventries;

        }

        /// <summary>
        /// Same join and mapping as the current-stock query, but the whole where condition comes
        /// from the caller.
        /// </summary>
        public List<Product> getProductInvetoryWithFilter(string Filter = "")
        {
            List<Product> productInventries = new List<Product>();
            string query = $"select p.Id,p.CategoryName,p.ProductName,p.ProductCode,pi.CurrentStock,p.SalesPrice,p.LowStockQuantity,p.PrimaryUnit,p.IsSecondaryUnit,p.SecondaryUnit,p.Conversion from Products p LEFT join  (select ProductId,sum(Quantity) as CurrentStock from ProductInventry group by ProductId) as pi on p.Id=pi.ProductId ";

            // Filter is placed directly after where. The caller therefore supplies the entire
            // condition, written against the p and pi aliases, and it is checked against undivided
            // values.
            query += $" where  {Filter} order by p.CreatedDate DESC";
            

            using var conn = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            {
                conn.Open();

                SqliteCommand command = conn.CreateCommand();
                command.CommandText = query;
                try
                {
                    using var reader = command.ExecuteReader();
                    {
                        while (reader.Read())
                        {
                            // The mapping matches the other stock queries: NULL stock becomes 0,
                            // and stock and low-stock figures are divided by Conversion for
                            // secondary-unit products.
                            productInventries.Add(new Product
                            {
                                Id = reader.GetInt32("Id"),
                                CategoryName = reader.GetString("CategoryName"),
                                ProductName = reader.GetString("ProductName"),
                                ProductCode = reader.GetString("ProductCode"),
                                CurrentStock = reader.IsDBNull(reader.GetOrdinal("CurrentStock")) ? 0 : reader.GetInt32("IsSecondaryUnit") == 1 ? reader.GetFloat("CurrentStock") / reader.GetFloat("Conversion") : reader.GetFloat("CurrentStock"),
                                SalesPrice = reader.GetFloat("SalesPrice"),
                                LowStockQuantity = reader.GetInt32("IsSecondaryUnit") == 1 ? reader.GetFloat("LowStockQuantity") / reader.GetFloat("Conversion") : reader.GetFloat("LowStockQuantity"),
                                PrimaryUnit = reader.GetString("PrimaryUnit"),
                                IsSecondaryUnit = reader.GetInt32("IsSecondaryUnit") == 1,
                                SecondaryUnit = reader.GetString("SecondaryUnit"),
                                Conversion = reader.GetFloat("Conversion"),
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
                    conn.Close();
                }
            }
            // The list is returned empty, not null, when no product satisfies the filter.
            return productInventries;

        }
    }
}
