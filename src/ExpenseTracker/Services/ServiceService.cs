/*
 * Stores and reads rows of the Service table in SQLite, and each method opens its own connection
 * from the helper's connection string. The insert and the update bind the service fields as named
 * parameters, and the database supplies the CreatedDate and LastUpdatedDate timestamps. The delete
 * passes a ready-built statement to the helper instead. The two read methods share one column list
 * and map each row into a Service; they differ only in the raw where clause that the filtered one
 * appends.
 */
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;

namespace ExpenseTracker.Services
{
    public class ServiceService
    {
        /// <summary>
        /// Supplies the connection string, and for DeleteService it also runs the statement; it is
        /// created once for each ServiceService.
        /// </summary>
        private readonly SqlLiteHelper _sqlLiteHelper;
        public ServiceService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }
        /// <summary>
        /// Converts a value to text for binding, with null becoming an empty string, so the text
        /// columns written here get empty strings instead of NULL.
        /// </summary>
        private static object TextValue(object value)
        {
            return value?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Inserts one row. The ten columns are matched by position to six bound values, two
        /// CURRENT_TIMESTAMP values and the two user placeholders, so the column list and the value
        /// list must stay aligned.
        /// </summary>
        public void AddService(Service service)
        {
            string sql = "insert into Service(ServiceCategory,ServiceName,HSNOrSAC,GSTPercentage,Amount,Description,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy) values(";
            sql += "@ServiceCategory,@ServiceName,@HSNOrSAC,@GSTPercentage,@Amount,@Description,";

            // Adding Created Date and Last Updated Date
            sql += "CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,";

            // Adding the Creating User and Updating User
            sql += "@CreatedBy,@UpdatedBy";

            sql += ")";

            using (SqliteConnection sqliteConnection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                sqliteConnection.Open();
                SqliteCommand sqliteCommand = sqliteConnection.CreateCommand();
                sqliteCommand.CommandText = sql;

                // Adding Service Category
                sqliteCommand.Parameters.AddWithValue("@ServiceCategory", TextValue(service.ServiceCategory));

                // Adding Service Name
                sqliteCommand.Parameters.AddWithValue("@ServiceName", TextValue(service.ServiceName));

                // Adding HSN or SAC 
                sqliteCommand.Parameters.AddWithValue("@HSNOrSAC", TextValue(service.HSNOrSAC));

                // Adding GST Percentage
                sqliteCommand.Parameters.AddWithValue("@GSTPercentage", service.GSTPercentage);

                // Adding Amount
                sqliteCommand.Parameters.AddWithValue("@Amount", service.Amount);

                // Adding Service Description
                sqliteCommand.Parameters.AddWithValue("@Description", TextValue(service.Description));

                // Adding the Creating User
                sqliteCommand.Parameters.AddWithValue("@CreatedBy", TextValue(service.CreatedBy));

                // Adding the Updating User
                sqliteCommand.Parameters.AddWithValue("@UpdatedBy", TextValue(service.UpdatedBy));

                // The affected-row count is discarded; failures reach the caller as exceptions
                // after the using block closes the connection.
                sqliteCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Updates the row whose Id equals service.Id and refreshes LastUpdatedDate. CreatedDate
        /// and CreatedBy are not in the set list, so they keep the values written at insert. An
        /// unmatched Id changes nothing and raises no error.
        /// </summary>
        public void UpdateService(Service service)
        {
            string sql = "update Service set ";
            sql += "ServiceCategory=@ServiceCategory,ServiceName=@ServiceName,HSNOrSAC=@HSNOrSAC,GSTPercentage=@GSTPercentage,Amount=@Amount,Description=@Description,";

            // Adding Last Updated Date
            sql += "LastUpdatedDate=CURRENT_TIMESTAMP,";

            // Adding the Updating User
            sql += "UpdatedBy=@UpdatedBy";

            sql += " where Id=@Id";

            using (SqliteConnection sqliteConnection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                sqliteConnection.Open();
                SqliteCommand sqliteCommand = sqliteConnection.CreateCommand();
                sqliteCommand.CommandText = sql;

                // Adding Service Category
                sqliteCommand.Parameters.AddWithValue("@ServiceCategory", TextValue(service.ServiceCategory));

                // Adding Service Name
                sqliteCommand.Parameters.AddWithValue("@ServiceName", TextValue(service.ServiceName));

                // Adding HSN or SAC 
                sqliteCommand.Parameters.AddWithValue("@HSNOrSAC", TextValue(service.HSNOrSAC));

                // Adding GST Percentage
                sqliteCommand.Parameters.AddWithValue("@GSTPercentage", service.GSTPercentage);

                // Adding Amount
                sqliteCommand.Parameters.AddWithValue("@Amount", service.Amount);

                // Adding Service Description
                sqliteCommand.Parameters.AddWithValue("@Description", TextValue(service.Description));

                // Adding the Updating User
                sqliteCommand.Parameters.AddWithValue("@UpdatedBy", TextValue(service.UpdatedBy));

                // @Id is bound last; because the parameters are named, the order of binding does
                // not matter to SQLite.
                sqliteCommand.Parameters.AddWithValue("@Id", service.Id);

                sqliteCommand.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Builds the statement from the integer Id directly and passes null as the second argument
        /// to the helper.
        /// </summary>
        public void DeleteService(int Id)
        {
            string sql = "delete from Service where Id=" + Id.ToString();
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(sql, null);
        }

        /// <summary>
        /// Returns every service row. There is no order by, so the order is whatever SQLite
        /// returns, and an empty table gives an empty list.
        /// </summary>
        public List<Service> GetAllServices()
        {
            List<Service> services = new List<Service>();
            string sql = "select Id,ServiceCategory,ServiceName,HSNOrSAC,GSTPercentage,Amount,Description,CreatedDate,LastUpdatedDate from Service";

            // The finally block closes this connection, not a using block, whether reading
            // succeeds or throws.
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
                        // Columns are looked up by name to match the select list. The timestamps,
                        // stored as text by CURRENT_TIMESTAMP, are parsed with Convert.ToDateTime.
                        services.Add(new Service
                        {
                            Id = sqliteDataReader.GetInt32("Id"),
                            ServiceName =  sqliteDataReader.GetString("ServiceName"),
                            ServiceCategory = sqliteDataReader.GetString("ServiceCategory"),
                            HSNOrSAC =  sqliteDataReader.GetString("HSNOrSAC"),
                            GSTPercentage =  sqliteDataReader.GetFloat("GSTPercentage"),
                            Amount = sqliteDataReader.GetFloat("Amount"),
                            Description = sqliteDataReader.GetString("Description"),
                            CreatedDate = Convert.ToDateTime(sqliteDataReader.GetString("CreatedDate")),
                            LastUpdatedDate = Convert.ToDateTime(sqliteDataReader.GetString("LastUpdatedDate"))

                        });
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows the exception unchanged; the finally block still closes the connection.
                throw;
            }
            finally
            {
                sqliteConnection.Close();
            }
            return services;
        }

        /// <summary>
        /// Appends filter after "where" as raw SQL, so it must be a complete, non-empty condition
        /// that uses Service column names and literal values. Nothing is bound and no ordering is
        /// applied.
        /// </summary>
        public List<Service> GetAllServicesByFilter(string filter)
        {
            List<Service> services = new List<Service>();
            string sql = "select Id,ServiceCategory,ServiceName,HSNOrSAC,GSTPercentage,Amount,Description,CreatedDate,LastUpdatedDate from Service";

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
                        // Same mapping as in GetAllServices.
                        services.Add(new Service
                        {
                            Id = sqliteDataReader.GetInt32("Id"),
                            ServiceName = sqliteDataReader.GetString("ServiceName"),
                            ServiceCategory = sqliteDataReader.GetString("ServiceCategory"),
                            HSNOrSAC = sqliteDataReader.GetString("HSNOrSAC"),
                            GSTPercentage = sqliteDataReader.GetFloat("GSTPercentage"),
                            Amount = sqliteDataReader.GetFloat("Amount"),
                            Description = sqliteDataReader.GetString("Description"),
                            CreatedDate = Convert.ToDateTime(sqliteDataReader.GetString("CreatedDate")),
                            LastUpdatedDate = Convert.ToDateTime(sqliteDataReader.GetString("LastUpdatedDate"))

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
            return services;
        }
    }
}
