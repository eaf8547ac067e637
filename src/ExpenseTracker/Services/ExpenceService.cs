/*
 * Stores and reads expense rows in the SQLite Expense table. Writes build one SQL text by
 * concatenation, passing text values through EscapeSql and numbers through the invariant culture,
 * then hand it to SqlLiteHelper.ExecuteInsertUpdateDeleteQuery. Reads open their own
 * SqliteConnection from the helper's ConnectionString and map each row to an Expence. The expense
 * date goes in as Unix seconds and comes back as SQLite datetime text, so both read methods rely
 * on that conversion matching what the writes store.
 */
using ExpanceTracker.Utility;
using System.Globalization;
using ExpenseTracker.Models;
using Microsoft.Data.Sqlite;
using System.Data;
namespace ExpenseTracker.Services
{
    public class ExpenceService
    {
        /// <summary>
        /// Supplies both the write path and the connection string that the read methods open
        /// themselves.
        /// </summary>
        private readonly SqlLiteHelper _sqlLiteHelper;

        public ExpenceService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }
        public void AddExpenceService(Expence expence)
        {
            // Text values become quoted literals, so a null property is concatenated as '' and
            // stored as empty text rather than NULL. Amount uses the invariant culture so 12.5 is
            // written as 12.5, not 12,5, which would add an extra value to the VALUES list. Both
            // timestamps come from SQLite's CURRENT_TIMESTAMP.
            var query = @"insert into Expense(RecieptFile,Name,Notes,ExpenceCategory,ExpenceDate,ExpenceAmount,PaymentMode,Refrence,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy) values('" + EscapeSql(expence.Reciept) + "','" + EscapeSql(expence.Name) + "','" + EscapeSql(expence.Notes) + "','" + EscapeSql(expence.Category) + "'," + expence.ExpenceDate.DateTimeToUnixSeconds().ToString() + "," + expence.Amount.ToString(CultureInfo.InvariantCulture) + ",'" + EscapeSql(expence.PaymentMode) + "','" + EscapeSql(expence.Refrence) + "',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,'" + EscapeSql(expence.CreatedBy) + "','" + EscapeSql(expence.UpdatedBy) + "')";
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }
        public void UpateExpenceService(Expence expence)
        {
            // Updates the row whose Id equals expence.Id; an Id matching no row changes nothing.
            // CreatedDate and CreatedBy aren't in the SET list, so they keep their insert values,
            // while SQLite resets LastUpdatedDate.
            var query = @"update Expense set RecieptFile='" + EscapeSql(expence.Reciept) + "',Name='" + EscapeSql(expence.Name) + "',Notes='" + EscapeSql(expence.Notes) + "',ExpenceCategory='" + EscapeSql(expence.Category) + "',ExpenceDate=" + expence.ExpenceDate.DateTimeToUnixSeconds().ToString() + ",ExpenceAmount=" + expence.Amount.ToString(CultureInfo.InvariantCulture) + ",PaymentMode='" + EscapeSql(expence.PaymentMode) + "',Refrence='" + EscapeSql(expence.Refrence) + "',LastUpdatedDate=CURRENT_TIMESTAMP,UpdatedBy='" + EscapeSql(expence.UpdatedBy) + "' where Id=" + expence.Id.ToString();
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }
        public void DeleteExpenceService(int Id)
        {
            var query = @"delete from Expense where Id=" + Id.ToString();
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }
        public List<Expence> GetAllExpences()
        {
            // datetime(ExpenceDate,'unixepoch') turns the stored seconds back into text that
            // GetDateTime can parse, e.g. 1700000000 becomes '2023-11-14 22:13:20'. Ordering by
            // CreatedDate text is chronological because CURRENT_TIMESTAMP text has the fixed
            // YYYY-MM-DD HH:MM:SS form; rows created in the same second come back in no set order.
            var query = @"select Id,RecieptFile,Name,Notes,ExpenceCategory,datetime(ExpenceDate, 'unixepoch') as ExpenceDate,ExpenceAmount,PaymentMode,Refrence,CreatedDate,LastUpdatedDate from Expense order by CreatedDate desc";
            var list = new List<Expence>();
            using (var connection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = query;
                try
                {
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // CreatedDate and LastUpdatedDate are read as text and parsed with
                            // Convert.ToDateTime under the current culture, while the other fields
                            // use the reader's typed getters by column name.
                            list.Add(new Expence
                            {
                                Id = reader.GetInt32("Id"),
                                Reciept = reader.GetString("RecieptFile"),
                                Category = reader.GetString("ExpenceCategory"),
                                Name = reader.GetString("Name"),
                                Notes = reader.GetString("Notes"),
                                ExpenceDate = reader.GetDateTime("ExpenceDate"),
                                Amount = reader.GetFloat("ExpenceAmount"),
                                PaymentMode = reader.GetString("PaymentMode"),
                                Refrence = reader.GetString("Refrence"),
                                CreatedDate=Convert.ToDateTime(reader.GetString("CreatedDate")),
                                LastUpdatedDate = Convert.ToDateTime(reader.GetString("LastUpdatedDate"))
                            });
                        }
                    }
                }
                catch (Exception)
                {
                    // Rethrows unchanged so the caller sees the original exception, and the
                    // finally still closes the connection first.
                    throw;
                }
                finally
                {
                    connection.Close();
                }
            }
            return list;
        }

        public List<Expence> GetAllExpencesByFilter(string Filter)
        {
            var query = @"select Id,RecieptFile,Name,Notes,ExpenceCategory,datetime(ExpenceDate, 'unixepoch') as ExpenceDate,ExpenceAmount,PaymentMode,Refrence,CreatedDate,LastUpdatedDate from Expense ";
            // Filter is appended as given, so it must be a complete SQLite condition with literals
            // already quoted, e.g. ExpenceCategory='Travel'. No ORDER BY follows, so row order is
            // whatever SQLite returns.
            query += " where " + Filter;
            var list = new List<Expence>();
            using (var connection = new SqliteConnection(_sqlLiteHelper.ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = query;
                try
                {
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            list.Add(new Expence
                            {
                                Id = reader.GetInt32("Id"),
                                Reciept = reader.GetString("RecieptFile"),
                                Category = reader.GetString("ExpenceCategory"),
                                Name = reader.GetString("Name"),
                                Notes = reader.GetString("Notes"),
                                ExpenceDate = reader.GetDateTime("ExpenceDate"),
                                Amount = reader.GetFloat("ExpenceAmount"),
                                PaymentMode = reader.GetString("PaymentMode"),
                                Refrence = reader.GetString("Refrence"),
                                CreatedDate = Convert.ToDateTime(reader.GetString("CreatedDate")),
                                LastUpdatedDate = Convert.ToDateTime(reader.GetString("LastUpdatedDate"))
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
                    connection.Close();
                }
            }
            return list;
        }

        private static string EscapeSql(object value)
        {
            // Doubles single quotes so the value stays inside its quoted literal, e.g. Joe's Cafe
            // becomes Joe''s Cafe. Null gives null, which string concatenation then treats as
            // empty.
            return value?.ToString()?.Replace("'", "''");
        }
    }
}
