/*
 * Reads and writes rows of the Products table in a SQLite database, and every method opens its own
 * connection from the helper's connection string. The insert and the update build their statements
 * with named placeholders and share AddProductParameters to bind the product fields, while the
 * database fills in the timestamps. The four read methods use the same column list with different
 * where clauses and map each row into a Product. When a row has a secondary unit, the read methods
 * convert its stock and purchase price. No connection or command is kept between calls, so the
 * methods can be called in any order.
 */
using ExpanceTracker.Models;
using ExpanceTracker.Utility;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;

namespace ExpenseTracker.Services
{
    public class ProductService
    {
        /// <summary>
        /// Created once for each ProductService, and only its ConnectionString is read here, so
        /// every method connects to the same database.
        /// </summary>
        private readonly SqlLiteHelper _sqlLiteHelper;
        public ProductService() 
        {
            // The helper is built here rather than passed in, so each ProductService has its own
            // instance.
            _sqlLiteHelper = new SqlLiteHelper();
        }

        /// <summary>
        /// Turns any value into text for binding: null becomes an empty string, and anything else
        /// becomes its ToString() result. Text columns written by this class therefore get empty
        /// strings instead of NULL. Example: a null ProductDescription is bound as an empty string.
        /// </summary>
        private static object TextValue(object value)
        {
            return value?.ToString() ?? string.Empty;
        }

        private static void AddProductParameters(SqliteCommand sqliteCommand, Product product)
        {
            // Adding the Product Name
            sqliteCommand.Parameters.AddWithValue("@ProductName", TextValue(product.ProductName));

            // Adding the Product Barcode
            sqliteCommand.Parameters.AddWithValue("@ProductCode", TextValue(product.ProductCode));

            //Adding the Category Name
            sqliteCommand.Parameters.AddWithValue("@CategoryName", TextValue(product.CategoryName));

            // Adding the Current Stock
            sqliteCommand.Parameters.AddWithValue("@CurrentStock", product.CurrentStock);

            // Adding the Low Stock Quantity
            sqliteCommand.Parameters.AddWithValue("@LowStockQuantity", product.LowStockQuantity);

            // Adding the Product Notes
            sqliteCommand.Parameters.AddWithValue("@ProductDescription", TextValue(product.ProductDescription));

            // Adding the Product Price
            sqliteCommand.Parameters.AddWithValue("@SalesPrice", product.SalesPrice);

            //Adding the Product Purchase Price
            sqliteCommand.Parameters.AddWithValue("@PurchasePrice", product.PurchasePrice);

            // Adding the Product MRP
            sqliteCommand.Parameters.AddWithValue("@MRP", product.MRP);

            // Adding the Product Tax
            sqliteCommand.Parameters.AddWithValue("@HSNCode", TextValue(product.HSNCode));

            //Adding the Product GST Tax Rate
            sqliteCommand.Parameters.AddWithValue("@GSTTaxRate", product.GSTTaxRate);

            // Adding the Primary Unit
            sqliteCommand.Parameters.AddWithValue("@PrimaryUnit", TextValue(product.PrimaryUnit));

            // Adding the boolean property to specify if the Secondary Unit is being added or not
            sqliteCommand.Parameters.AddWithValue("@IsSecondaryUnit", product.IsSecondaryUnit == true ? 1 : 0);

            // Adding the Secondary Unit
            sqliteCommand.Parameters.AddWithValue("@SecondaryUnit", TextValue(product.SecondaryUnit));

            // Adding the unit conversion
            sqliteCommand.Parameters.AddWithValue("@Conversion", product.Conversion);

            // Adding the Product Status
            sqliteCommand.Parameters.AddWithValue("@IsActive", product.IsProductActive == true ? 1 : 0);

            // Adding the Updating User
            sqliteCommand.Parameters.AddWithValue("@UpdatedBy", TextValue(product.UpdatedBy));

            // Adding the Creating User
            sqliteCommand.Parameters.AddWithValue("@CreatedBy", TextValue(product.CreatedBy));
        }

        /// <summary>
        /// Inserts one row and does not write product.Id. The twenty columns are matched by
        /// position to the twenty values that follow, so the two lists must stay in the same order.
        /// </summary>
        public void AddProduct(Product product)
        {
            string sql = "insert into Products(ProductName,ProductCode,CategoryName,CurrentStock,LowStockQuantity,ProductDescription,SalesPrice,PurchasePrice,MRP,HSNCode,GSTTaxRate,PrimaryUnit,IsSecondaryUnit,SecondaryUnit,Conversion,IsActive,CreatedDate,LastUpdatedDate,UpdatedBy,CreatedBy) VALUES(";
            // Sixteen bound placeholders, in the same order as the first sixteen columns; the two
            // timestamps and the two user placeholders come after them.
            sql += "@ProductName,@ProductCode,@CategoryName,@CurrentStock,@LowStockQuantity,@ProductDescription,@SalesPrice,@PurchasePrice,@MRP,@HSNCode,@GSTTaxRate,@PrimaryUnit,@IsSecondaryUnit,@SecondaryUnit,@Conversion,@IsActive,";

            // Adding the Product Created Date and Last Updated Date
            sql += "CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,";

            // Adding the Updating User and Creating User
            sql += "@UpdatedBy,@CreatedBy";

            // Closing the statement
            sql += ")";

            // CreatedDate and LastUpdatedDate come from SQLite's CURRENT_TIMESTAMP, which is UTC
            // time stored as text, not from the Product. The using block disposes the connection
            // even if execution throws, and the exception then reaches the caller.
            using (SqliteConnection sqliteConnection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                sqliteConnection.Open();
                SqliteCommand sqliteCommand = sqliteConnection.CreateCommand();
                sqliteCommand.CommandText = sql;
                AddProductParameters(sqliteCommand, product);
                // The affected-row count is discarded, so the caller gets no confirmation beyond
                // the absence of an exception.
                sqliteCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Overwrites every editable column of the row whose Id equals product.Id, including
        /// CreatedBy, and refreshes LastUpdatedDate; CreatedDate is left as it was. If no row has
        /// that Id, nothing changes and no error is raised.
        /// </summary>
        public void UpdateProduct(Product product)
        {
            string sql = "update Products set ";
            sql += "ProductName=@ProductName,ProductCode=@ProductCode,CategoryName=@CategoryName,CurrentStock=@CurrentStock,LowStockQuantity=@LowStockQuantity,";
            sql += "ProductDescription=@ProductDescription,SalesPrice=@SalesPrice,PurchasePrice=@PurchasePrice,MRP=@MRP,HSNCode=@HSNCode,GSTTaxRate=@GSTTaxRate,";
            sql += "PrimaryUnit=@PrimaryUnit,IsSecondaryUnit=@IsSecondaryUnit,SecondaryUnit=@SecondaryUnit,Conversion=@Conversion,IsActive=@IsActive,";

            // Adding the Product Last Updated Date
            sql += "LastUpdatedDate=CURRENT_TIMESTAMP,";

            // Adding the Updating User and Creating User
            sql += "UpdatedBy=@UpdatedBy,CreatedBy=@CreatedBy";

            // Specifying which record to update
            sql += " where Id=@Id";

            using (SqliteConnection sqliteConnection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                sqliteConnection.Open();
                SqliteCommand sqliteCommand = sqliteConnection.CreateCommand();
                sqliteCommand.CommandText = sql;
                AddProductParameters(sqliteCommand, product);
                // @Id is bound here because AddProductParameters covers only the shared fields.
                sqliteCommand.Parameters.AddWithValue("@Id", product.Id);
                sqliteCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Removes the row with the given Id. A null Id is bound as an empty string through
        /// TextValue.
        /// </summary>
        public void DeleteProduct(string Id)
        {
            string sql = "delete from Products where Id=@Id";
            using (SqliteConnection sqliteConnection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                sqliteConnection.Open();
                SqliteCommand sqliteCommand = sqliteConnection.CreateCommand();
                sqliteCommand.CommandText = sql;
                sqliteCommand.Parameters.AddWithValue("@Id", TextValue(Id));
                sqliteCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns every product with the newest CreatedDate first; an empty table gives an empty
        /// list.
        /// </summary>
        public List<Product> GetProducts()
        {
            List<Product> products = new List<Product>();
            // The reader below looks columns up by name, so a column renamed in this select must
            // be renamed in the mapping too.
            string sql = "select Id,ProductName,ProductCode,CategoryName,CurrentStock,LowStockQuantity,ProductDescription,SalesPrice,PurchasePrice,MRP,HSNCode,GSTTaxRate,PrimaryUnit,IsSecondaryUnit,SecondaryUnit,Conversion,IsActive,CreatedDate,LastUpdatedDate from Products order by CreatedDate desc";
            // This connection is not in a using block, so the finally block below closes it
            // whether reading succeeds or throws.
            SqliteConnection sqliteConnection = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            sqliteConnection.Open();

            SqliteCommand sqliteCommand = sqliteConnection.CreateCommand();
            sqliteCommand.CommandText = sql;

            try
            {
                // The reader is disposed by its using block before the finally block closes the
                // connection.
                using (SqliteDataReader sqliteDataReader = sqliteCommand.ExecuteReader())
                {
                    while (sqliteDataReader.Read())
                    {
                        // Rows with IsSecondaryUnit equal to 1 are converted on read: CurrentStock
                        // and LowStockQuantity are divided by Conversion, and PurchasePrice is
                        // multiplied by it. SalesPrice and MRP are read unchanged. Example: stored
                        // values CurrentStock 24, LowStockQuantity 6, PurchasePrice 5 and
                        // Conversion 12 give 2, 0.5 and 60. Each flag becomes true only for the
                        // stored value 1. Both timestamps are parsed from their text with
                        // Convert.ToDateTime.
                        products.Add(new Product
                        {
                            Id = sqliteDataReader.GetInt32("Id"),
                            CategoryName = sqliteDataReader.GetString("CategoryName"),
                            ProductName = sqliteDataReader.GetString("ProductName"),
                            ProductCode = sqliteDataReader.GetString("ProductCode"),
                            ProductDescription =sqliteDataReader.GetString("ProductDescription"),

                            // for getting corrosponding Stock value based on primary unit and secondary unit availability
                            CurrentStock = sqliteDataReader.GetInt32("IsSecondaryUnit") == 1 ? sqliteDataReader.GetFloat("CurrentStock") / sqliteDataReader.GetFloat("Conversion") : sqliteDataReader.GetFloat("CurrentStock"),
                            LowStockQuantity = sqliteDataReader.GetInt32("IsSecondaryUnit") == 1 ? sqliteDataReader.GetFloat("LowStockQuantity") / sqliteDataReader.GetFloat("Conversion") : sqliteDataReader.GetFloat("LowStockQuantity"),
                            SalesPrice = sqliteDataReader.GetFloat("SalesPrice"),

                            //for getting unit conversions to the respective Purchasing prices
                            PurchasePrice = sqliteDataReader.GetInt32("IsSecondaryUnit") == 1 ? sqliteDataReader.GetFloat("PurchasePrice") * sqliteDataReader.GetFloat("Conversion") : sqliteDataReader.GetFloat("PurchasePrice"),

                            MRP = sqliteDataReader.GetFloat("MRP"),
                            HSNCode = sqliteDataReader.GetString("HSNCode"),
                            GSTTaxRate = sqliteDataReader.GetFloat("GSTTaxRate"),
                            PrimaryUnit = sqliteDataReader.GetString("PrimaryUnit"),
                            IsSecondaryUnit = sqliteDataReader.GetInt32("IsSecondaryUnit") == 1 ? true : false,
                            SecondaryUnit = sqliteDataReader.GetString("SecondaryUnit"),
                            Conversion =  sqliteDataReader.GetFloat("Conversion"),
                            IsProductActive = sqliteDataReader.GetInt32("IsActive") == 1 ? true : false,
                            CreatedDate = Convert.ToDateTime(sqliteDataReader.GetString("CreatedDate")),
                            UpdatedDate = Convert.ToDateTime(sqliteDataReader.GetString("LastUpdatedDate")),
                        });
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows the exception unchanged, with its stack trace; the finally block still
                // closes the connection as the exception leaves.
                throw;
            }
            finally
            {
                sqliteConnection.Close();
            }
            return products;
        }

        /// <summary>
        /// Returns products whose CategoryName and ProductName both equal the arguments exactly,
        /// newest first. A null argument is compared as an empty string.
        /// </summary>
        public List<Product> SearchByProductNameAndCategory(string category,string productName)
        {
            List<Product> products = new List<Product>();
            string sql = "select Id,ProductName,ProductCode,CategoryName,CurrentStock,LowStockQuantity,ProductDescription,SalesPrice,PurchasePrice,MRP,HSNCode,GSTTaxRate,PrimaryUnit,IsSecondaryUnit,SecondaryUnit,Conversion,IsActive,CreatedDate,LastUpdatedDate from Products";
            // Additional Filter
            sql += " where CategoryName = @category and ProductName=@productName ";
            sql += " order by CreatedDate desc";
            // As in GetProducts, the finally block closes this connection instead of a using
            // block.
            SqliteConnection sqliteConnection = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            sqliteConnection.Open();

            SqliteCommand sqliteCommand = sqliteConnection.CreateCommand();
            sqliteCommand.CommandText = sql;
            sqliteCommand.Parameters.AddWithValue("@category", category ?? string.Empty);
            sqliteCommand.Parameters.AddWithValue("@productName", productName ?? string.Empty);

            try
            {
                using (SqliteDataReader sqliteDataReader = sqliteCommand.ExecuteReader())
                {
                    while (sqliteDataReader.Read())
                    {
                        // Same mapping and unit conversion as in GetProducts.
                        products.Add(new Product
                        {
                            Id = sqliteDataReader.GetInt32("Id"),
                            CategoryName = sqliteDataReader.GetString("CategoryName"),
                            ProductName = sqliteDataReader.GetString("ProductName"),
                            ProductCode = sqliteDataReader.GetString("ProductCode"),
                            ProductDescription = sqliteDataReader.GetString("ProductDescription"),

                            // for getting corrosponding Stock value based on primary unit and secondary unit availability
                            CurrentStock = sqliteDataReader.GetInt32("IsSecondaryUnit") == 1 ? sqliteDataReader.GetFloat("CurrentStock") / sqliteDataReader.GetFloat("Conversion") : sqliteDataReader.GetFloat("CurrentStock"),
                            LowStockQuantity = sqliteDataReader.GetInt32("IsSecondaryUnit") == 1 ? sqliteDataReader.GetFloat("LowStockQuantity") / sqliteDataReader.GetFloat("Conversion") : sqliteDataReader.GetFloat("LowStockQuantity"),
                            SalesPrice = sqliteDataReader.GetFloat("SalesPrice"),

                            //for getting unit conversions to the respective Purchasing prices
                            PurchasePrice = sqliteDataReader.GetInt32("IsSecondaryUnit") == 1 ? sqliteDataReader.GetFloat("PurchasePrice") * sqliteDataReader.GetFloat("Conversion") : sqliteDataReader.GetFloat("PurchasePrice"),

                            MRP = sqliteDataReader.GetFloat("MRP"),
                            HSNCode = sqliteDataReader.GetString("HSNCode"),
                            GSTTaxRate = sqliteDataReader.GetFloat("GSTTaxRate"),
                            PrimaryUnit = sqliteDataReader.GetString("PrimaryUnit"),
                            IsSecondaryUnit = sqliteDataReader.GetInt32("IsSecondaryUnit") == 1 ? true : false,
                            SecondaryUnit = sqliteDataReader.GetString("SecondaryUnit"),
                            Conversion = sqliteDataReader.GetFloat("Conversion"),
                            IsProductActive = sqliteDataReader.GetInt32("IsActive") == 1 ? true : false,
                            CreatedDate = Convert.ToDateTime(sqliteDataReader.GetString("CreatedDate")),
                            UpdatedDate = Convert.ToDateTime(sqliteDataReader.GetString("LastUpdatedDate")),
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
                sqliteConnection.Close();
            }
            return products;
        }

        /// <summary>
        /// Filters on one column named by key. The key is placed into the SQL text as given, so it
        /// must be a column of Products; only value is bound as a parameter. With isUseLike, value
        /// is wrapped in percent signs for a substring match; otherwise it must match exactly.
        /// Example: key ProductCode, value AB and isUseLike true give where ProductCode like
        /// '%AB%'.
        /// </summary>
        public List<Product> SearchByProductKeyValue(string key, string value, bool isUseLike = false)
        {
            List<Product> products = new List<Product>();
            string sql = "select Id,ProductName,ProductCode,CategoryName,CurrentStock,LowStockQuantity,ProductDescription,SalesPrice,PurchasePrice,MRP,HSNCode,GSTTaxRate,PrimaryUnit,IsSecondaryUnit,SecondaryUnit,Conversion,IsActive,CreatedDate,LastUpdatedDate from Products";
            if (isUseLike)
            {
                sql += $" where {key} like @value order by CreatedDate desc";
            }
            else
            {
                sql += $" where {key} = @value order by CreatedDate desc";
            }
          
            SqliteConnection sqliteConnection = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            sqliteConnection.Open();

            SqliteCommand sqliteCommand = sqliteConnection.CreateCommand();
            sqliteCommand.CommandText = sql;
            // With isUseLike, a null value concatenates to %%, which matches every non-NULL entry;
            // SQLite's LIKE also ignores ASCII letter case by default. Without isUseLike, a null
            // value is bound as an empty string.
            sqliteCommand.Parameters.AddWithValue("@value", isUseLike ? "%" + value + "%" : (value ?? string.Empty));

            try
            {
                using (SqliteDataReader sqliteDataReader = sqliteCommand.ExecuteReader())
                {
                    while (sqliteDataReader.Read())
                    {
                        // Same mapping and unit conversion as in GetProducts.
                        products.Add(new Product
                        {
                            Id = sqliteDataReader.GetInt32("Id"),
                            CategoryName = sqliteDataReader.GetString("CategoryName"),
                            ProductName = sqliteDataReader.GetString("ProductName"),
                            ProductCode = sqliteDataReader.GetString("ProductCode"),
                            ProductDescription = sqliteDataReader.GetString("ProductDescription"),

                            // for getting corrosponding Stock value based on primary unit and secondary unit availability
                            CurrentStock = sqliteDataReader.GetInt32("IsSecondaryUnit") == 1 ? sqliteDataReader.GetFloat("CurrentStock") / sqliteDataReader.GetFloat("Conversion") : sqliteDataReader.GetFloat("CurrentStock"),
                            LowStockQuantity = sqliteDataReader.GetInt32("IsSecondaryUnit") == 1 ? sqliteDataReader.GetFloat("LowStockQuantity") / sqliteDataReader.GetFloat("Conversion") : sqliteDataReader.GetFloat("LowStockQuantity"),

                            SalesPrice = sqliteDataReader.GetFloat("SalesPrice"),

                            //for getting unit conversions to the respective Purchasing prices
                            PurchasePrice = sqliteDataReader.GetInt32("IsSecondaryUnit") == 1 ? sqliteDataReader.GetFloat("PurchasePrice") * sqliteDataReader.GetFloat("Conversion") : sqliteDataReader.GetFloat("PurchasePrice"),

                            MRP = sqliteDataReader.GetFloat("MRP"),
                            HSNCode = sqliteDataReader.GetString("HSNCode"),
                            GSTTaxRate = sqliteDataReader.GetFloat("GSTTaxRate"),
                            PrimaryUnit = sqliteDataReader.GetString("PrimaryUnit"),
                            IsSecondaryUnit = sqliteDataReader.GetInt32("IsSecondaryUnit") == 1 ? true : false,
                            SecondaryUnit = sqliteDataReader.GetString("SecondaryUnit"),
                            Conversion = sqliteDataReader.GetFloat("Conversion"),
                            IsProductActive = sqliteDataReader.GetInt32("IsActive") == 1 ? true : false,
                            CreatedDate = Convert.ToDateTime(sqliteDataReader.GetString("CreatedDate")),
                            UpdatedDate = Convert.ToDateTime(sqliteDataReader.GetString("LastUpdatedDate")),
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
                sqliteConnection.Close();
            }
            return products;
        }

        /// <summary>
        /// Appends filter after "where" as raw SQL text, so it must be a complete, non-empty
        /// condition that uses Products column names and literal values. No parameters are bound
        /// and no order by is added, so rows come back in whatever order SQLite returns them.
        /// </summary>
        public List<Product> SearchBySqlFilter(string filter)
        {
            List<Product> products = new List<Product>();

            string sql = "select Id,ProductName,ProductCode,CategoryName,CurrentStock,LowStockQuantity,ProductDescription,SalesPrice,PurchasePrice,MRP,HSNCode,GSTTaxRate,PrimaryUnit,IsSecondaryUnit,SecondaryUnit,Conversion,IsActive,CreatedDate,LastUpdatedDate from Products";
            // Additional Filter
            sql += " where " + filter;
            SqliteConnection sqliteConnection = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            sqliteConnection.Open();

            SqliteCommand sqliteCommand = sqliteConnection.CreateCommand();
            sqliteCommand.CommandText = sql;

            try
            {
                using (SqliteDataReader sqliteDataReader = sqliteCommand.ExecuteReader())
                {
                    while (sqliteDataReader.Read())
                    {
                        // Same mapping and unit conversion as in GetProducts.
                        products.Add(new Product
                        {
                            Id = sqliteDataReader.GetInt32("Id"),
                            CategoryName = sqliteDataReader.GetString("CategoryName"),
                            ProductName = sqliteDataReader.GetString("ProductName"),
                            ProductCode = sqliteDataReader.GetString("ProductCode"),
                            ProductDescription = sqliteDataReader.GetString("ProductDescription"),

                            // for getting corrosponding Stock value based on primary unit and secondary unit availability
                            CurrentStock = sqliteDataReader.GetInt32("IsSecondaryUnit") == 1 ? sqliteDataReader.GetFloat("CurrentStock") / sqliteDataReader.GetFloat("Conversion") : sqliteDataReader.GetFloat("CurrentStock"),
                            LowStockQuantity = sqliteDataReader.GetInt32("IsSecondaryUnit") == 1 ? sqliteDataReader.GetFloat("LowStockQuantity") / sqliteDataReader.GetFloat("Conversion") : sqliteDataReader.GetFloat("LowStockQuantity"),

                            SalesPrice = sqliteDataReader.GetFloat("SalesPrice"),
                            //for getting unit conversions to the respective Purchasing prices
                            PurchasePrice = sqliteDataReader.GetInt32("IsSecondaryUnit") == 1 ? sqliteDataReader.GetFloat("PurchasePrice") * sqliteDataReader.GetFloat("Conversion") : sqliteDataReader.GetFloat("PurchasePrice"),


                            MRP = sqliteDataReader.GetFloat("MRP"),
                            HSNCode = sqliteDataReader.GetString("HSNCode"),
                            GSTTaxRate = sqliteDataReader.GetFloat("GSTTaxRate"),
                            PrimaryUnit = sqliteDataReader.GetString("PrimaryUnit"),
                            IsSecondaryUnit = sqliteDataReader.GetInt32("IsSecondaryUnit") == 1 ? true : false,
                            SecondaryUnit = sqliteDataReader.GetString("SecondaryUnit"),
                            Conversion = sqliteDataReader.GetFloat("Conversion"),
                            IsProductActive = sqliteDataReader.GetInt32("IsActive") == 1 ? true : false,
                            CreatedDate = Convert.ToDateTime(sqliteDataReader.GetString("CreatedDate")),
                            UpdatedDate = Convert.ToDateTime(sqliteDataReader.GetString("LastUpdatedDate")),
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
                sqliteConnection.Close();
            }
            return products;
        }
    }
}
