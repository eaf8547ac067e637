/*
 * Opens the program's SQLite database by file path, runs parameterised statements that change
 * rows, and copies the whole database to or from another file. Every instance shares the static
 * DatabasePath. The constructor has to run first, because it creates the folder and runs the
 * schema script when the database file is missing. Backup and Restore both go through Copy, which
 * takes the source and destination connection strings in either order.
 */
using Microsoft.Data.Sqlite;
using System.IO;

namespace ExpanceTracker.Utility
{
    /// <summary>
    /// The program's SQLite database: Data/ExpanceTracker.db beside the program, created from
    /// Data/Schema.sql when the file is missing.
    /// </summary>
    public class SqlLiteHelper
    {
        /// <summary>
        /// Static and writable, so changing it changes the connection string of every instance from
        /// then on.
        /// </summary>
        public static string DatabasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "ExpanceTracker.db");

        public string ConnectionString => "Data Source=" + DatabasePath;

        public SqlLiteHelper()
        {
            if (!File.Exists(DatabasePath))
            {
                // SQLite creates a missing database file when it opens one, but not the folder
                // around it, so the folder comes first.
                Directory.CreateDirectory(Path.GetDirectoryName(DatabasePath));
                var schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Schema.sql"));
                // The whole script goes through one command, which runs each statement in it in
                // turn.
                ExecuteInsertUpdateDeleteQuery(schema);
            }
        }

        /// <summary>
        /// Runs the statement and returns the rows it changed. Errors reach the caller.
        /// </summary>
        public int ExecuteInsertUpdateDeleteQuery(string query, Dictionary<string, object> parameters = null)
        {
            using (var connection = new SqliteConnection(ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = query;
                foreach (var parameter in parameters ?? new Dictionary<string, object>())
                {
                    // Null values become DBNull.Value, the form ADO.NET uses for SQL NULL.
                    command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
                }
                return command.ExecuteNonQuery();
            }
        }

        public string Backup(string path)
        {
            return Copy(ConnectionString, "Data Source=" + path);
        }

        public string Restore(string path)
        {
            // Mode=ReadOnly opens the source without creating it, so a wrong path fails instead of
            // restoring an empty new file.
            return Copy("Data Source=" + path + ";Mode=ReadOnly", ConnectionString);
        }

        private static string Copy(string fromConnectionString, string toConnectionString)
        {
            try
            {
                using (var from = new SqliteConnection(fromConnectionString))
                using (var to = new SqliteConnection(toConnectionString))
                {
                    from.Open();
                    to.Open();
                    from.BackupDatabase(to);
                }
                // Empties the connection pools so later connections open the file afresh after the
                // copy; this step is skipped when an error is caught.
                SqliteConnection.ClearAllPools();
                return "Success";
            }
            catch (Exception ex)
            {
                // Failures come back as the exception's message instead of being thrown, so only
                // the text "Success" marks a finished copy.
                return ex.Message;
            }
        }
    }
}
