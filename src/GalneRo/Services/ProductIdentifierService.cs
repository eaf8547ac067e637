/*
 * Keeps serial numbers or identifiers of products in the ProductIdentifier SQLite table, each tied
 * to a category and a product and flagged as used or unused. Writes build one SQL text statement,
 * with string values escaped by EscapeSqlText, and run it through the shared SqlLiteHelper. Reads
 * open their own SqliteConnection from the helper's connection string and map each row into a
 * ProductIdentifier. The used flag is stored as integer 1 or 0 and read back as a bool.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GalneRo.Models;
using ExpanceTracker.Utility;

namespace GalneRo.Services
{
    public class ProductIdentifierService
    {
        /// <summary>
        /// Created once per service; it executes the writes and supplies the connection string for
        /// the reads.
        /// </summary>
        readonly SqlLiteHelper _sqlLiteHelper;
        public ProductIdentifierService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }

        /// <summary>
        /// Doubles single quotes so a value fits inside a single-quoted SQL literal, for example
        /// A'1 becomes A''1; null stays null and concatenates as nothing, which stores ''.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Inserts one identifier row with both timestamps set by SQLite's CURRENT_TIMESTAMP; Id is
        /// not in the column list. The eight columns and eight values are matched by position.
        /// Returns the count reported by ExecuteInsertUpdateDeleteQuery.
        /// </summary>
        public int AddProductIdentity(ProductIdentifier productIdentifier)
        {
            string addProductIdentityQuery = string.Empty;
            // IsUsed is written as 1 only when it equals true and as 0 otherwise.
            addProductIdentityQuery = "insert into ProductIdentifier(SerialNumberOrId,CategoryId,ProductId,IsUsed,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy) values('"
                + EscapeSqlText(productIdentifier.SerialNumberOrId) + "'," + productIdentifier.CategoryId.ToString() + "," + productIdentifier.ProductId.ToString() + "," + (productIdentifier.IsUsed == true ? 1 : 0).ToString()
                + ",CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,'" + EscapeSqlText(productIdentifier.CreatedBy) + "','" + EscapeSqlText(productIdentifier.UpdatedBy) + "')";

            int count = _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(addProductIdentityQuery);

            return count;
        }

        /// <summary>
        /// Overwrites serial, category, product, used flag and update audit fields of the row whose
        /// Id matches productIdentifier.Id, leaving CreatedDate and CreatedBy alone. SQLite column
        /// names are case-insensitive, so where id matches the Id column.
        /// </summary>
        public int UpdateProductIdentity(ProductIdentifier productIdentifier)
        {
            string updateProductIdentityQuery = string.Empty;
            updateProductIdentityQuery = "update ProductIdentifier set SerialNumberOrId='" + EscapeSqlText(productIdentifier.SerialNumberOrId) + "',CategoryId=" + productIdentifier.CategoryId.ToString() + ",ProductId=" + productIdentifier.ProductId.ToString() + ",IsUsed=" + (productIdentifier.IsUsed == true ? 1 : 0).ToString() + ",LastUpdatedDate=CURRENT_TIMESTAMP,UpdatedBy='" + EscapeSqlText(productIdentifier.UpdatedBy) + "' where id=" + productIdentifier.Id.ToString() + "";

            int count = _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(updateProductIdentityQuery);

            return count;
        }

        /// <summary>
        /// Deletes the row with the given Id; an Id that matches no row changes nothing.
        /// </summary>
        public int DeleteProductIdentity(int id)
        {
            string deleteProductIdentityQuery = string.Empty;
            deleteProductIdentityQuery = "delete from ProductIdentifier where Id=" + id.ToString() + "";
            int count = _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(deleteProductIdentityQuery);

            return count;
        }

        /// <summary>
        /// Reads every identifier row in no guaranteed order. IsUsed is true only for a stored 1,
        /// so any other integer, for example 2, reads as false.
        /// </summary>
        public List<ProductIdentifier> GetAllProductIdentifier()
        {
            var getProductIdentifierQuery = "select Id,SerialNumberOrId,CategoryId,ProductId,IsUsed,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy from ProductIdentifier";
            var productIdentifierData = new List<ProductIdentifier>();
            // The connection is closed in the finally block after reading or when reading throws;
            // the catch only rethrows.
            var con = new Microsoft.Data.Sqlite.SqliteConnection(_sqlLiteHelper.ConnectionString);
            con.Open();
            var command = con.CreateCommand();
            command.CommandText = getProductIdentifierQuery;
            try
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        productIdentifierData.Add(new ProductIdentifier
                        {
                            Id = reader.GetInt32(reader.GetOrdinal("Id")),
                            SerialNumberOrId = reader.GetString(reader.GetOrdinal("SerialNumberOrId")),
                            CategoryId = reader.GetInt32(reader.GetOrdinal("CategoryId")),
                            ProductId = reader.GetInt32(reader.GetOrdinal("ProductId")),
                            IsUsed = reader.GetInt32(reader.GetOrdinal("IsUsed")) == 1,
                            CreatedDate = reader.GetDateTime(reader.GetOrdinal("CreatedDate")),
                            LastUpdatedDate = reader.GetDateTime(reader.GetOrdinal("LastUpdatedDate")),
                            CreatedBy = reader.GetString(reader.GetOrdinal("CreatedBy")),
                            UpdatedBy = reader.GetString(reader.GetOrdinal("UpdatedBy"))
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

            return productIdentifierData;


        }

        /// <summary>
        /// Returns the rows whose Id equals id as a list, empty when none matches, so callers check
        /// the count rather than testing for null.
        /// </summary>
        public List<ProductIdentifier> GetProductIdentifier(int id)
        {
            var productIdentifierQuery = "select Id,SerialNumberOrId,CategoryId,ProductId,IsUsed,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy from ProductIdentifier where Id=" + id.ToString() + "";
            var productIdentifierData = new List<ProductIdentifier>();
            var con = new Microsoft.Data.Sqlite.SqliteConnection(_sqlLiteHelper.ConnectionString);
            con.Open();
            var command = con.CreateCommand();
            command.CommandText = productIdentifierQuery;
            try
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        productIdentifierData.Add(new ProductIdentifier
                        {
                            Id = reader.GetInt32(reader.GetOrdinal("Id")),
                            SerialNumberOrId = reader.GetString(reader.GetOrdinal("SerialNumberOrId")),
                            CategoryId = reader.GetInt32(reader.GetOrdinal("CategoryId")),
                            ProductId = reader.GetInt32(reader.GetOrdinal("ProductId")),
                            IsUsed = reader.GetInt32(reader.GetOrdinal("IsUsed")) == 1,
                            CreatedDate = reader.GetDateTime(reader.GetOrdinal("CreatedDate")),
                            LastUpdatedDate = reader.GetDateTime(reader.GetOrdinal("LastUpdatedDate")),
                            CreatedBy = reader.GetString(reader.GetOrdinal("CreatedBy")),
                            UpdatedBy = reader.GetString(reader.GetOrdinal("UpdatedBy"))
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

            return productIdentifierData;

        }

        /// <summary>
        /// Runs the same select with the caller's filter text as the whole WHERE condition; for
        /// example IsUsed=0 and ProductId=3 lists the unused identifiers of product 3. An empty
        /// filter leaves a bare WHERE, which SQLite rejects.
        /// </summary>
        public List<ProductIdentifier> GetProductIdentifierByFilter(string filter)
        {
            var productIdentifierQuery = "select Id,SerialNumberOrId,CategoryId,ProductId,IsUsed,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy from ProductIdentifier where " + filter + " ";
            var productIdentifierData = new List<ProductIdentifier>();
            var con = new Microsoft.Data.Sqlite.SqliteConnection(_sqlLiteHelper.ConnectionString);
            con.Open();
            var command = con.CreateCommand();
            command.CommandText = productIdentifierQuery;
            try
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Same mapping as the other reads; columns are looked up by name, so they
                        // must match the select list.
                        productIdentifierData.Add(new ProductIdentifier
                        {
                            Id = reader.GetInt32(reader.GetOrdinal("Id")),
                            SerialNumberOrId = reader.GetString(reader.GetOrdinal("SerialNumberOrId")),
                            CategoryId = reader.GetInt32(reader.GetOrdinal("CategoryId")),
                            ProductId = reader.GetInt32(reader.GetOrdinal("ProductId")),
                            IsUsed = reader.GetInt32(reader.GetOrdinal("IsUsed")) == 1,
                            CreatedDate = reader.GetDateTime(reader.GetOrdinal("CreatedDate")),
                            LastUpdatedDate = reader.GetDateTime(reader.GetOrdinal("LastUpdatedDate")),
                            CreatedBy = reader.GetString(reader.GetOrdinal("CreatedBy")),
                            UpdatedBy = reader.GetString(reader.GetOrdinal("UpdatedBy"))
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

            return productIdentifierData;

        }
    }
}
