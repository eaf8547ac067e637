/*
 * Stores, changes, removes and lists customer complaint rows in a SQLite database, building each
 * SQL statement as text. AddComplain and UpdateComplain turn dates into Unix seconds and escape
 * text values with EscapeSql, then hand the statement to the shared SqlLiteHelper instance. The
 * three GetComplains overloads share one select that turns those seconds back into date text,
 * joins the customer's name and mobile and the assigned employee's name, and maps each row onto a
 * CustomerComplain. Reads open their own connection from the helper's ConnectionString and close
 * it in finally, whether reading succeeds or throws.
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
    public class CustomerComplainService
    {
        /// <summary>
        /// Created once per service instance by the constructor; every write statement goes through
        /// it, and every read takes its ConnectionString to open a separate connection.
        /// </summary>
        private readonly SqlLiteHelper _sqlLiteHelper;

        public CustomerComplainService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil. Null comes back as null, and concatenating null into the query
        /// yields an empty literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        public int AddComplain(CustomerComplain customerComplain)
        {
            // Dates are written unquoted as the number returned by DateTimeToUnixSeconds, and the
            // select later reads them back through datetime(..., 'unixepoch'). CustomerId and
            // AssignTo go in as bare numbers. CreatedDate and LastUpdatedDate are filled by
            // SQLite's CURRENT_TIMESTAMP, which stores UTC text in the form YYYY-MM-DD HH:MM:SS.
            string insertQuery = "insert into CustomerComplains(CustomerId,ComplainType,VehicleNo,ComplainDate," +
                "AssignTo,AssignDate,Status,Heading,ResolvedDate,ComplainsDescription,CreatedBy,UpdatedBy,CreatedDate,LastUpdatedDate)" +
                " values(" + customerComplain.CustomerId + ",'" + EscapeSql(customerComplain.ComplainType) + "','" + EscapeSql(customerComplain.VehicleNo) + "'," + customerComplain.ComplainDate.DateTimeToUnixSeconds() + "," +
                customerComplain.AssignTo + "," + customerComplain.AssignDate.DateTimeToUnixSeconds() + ",'" + EscapeSql(customerComplain.Status) + "','" + EscapeSql(customerComplain.Heading) + "'," + customerComplain.ResolvedDate.DateTimeToUnixSeconds()
                + ",'" + EscapeSql(customerComplain.ComplainsDescription) + "','" + EscapeSql(customerComplain.CreatedBy) + "','" + EscapeSql(customerComplain.UpdatedBy) + "',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP)";
            // Whatever the helper returns for the statement is passed back to the caller
            // unchanged.
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(insertQuery, null);
        }

        public int UpdateComplain(CustomerComplain customerComplain)
        {
            // Rewrites every editable column of the row whose Id matches. CreatedBy and
            // CreatedDate are left out, so they keep their insert values, while LastUpdatedDate is
            // refreshed to CURRENT_TIMESTAMP. If no row has that Id, nothing changes.
            string updatequery = "update CustomerComplains set CustomerId=" + customerComplain.CustomerId + ",ComplainType='" + EscapeSql(customerComplain.ComplainType) + "',VehicleNo='" + EscapeSql(customerComplain.VehicleNo) + "',ComplainDate=" + customerComplain.ComplainDate.DateTimeToUnixSeconds() + "," +
                "AssignTo=" + customerComplain.AssignTo + ",AssignDate=" + customerComplain.AssignDate.DateTimeToUnixSeconds() + ",Status='" + EscapeSql(customerComplain.Status) + "',Heading='" + EscapeSql(customerComplain.Heading) + "',ResolvedDate=" + customerComplain.ResolvedDate.DateTimeToUnixSeconds() + ",ComplainsDescription='" + EscapeSql(customerComplain.ComplainsDescription) + "',UpdatedBy='" + EscapeSql(customerComplain.UpdatedBy) + "',LastUpdatedDate=CURRENT_TIMESTAMP where Id=" + customerComplain.Id + "";

            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(updatequery, null);
        }

        public int DeleteComplain(int Id)
        {
            // Removes at most the rows whose Id equals the argument; an Id with no match deletes
            // nothing.
            string deletequery = "delete from CustomerComplains where Id=" + Id + "";
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(deletequery, null);
        }

        public List<CustomerComplain> GetComplains()
        {
            List<CustomerComplain> customerComplains = new List<CustomerComplain>();
            // The inner join on CustomerOrSupplier drops any complaint whose CustomerId has no
            // matching customer row. The left join keeps complaints with no matching employee, and
            // IFNULL then gives FirstName ' ' and LastName '' so the name mapping below can detect
            // them. Because dates are stored as seconds, ordering by cc.ComplainDate desc puts the
            // newest complaint first.
            string selectquery = "select cc.Id,cc.CustomerId,cc.ComplainType,cc.VehicleNo,datetime(cc.ComplainDate, 'unixepoch') as ComplainDate,cc.AssignTo,datetime(cc.AssignDate, 'unixepoch') as AssignDate,cc.Status,cc.Heading,datetime(cc.ResolvedDate, 'unixepoch') as ResolvedDate,cc.ComplainsDescription,cc.CreatedBy,cc.UpdatedBy,cc.CreatedDate,cc.LastUpdatedDate," +
                "c.Name,c.Mobile,IFNULL(e.FirstName, ' ') as FirstName,IFNULL(e.LastName, '') as LastName from CustomerComplains cc join CustomerOrSupplier c on cc.CustomerId=c.Id left join Employee e on cc.AssignTo=e.Id order by cc.ComplainDate desc ";

            // The connection is opened before the try, so a failure in Open propagates without
            // reaching the finally block.
            var connection = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            connection.Open();
            var command = connection.CreateCommand();
            command.CommandText = selectquery;
            try
            {
                // The reader is disposed at the end of this block, before finally closes the
                // connection.
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Columns are read by name, so the aliases in the select must match these
                        // strings. GetDateTime parses the text produced by datetime().
                        // EmployeeName joins first and last name with a space: 'A' and 'B' give "A
                        // B", while an unmatched employee gives ' ' + ' ' + '' = "  ", which is
                        // whitespace and so becomes "Unassign".
                        customerComplains.Add(new CustomerComplain()
                        {
                            Id = reader.GetInt32("Id"),
                            CustomerId = reader.GetInt32("CustomerId"),
                            ComplainType = reader.GetString("ComplainType"),
                            VehicleNo = reader.GetString("VehicleNo"),
                            ComplainDate = reader.GetDateTime("ComplainDate"),
                            AssignTo = reader.GetInt32("AssignTo"),
                            AssignDate = reader.GetDateTime("AssignDate"),
                            Status = reader.GetString("Status"),
                            ResolvedDate = reader.GetDateTime("ResolvedDate"),
                            Heading = reader.GetString("Heading"),
                            ComplainsDescription = reader.GetString("ComplainsDescription"),
                            CreatedBy = reader.GetString("CreatedBy"),
                            UpdatedBy = reader.GetString("UpdatedBy"),
                            CreatedDate = reader.GetDateTime("CreatedDate"),
                            LastUpdatedDate = reader.GetDateTime("LastUpdatedDate"),
                            CustomerName = reader.GetString("Name"),
                            EmployeeName = string.IsNullOrWhiteSpace(reader.GetString("FirstName") + " " + reader.GetString("LastName")) ? "Unassign" : reader.GetString("FirstName") + " " + reader.GetString("LastName"),
                            Mobile = reader.GetString("Mobile")
                        }); ;
                    }
                }

            }
            catch (Exception ex)
            {
                // A bare throw rethrows the same exception with its original stack trace; the
                // finally block still runs.
                throw;
            }
            finally
            {
                connection.Close();
            }

            // Empty when no rows match.
            return customerComplains;
        }
        public List<CustomerComplain> GetComplains(int Id)
        {
            List<CustomerComplain> customerComplains = new List<CustomerComplain>();
            // Same columns and joins as the parameterless overload, limited to cc.Id equal to the
            // argument and with no ordering. The list is empty when no complaint has that Id, or
            // when that complaint's customer row is missing.
            string selectquery = "select cc.Id,cc.CustomerId,cc.ComplainType,cc.VehicleNo,datetime(cc.ComplainDate, 'unixepoch') as ComplainDate,cc.AssignTo,datetime(cc.AssignDate, 'unixepoch') as AssignDate,cc.Status,cc.Heading,datetime(cc.ResolvedDate, 'unixepoch') as ResolvedDate,cc.ComplainsDescription,cc.CreatedBy,cc.UpdatedBy,cc.CreatedDate,cc.LastUpdatedDate," +
                "c.Name,c.Mobile,IFNULL(e.FirstName, ' ') as FirstName,IFNULL(e.LastName, '') as LastName from CustomerComplains cc join CustomerOrSupplier c on cc.CustomerId=c.Id left join Employee e on cc.AssignTo=e.Id where cc.Id=" + Id + " ";

            var connection = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            connection.Open();
            var command = connection.CreateCommand();
            command.CommandText = selectquery;
            try
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        customerComplains.Add(new CustomerComplain()
                        {
                            Id = reader.GetInt32("Id"),
                            CustomerId = reader.GetInt32("CustomerId"),
                            ComplainType = reader.GetString("ComplainType"),
                            VehicleNo = reader.GetString("VehicleNo"),
                            ComplainDate = reader.GetDateTime("ComplainDate"),
                            AssignTo = reader.GetInt32("AssignTo"),
                            AssignDate = reader.GetDateTime("AssignDate"),
                            Status = reader.GetString("Status"),
                            ResolvedDate = reader.GetDateTime("ResolvedDate"),
                            Heading = reader.GetString("Heading"),
                            ComplainsDescription = reader.GetString("ComplainsDescription"),
                            CreatedBy = reader.GetString("CreatedBy"),
                            UpdatedBy = reader.GetString("UpdatedBy"),
                            CreatedDate = reader.GetDateTime("CreatedDate"),
                            LastUpdatedDate = reader.GetDateTime("LastUpdatedDate"),
                            CustomerName = reader.GetString("Name"),
                            EmployeeName = string.IsNullOrWhiteSpace(reader.GetString("FirstName") + " " + reader.GetString("LastName")) ? "Unassign" : reader.GetString("FirstName") + " " + reader.GetString("LastName"),
                            Mobile = reader.GetString("Mobile")
                        }); ;
                    }
                }

            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                connection.Close();
            }

            // Empty when no row matched the Id.
            return customerComplains;
        }
        public List<CustomerComplain> GetComplains(string filter)
        {
            List<CustomerComplain> customerComplains = new List<CustomerComplain>();
            // The filter text is placed after where exactly as given, so it must be a complete SQL
            // condition written against the aliases cc, c and e, such as cc.Status='Open'. Any
            // literal inside it must already be quoted and escaped by the caller. Results are
            // ordered newest complaint first.
            string selectquery = "select cc.Id,cc.CustomerId,cc.ComplainType,cc.VehicleNo,datetime(cc.ComplainDate, 'unixepoch') as ComplainDate,cc.AssignTo,datetime(cc.AssignDate, 'unixepoch') as AssignDate,cc.Status,cc.Heading,datetime(cc.ResolvedDate, 'unixepoch') as ResolvedDate,cc.ComplainsDescription,cc.CreatedBy,cc.UpdatedBy,cc.CreatedDate,cc.LastUpdatedDate," +
                "c.Name,c.Mobile,IFNULL(e.FirstName, ' ') as FirstName,IFNULL(e.LastName, '') as LastName from CustomerComplains cc join CustomerOrSupplier c on cc.CustomerId=c.Id left join Employee e on cc.AssignTo=e.Id where " + filter + " order by cc.ComplainDate desc ";

            var connection = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            connection.Open();
            var command = connection.CreateCommand();
            command.CommandText = selectquery;
            try
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        customerComplains.Add(new CustomerComplain()
                        {
                            Id = reader.GetInt32("Id"),
                            CustomerId = reader.GetInt32("CustomerId"),
                            ComplainType = reader.GetString("ComplainType"),
                            VehicleNo = reader.GetString("VehicleNo"),
                            ComplainDate = reader.GetDateTime("ComplainDate"),
                            AssignTo = reader.GetInt32("AssignTo"),
                            AssignDate = reader.GetDateTime("AssignDate"),
                            Status = reader.GetString("Status"),
                            ResolvedDate = reader.GetDateTime("ResolvedDate"),
                            Heading = reader.GetString("Heading"),
                            ComplainsDescription = reader.GetString("ComplainsDescription"),
                            CreatedBy = reader.GetString("CreatedBy"),
                            UpdatedBy = reader.GetString("UpdatedBy"),
                            CreatedDate = reader.GetDateTime("CreatedDate"),
                            LastUpdatedDate = reader.GetDateTime("LastUpdatedDate"),
                            CustomerName = reader.GetString("Name"),
                            EmployeeName = string.IsNullOrWhiteSpace(reader.GetString("FirstName") + " " + reader.GetString("LastName")) ? "Unassign" : reader.GetString("FirstName") + " " + reader.GetString("LastName"),
                            Mobile = reader.GetString("Mobile")
                        }); ;
                    }
                }

            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                connection.Close();
            }

            // Empty when the filter matches no row.
            return customerComplains;
        }
    }
}
