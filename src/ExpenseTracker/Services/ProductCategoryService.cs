/*
 * Stores and reads rows of the ProductCategory table in SQLite for add, update, delete, listing
 * and searching. Writes build literal SQL text with single quotes doubled by Escape and pass it to
 * the shared helper's ExecuteInsertUpdateDeleteQuery. Reads open a fresh connection from the
 * helper's ConnectionString, run a select ordered newest-first by CreatedDate, and map each row
 * into a ProductCategory. IsActive is stored as 1 or 0 and read back as true only for 1.
 */
using ExpanceTracker.Utility;
using ExpanceTracker.Models;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace ExpenseTracker.Services
{
    public class ProductCategoryService
    {
        private readonly SqlLiteHelper _sqlLiteHelper;

        public ProductCategoryService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal; null passes through as null.
        /// </summary>
        private static string Escape(string value)
        {
            return value?.Replace("'", "''");
        }

        public void AddProductCategory(ProductCategory productCategory)
        {
            var query = "insert into ProductCategory(CategoryName,CategoryFor,CategoryDescription,IsActive,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy)";
            // Only an IsActive equal to true stores 1, and any other value stores 0; here the
            // digit is wrapped in quotes. Both timestamps start as the database clock.
            query += " values('" + Escape(productCategory.CategoryName) + "','" + Escape(productCategory.CategoryFor) + "','" + Escape(productCategory.CategoryDescription) + "','" + (productCategory.IsActive == true ? 1 : 0).ToString() + "',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,'" + Escape(productCategory.CreatedBy) + "','" + Escape(productCategory.UpdatedBy) + "')";
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, null);
        }

        public void UpdateProductCategory(ProductCategory productCategory)
        {
            // CreatedDate and CreatedBy stay as stored, LastUpdatedDate takes the database clock,
            // and the row is picked by Id appended as a number.
            var query = "update ProductCategory set CategoryName='" + Escape(productCategory.CategoryName) + "',CategoryFor='" + Escape(productCategory.CategoryFor) + "',CategoryDescription='" + Escape(productCategory.CategoryDescription) + "',IsActive=" + (productCategory.IsActive == true ? 1 : 0).ToString() + ",LastUpdatedDate=CURRENT_TIMESTAMP,UpdatedBy='" + Escape(productCategory.UpdatedBy) + "' where Id=" + productCategory.Id.ToString();
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, null);
        }

        public void DeleteProductCategoryById(string id)
        {
            // The string id is escaped and compared as a quoted literal.
            var query = "delete from ProductCategory where Id='" + Escape(id) + "'";
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, null);
        }

        public List<ProductCategory> GetProductCategory()
        {
            List<ProductCategory> productCategories = new List<ProductCategory>();
            using SqliteConnection conn = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            conn.Open();

            SqliteCommand sqliteCommand = conn.CreateCommand();
            // Newest categories come first. CreatedBy and UpdatedBy are not selected.
            sqliteCommand.CommandText = "select Id,CategoryName,CategoryFor,CategoryDescription,IsActive,CreatedDate,LastUpdatedDate from ProductCategory order by CreatedDate DESC";

            try
            {
                using SqliteDataReader rdr = sqliteCommand.ExecuteReader();
                while (rdr.Read())
                {
                    // IsActive becomes true only when the stored integer is exactly 1, so a value
                    // such as 2 reads as false. The LastUpdatedDate column fills UpdatedDate, and
                    // both dates are parsed from text with Convert.ToDateTime.
                    productCategories.Add(new ProductCategory()
                    {
                        Id = rdr.GetInt32("Id"),
                        CategoryName = rdr.GetString("CategoryName"),
                        CategoryFor = rdr.GetString("CategoryFor"),
                        CategoryDescription = rdr.GetString("CategoryDescription"),
                        IsActive = rdr.GetInt32("IsActive") == 1 ? true : false,
                        CreatedDate = Convert.ToDateTime(rdr.GetString("CreatedDate")),
                        UpdatedDate = Convert.ToDateTime(rdr.GetString("LastUpdatedDate"))
                    });
                }
            }
            catch (Exception)
            {
                // Only rethrows; the finally still closes the connection.
                throw;
            }
            finally
            {
                conn.Close();
            }
            return productCategories;
        }

        public List<ProductCategory> SearchByProductCategoryName(string name)
        {
            List<ProductCategory> productCategories = new List<ProductCategory>();
            using SqliteConnection conn = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            conn.Open();

            SqliteCommand sqliteCommand = conn.CreateCommand();
            // The match is made against the CategoryFor column, not CategoryName, and results are
            // sorted newest-first.
            sqliteCommand.CommandText = "select Id,CategoryName,CategoryFor,CategoryDescription,IsActive,CreatedDate,LastUpdatedDate from ProductCategory where CategoryFor like @name order by CreatedDate DESC";
            // The term is wrapped in % wildcards, so 'food' matches a CategoryFor such as
            // 'Seafood', ignoring ASCII case under SQLite's default LIKE. A null name yields '%%',
            // which matches every non-null CategoryFor, and any % or _ inside the term also act as
            // wildcards.
            sqliteCommand.Parameters.AddWithValue("@name", "%" + name + "%");

            try
            {
                using SqliteDataReader rdr = sqliteCommand.ExecuteReader();
                while (rdr.Read())
                {
                    productCategories.Add(new ProductCategory()
                    {
                        Id = rdr.GetInt32("Id"),
                        CategoryName = rdr.GetString("CategoryName"),
                        CategoryFor = rdr.GetString("CategoryFor"),
                        CategoryDescription = rdr.GetString("CategoryDescription"),
                        IsActive = rdr.GetInt32("IsActive") == 1 ? true : false,
                        CreatedDate = Convert.ToDateTime(rdr.GetString("CreatedDate")),
                        UpdatedDate = Convert.ToDateTime(rdr.GetString("LastUpdatedDate"))
                    });
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Closes the connection even when reading throws.
                conn.Close();
            }
            return productCategories;
        }

    }
}
