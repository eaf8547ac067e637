/*
 * Stores, changes, removes and lists entries of the SQLite ComplainLog table, the work log kept
 * against a complaint. Writes build full SQL text, pass string values through Escape, and run the
 * statement through the SqlLiteHelper created in the constructor; reads open their own connection
 * from its ConnectionString. LogDate is saved as Unix seconds and turned back into date text
 * inside the queries. Both read methods left join Employee, so each entry carries the assigned
 * employee's name, or "Unassign" when no employee matches, with the newest entry listed first.
 */
using ExpanceTracker.Utility;
using GalneRo.Models;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace GalneRo.Services
{
    public class CustomerComplainLogService
    {
        /// <summary>
        /// Used by every method: writes go through its executor, and reads use its
        /// ConnectionString.
        /// </summary>
        private readonly SqlLiteHelper _sqlLiteHelper;

        public CustomerComplainLogService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }

        /// <summary>
        /// Doubles single quotes so free text such as the work log stays inside its SQL literal;
        /// null stays null and is interpolated as an empty string.
        /// </summary>
        private static string Escape(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Inserts one log entry, storing the object's LogDate as Unix seconds and setting both
        /// audit dates to CURRENT_TIMESTAMP. AssignedTo is written as a plain number and is not
        /// checked against Employee here.
        /// </summary>
        public int AddCustomerComplainLog(CustomerComplainLog customerComplainLog)
        {
            string query = $"insert into ComplainLog(ComplainId,LogDate,AssignedTo,ComplainWorkLog,CreatedBy,UpdatedBy,CreatedDate,LastUpdatedDate) values({customerComplainLog.ComplainId.ToString()},{customerComplainLog.LogDate.DateTimeToUnixSeconds().ToString()},{customerComplainLog.AssignedTo.ToString()},'{Escape(customerComplainLog.ComplainWorkLog)}','{Escape(customerComplainLog.CreatedBy)}','{Escape(customerComplainLog.UpdatedBy)}',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP)";
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }

        public int UpdateCustomerComplainLog(CustomerComplainLog customerComplainLog)
        {
            // Leaves CreatedBy and CreatedDate as stored, overwrites every other field, and
            // refreshes LastUpdatedDate on the row whose Id matches the object's Id.
            string query = $"update ComplainLog set ComplainId={customerComplainLog.ComplainId.ToString()},LogDate={customerComplainLog.LogDate.DateTimeToUnixSeconds().ToString()},AssignedTo={customerComplainLog.AssignedTo.ToString()},ComplainWorkLog='{Escape(customerComplainLog.ComplainWorkLog)}',UpdatedBy='{Escape(customerComplainLog.UpdatedBy)}',LastUpdatedDate=CURRENT_TIMESTAMP where Id={customerComplainLog.Id.ToString()}";
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);

        }

        public int DeleteCustomerComplainLog(int Id)
        {
            string query = $"delete from ComplainLog where Id={Id.ToString()}";
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }

        /// <summary>
        /// Removes every log entry of one complaint, matching on ComplainId, whereas
        /// DeleteCustomerComplainLog removes a single entry by its own Id.
        /// </summary>
        public int DeleteByComplainIdCustomerComplainLog(int Id)
        {
            string query = $"delete from ComplainLog where ComplainId={Id.ToString()}";
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }

        /// <summary>
        /// Returns all log entries of all complaints, newest LogDate first, as a new list that is
        /// empty when the table is empty.
        /// </summary>
        public List<CustomerComplainLog> GetCustomerComplainLogs()
        {
            List<CustomerComplainLog> customerComplainLogs = new List<CustomerComplainLog>();
            // The left join keeps entries whose AssignedTo matches no employee. IFNULL then gives
            // FirstName a single space and LastName an empty string, so GetString never reads a
            // null for these two columns.
            string query = "select cl.Id,cl.ComplainId,datetime(cl.LogDate,'unixepoch') as LogDate,cl.AssignedTo,cl.ComplainWorkLog,cl.CreatedBy,cl.UpdatedBy,cl.CreatedDate,cl.LastUpdatedDate,IFNULL(e.FirstName, ' ') as FirstName,IFNULL(e.LastName, '') as LastName from ComplainLog cl left join Employee e on cl.AssignedTo=e.Id  order by cl.LogDate desc";
            using (SqliteConnection con = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.CommandText = query;

                // Errors are rethrown as they are, and the finally block closes the connection in
                // every case.
                try
                {
                    using (SqliteDataReader dataReader = cmd.ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            // EmployeeName joins first and last name with a space. An unmatched
                            // entry yields " " + " " + "", which is two spaces, so
                            // IsNullOrWhiteSpace turns it into "Unassign"; first name A and last
                            // name B give "A B".
                            customerComplainLogs.Add(new CustomerComplainLog()
                            {
                                Id = dataReader.GetInt32("Id"),
                                AssignedTo = dataReader.GetInt32("AssignedTo"),
                                ComplainId = dataReader.GetInt32("ComplainId"),
                                LogDate = dataReader.GetDateTime("LogDate"),
                                ComplainWorkLog = dataReader.GetString("ComplainWorkLog"),
                                CreatedBy = dataReader.GetString("CreatedBy"),
                                UpdatedBy = dataReader.GetString("UpdatedBy"),
                                CreatedDate = dataReader.GetDateTime("CreatedDate"),
                                LastUpdatedDate = dataReader.GetDateTime("LastUpdatedDate"),
                                EmployeeName = string.IsNullOrWhiteSpace(dataReader.GetString("FirstName") + " " + dataReader.GetString("LastName")) ? "Unassign" : (dataReader.GetString("FirstName") + " " + dataReader.GetString("LastName"))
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

            return customerComplainLogs;
        }


        /// <summary>
        /// Uses the same query and mapping as the parameterless overload, limited to one
        /// complaint's entries by the where clause; a ComplainId with no entries returns an empty
        /// list.
        /// </summary>
        public List<CustomerComplainLog> GetCustomerComplainLogs(int ComplainId)
        {
            List<CustomerComplainLog> customerComplainLogs = new List<CustomerComplainLog>();
            // The ComplainId is an int, so interpolating it places a bare number in the where
            // clause, which needs no quoting.
            string query = $"select cl.Id,cl.ComplainId,datetime(cl.LogDate,'unixepoch') as LogDate,cl.AssignedTo,cl.ComplainWorkLog,cl.CreatedBy,cl.UpdatedBy,cl.CreatedDate,cl.LastUpdatedDate ,IFNULL(e.FirstName, ' ') as FirstName,IFNULL(e.LastName, '') as LastName from ComplainLog cl left join Employee e on cl.AssignedTo=e.Id where cl.ComplainId={ComplainId.ToString()} order by cl.LogDate desc ";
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
                            customerComplainLogs.Add(new CustomerComplainLog()
                            {
                                Id = dataReader.GetInt32("Id"),
                                AssignedTo = dataReader.GetInt32("AssignedTo"),
                                ComplainId = dataReader.GetInt32("ComplainId"),
                                LogDate = dataReader.GetDateTime("LogDate"),
                                ComplainWorkLog = dataReader.GetString("ComplainWorkLog"),
                                CreatedBy = dataReader.GetString("CreatedBy"),
                                UpdatedBy = dataReader.GetString("UpdatedBy"),
                                CreatedDate = dataReader.GetDateTime("CreatedDate"),
                                LastUpdatedDate = dataReader.GetDateTime("LastUpdatedDate"),
                                EmployeeName = string.IsNullOrWhiteSpace(dataReader.GetString("FirstName") + " " + dataReader.GetString("LastName")) ? "Unassign" : (dataReader.GetString("FirstName") + " " + dataReader.GetString("LastName"))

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

            return customerComplainLogs;
        }
    }
}
