/*
 * Loads every row of the State table from SQLite into a list of State models, newest CreatedDate
 * first. Each call opens its own connection from the helper's connection string, reads the rows
 * and closes it, so no connection is held between calls.
 */
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using Microsoft.Data.Sqlite;
using System.Data;

namespace ExpenseTracker.Services
{
    public class StateService
    {
        /// <summary>
        /// Created once per service and read only for its connection string.
        /// </summary>
        private readonly SqlLiteHelper _sqlLiteHelper;

        public StateService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }

        public List<State> getAllState()
        {
            
            List<State> stateDetails = new List<State>();
            using (var connection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                // Rows with equal CreatedDate come back in no defined order.
                command.CommandText = @"select Id,Name,StateCode,TIN,Type,CreatedDate,LastModifiedDate from State order by CreatedDate DESC";
                try
                {
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var state = new State();
                            // Name-based getters come from the System.Data reader extensions, so
                            // each name must match a column in the select list above.
                            state.Id = reader.GetInt32("Id");
                            state.Name = reader.GetString("Name");
                            state.StateCode = reader.GetString("StateCode");
                            state.TIN = reader.GetString("TIN");
                            state.Type = reader.GetString("Type");
                            stateDetails.Add(state);
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    connection.Close();
                }
            }

            return stateDetails;
        }
    }
}
