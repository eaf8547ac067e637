/*
 * Keeps employee records in a SQLite Employee table through hand-built SQL text. AddEmployee and
 * UpdateEmployee escape text with EscapeSql, store dates as Unix seconds and the salary in
 * invariant-culture form, then pass the statement to SqlLiteHelper. The two GetEmployee overloads
 * run one select that turns the stored seconds back into date text and map each row onto an
 * Employee. Each read opens a connection from the helper's ConnectionString and closes it in
 * finally. The complaint queries left-join these rows on AssignTo to show the name of the employee
 * a complaint is assigned to.
 */
using ExpanceTracker.Utility;
using GalneRo.Models;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace GalneRo.Services
{
    public class EmployeeService
    {
        /// <summary>
        /// Built in the constructor; writes execute through it and reads use its ConnectionString.
        /// </summary>
        private readonly SqlLiteHelper _sqlLiteHelper;
        public EmployeeService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }

        /// <summary>
        /// Doubles single quotes for use inside a '...' literal, e.g. D'Souza becomes D''Souza. A
        /// null value stays null and concatenates as an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        public int AddEmployee(Employee employee)
        {
            // Salary is formatted with the invariant culture so the decimal separator is always a
            // dot; under a comma culture, 1234.5 would otherwise become 1234,5 and be read as two
            // values. IsActive, a bool, concatenates as True or False, which SQLite takes as its
            // boolean keywords for 1 and 0. That matches the read side, which tests for 1.
            var insertquery = "insert into Employee(EmployeeCode,FirstName,LastName,Email,Mobile,DateOfBirth,DateOfJoining,Department,Position,Salary,Address,IsActive,ReleaseDate,City,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy) values('" + EscapeSql(employee.EmployeeCode) + "','" + EscapeSql(employee.FirstName) + "','" + EscapeSql(employee.LastName) + "','" + EscapeSql(employee.Email) + "','" + EscapeSql(employee.Mobile) + "'," + employee.DateOfBirth.DateTimeToUnixSeconds() + "," + employee.DateOfJoining.DateTimeToUnixSeconds() + ",'" + EscapeSql(employee.Department) + "','" + EscapeSql(employee.Position) + "'," + employee.Salary.ToString(CultureInfo.InvariantCulture) + ",'" + EscapeSql(employee.Address) + "'," + employee.IsActive + "," + employee.ReleaseDate.DateTimeToUnixSeconds() + ",'" + EscapeSql(employee.City) + "',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,'" + EscapeSql(employee.CreatedBy) + "','" + EscapeSql(employee.UpdatedBy) + "')";

            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(insertquery, null);
        }

        public int UpdateEmployee(Employee employee)
        {
            // Updates every editable column of the row with the matching Id and refreshes
            // LastUpdatedDate. CreatedDate and CreatedBy are not touched. An Id with no matching
            // row changes nothing.
            var updatequery = "update Employee set EmployeeCode='" + EscapeSql(employee.EmployeeCode) + "',FirstName='" + EscapeSql(employee.FirstName) + "',LastName='" + EscapeSql(employee.LastName) + "',Email='" + EscapeSql(employee.Email) + "',Mobile='" + EscapeSql(employee.Mobile) + "',DateOfBirth=" + employee.DateOfBirth.DateTimeToUnixSeconds() + ",DateOfJoining=" + employee.DateOfJoining.DateTimeToUnixSeconds() + ",Department='" + EscapeSql(employee.Department) + "',Position='" + EscapeSql(employee.Position) + "',Salary=" + employee.Salary.ToString(CultureInfo.InvariantCulture) + ",Address='" + EscapeSql(employee.Address) + "',IsActive=" + employee.IsActive + ",ReleaseDate=" + employee.ReleaseDate.DateTimeToUnixSeconds() + ",City='" + EscapeSql(employee.City) + "',LastUpdatedDate=CURRENT_TIMESTAMP,UpdatedBy='" + EscapeSql(employee.UpdatedBy) + "' where Id=" + employee.Id + "";

            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(updatequery, null);

        }

        public int DeleteEmployee(int empId)
        {
            // If complaint rows still hold this Id in AssignTo, the complaint queries' left join
            // no longer finds an employee for them, and they show as "Unassign".
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery("delete from Employee where Id=" + empId + "", null);
        }

        public List<Employee> GetEmployee()
        {
            List<Employee> employees = new List<Employee>();
            // Date columns stored as seconds are turned back into text by datetime(...,
            // 'unixepoch') for GetDateTime. No order by is given, so rows come back in whatever
            // order SQLite returns them.
            string selectquery = "select Id,EmployeeCode,FirstName,LastName,Email,Mobile,datetime(DateOfBirth, 'unixepoch') as DateOfBirth,datetime(DateOfJoining, 'unixepoch') as DateOfJoining,Department,Position,Salary,Address,IsActive,datetime(ReleaseDate, 'unixepoch') as ReleaseDate,City,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy  from Employee";


            // Opened outside the try, so an Open failure skips the finally block; once open, the
            // connection is closed whatever happens while reading.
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
                        // IsActive is true only when the stored value is exactly 1. CreatedDate
                        // and LastUpdatedDate hold CURRENT_TIMESTAMP text rather than seconds, so
                        // they are read as strings and parsed with Convert.ToDateTime, which uses
                        // the current culture.
                        employees.Add(new Employee()
                        {
                            Id = reader.GetInt32("Id"),
                            EmployeeCode = reader.GetString("EmployeeCode"),
                            FirstName = reader.GetString("FirstName"),
                            LastName = reader.GetString("LastName"),
                            Email = reader.GetString("Email"),
                            Mobile = reader.GetString("Mobile"),
                            DateOfBirth = reader.GetDateTime("DateOfBirth"),
                            DateOfJoining = reader.GetDateTime("DateOfJoining"),
                            Department = reader.GetString("Department"),
                            Position = reader.GetString("Position"),
                            Salary = reader.GetDouble("Salary"),
                            Address = reader.GetString("Address"),
                            IsActive = reader.GetInt32("IsActive") == 1,
                            ReleaseDate = reader.GetDateTime("ReleaseDate"),
                            City = reader.GetString("City"),
                            CreatedBy = reader.GetString("CreatedBy"),
                            UpdatedBy = reader.GetString("UpdatedBy"),
                            CreatedDate = Convert.ToDateTime(reader.GetString("CreatedDate")),
                            LastUpdatedDate = Convert.ToDateTime(reader.GetString("LastUpdatedDate"))
                        });
                    }
                }

            }
            catch (Exception ex)
            {
                // Rethrows the original exception unchanged after nothing is done with it; the
                // connection is still closed in finally.
                throw;
            }
            finally
            {
                connection.Close();
            }

            // Empty list when the table has no rows.
            return employees;
        }
        public List<Employee> GetEmployee(int Id)
        {
            // Same columns as the parameterless overload, limited to the given Id, so the list is
            // empty when no employee has that Id.
            string selectquery = "select Id,EmployeeCode,FirstName,LastName,Email,Mobile,datetime(DateOfBirth, 'unixepoch') as DateOfBirth,datetime(DateOfJoining, 'unixepoch') as DateOfJoining,Department,Position,Salary,Address,IsActive,datetime(ReleaseDate, 'unixepoch') as ReleaseDate,City,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy  from Employee where Id=" + Id + "";
            List<Employee> employees = new List<Employee>();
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
                        employees.Add(new Employee()
                        {
                            Id = reader.GetInt32("Id"),
                            EmployeeCode = reader.GetString("EmployeeCode"),
                            FirstName = reader.GetString("FirstName"),
                            LastName = reader.GetString("LastName"),
                            Email = reader.GetString("Email"),
                            Mobile = reader.GetString("Mobile"),
                            DateOfBirth = reader.GetDateTime("DateOfBirth"),
                            DateOfJoining = reader.GetDateTime("DateOfJoining"),
                            Department = reader.GetString("Department"),
                            Position = reader.GetString("Position"),
                            Salary = reader.GetDouble("Salary"),
                            Address = reader.GetString("Address"),
                            IsActive = reader.GetInt32("IsActive") == 1,
                            ReleaseDate = reader.GetDateTime("ReleaseDate"),
                            City = reader.GetString("City"),
                            CreatedBy = reader.GetString("CreatedBy"),
                            UpdatedBy = reader.GetString("UpdatedBy"),
                            CreatedDate = Convert.ToDateTime(reader.GetString("CreatedDate")),
                            LastUpdatedDate = Convert.ToDateTime(reader.GetString("LastUpdatedDate"))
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
                connection.Close();
            }

            // Empty when no employee matched the Id.
            return employees;
        }
    }
}
