/*
 * Stores and reads login accounts in the SQLite table AppUser. Each account has a string UserId, a
 * password hash and salt supplied by the caller, and an admin flag kept as 1/0. Writes are built
 * as SQL text with single quotes doubled and passed to SqlLiteHelper. Reads open a connection from
 * the helper's connection string, map rows by column name and close the connection in finally.
 * Every lookup returns a list that is empty when nothing matches, and only GetUserByUserId binds
 * its value as a command parameter.
 */
using System.Data;
using ExpanceTracker.Utility;
using GalneRo.Models;
using Microsoft.Data.Sqlite;

namespace GalneRo.Services
{
    public class AppUserService
    {
        /// <summary>
        /// Supplies the connection string for reads and runs the insert, update and delete
        /// statements.
        /// </summary>
        private readonly SqlLiteHelper _sqlLiteHelper;
        public AppUserService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }

        /// <summary>
        /// Same quote doubling as the access service, e.g. Bob's becomes Bob''s. Null comes back as
        /// null and is written as an empty literal when concatenated.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Inserts one account. No hashing happens here: the hash and salt are stored exactly as
        /// given. IsAdmin true becomes 1 and false becomes 0, and both dates take
        /// CURRENT_TIMESTAMP. Returns whatever the helper's execute method returns.
        /// </summary>
        public int AddAppUserService(AppUser appUser)
        {
            string sqlQuery = "insert into AppUser(UserId,PasswordHash,PasswordSalt,IsAdmin,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy) values('" +
                        EscapeSql(appUser.UserId) + "','" +
                        EscapeSql(appUser.PasswordHash) + "','" +
                        EscapeSql(appUser.PasswordSalt) + "'," +
                        (appUser.IsAdmin == true ? 1 : 0).ToString() + ",CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,'" +
                        EscapeSql(appUser.CreatedBy) + "','" +
                        EscapeSql(appUser.UpdatedBy) + "')";
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(sqlQuery);
        }

        /// <summary>
        /// Changes only the hash, salt, admin flag, LastUpdatedDate and UpdatedBy of the row whose
        /// Id equals appUser.Id. UserId, CreatedDate and CreatedBy keep their inserted values.
        /// Hash, salt and flag are always overwritten, so a caller changing only IsAdmin must still
        /// pass the current hash and salt.
        /// </summary>
        public int UpdateAppUserService(AppUser appUser)
        {
            string sqlQuery = "update AppUser " +
                        "set PasswordHash='" + EscapeSql(appUser.PasswordHash) + "'," +
                        "PasswordSalt='" + EscapeSql(appUser.PasswordSalt) + "'," +
                        "IsAdmin=" + (appUser.IsAdmin == true ? 1 : 0).ToString() + "," +
                        "LastUpdatedDate=CURRENT_TIMESTAMP," +
                        "UpdatedBy='" + EscapeSql(appUser.UpdatedBy) + "' " +
                        "where Id=" + appUser.Id.ToString()+" ";
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(sqlQuery);
        }

        /// <summary>
        /// Deletes by the integer Id, not by the string UserId. AppUserAccess rows are not touched
        /// here.
        /// </summary>
        public int DeleteUser(int Id)
        {
            string sqlQuery = "delete from AppUser  where Id=" + Id.ToString()+" ";
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(sqlQuery);
        }

        /// <summary>
        /// Returns every account, hash and salt included. The finally block closes the connection
        /// even when the reader throws, and the catch rethrows the same exception.
        /// </summary>
        public List<AppUser> GetUsers()
        {
            string sqlQuery = "select Id,UserId,PasswordHash,PasswordSalt,IsAdmin,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy from AppUser";
            var appUsers = new List<AppUser>();

            var con = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            con.Open();
            var command = con.CreateCommand();
            command.CommandText = @$"{sqlQuery}";

            try
            {
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // IsAdmin is true only when the stored value is exactly 1.
                        appUsers.Add(new AppUser()
                        {
                            Id = reader.GetInt32("Id"),
                            UserId = reader.GetString("UserId"),
                            PasswordHash = reader.GetString("PasswordHash"),
                            PasswordSalt = reader.GetString("PasswordSalt"),
                            IsAdmin = reader.GetInt32("IsAdmin")==1,
                            CreatedDate = reader.GetDateTime("CreatedDate"),
                            LastUpdatedDate = reader.GetDateTime("LastUpdatedDate"),
                            CreatedBy = reader.GetString("CreatedBy"),
                            UpdatedBy = reader.GetString("UpdatedBy"),
                        });
                    }
                }
            }
            catch (Exception) { throw; }
            finally
            {
                con.Close();
            }
            return appUsers;
        }

        /// <summary>
        /// The list holds the rows whose Id matches and is empty when none does, so callers test
        /// Count rather than null.
        /// </summary>
        public List<AppUser> GetUserById(int Id)
        {
            string sqlQuery = "select Id,UserId,PasswordHash,PasswordSalt,IsAdmin,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy from AppUser where Id="+Id.ToString();
            var appUsers = new List<AppUser>();

            var con = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            con.Open();
            var command = con.CreateCommand();
            command.CommandText = @$"{sqlQuery}";

            try
            {
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        appUsers.Add(new AppUser()
                        {
                            Id = reader.GetInt32("Id"),
                            UserId = reader.GetString("UserId"),
                            PasswordHash = reader.GetString("PasswordHash"),
                            PasswordSalt = reader.GetString("PasswordSalt"),
                            IsAdmin = reader.GetInt32("IsAdmin") == 1,
                            CreatedDate = reader.GetDateTime("CreatedDate"),
                            LastUpdatedDate = reader.GetDateTime("LastUpdatedDate"),
                            CreatedBy = reader.GetString("CreatedBy"),
                            UpdatedBy = reader.GetString("UpdatedBy"),
                        });
                    }
                }
            }
            catch (Exception) { throw; }
            finally
            {
                con.Close();
            }
            return appUsers;
        }

        public List<AppUser> GetUserByUserId(string userId)
        {
            string sqlQuery = "select Id,UserId,PasswordHash,PasswordSalt,IsAdmin,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy from AppUser where UserId=@userId";
            var appUsers = new List<AppUser>();

            var con = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            con.Open();
            var command = con.CreateCommand();
            command.CommandText = @$"{sqlQuery}";
            command.Parameters.AddWithValue("@userId", (object)userId ?? DBNull.Value);

            try
            {
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        appUsers.Add(new AppUser()
                        {
                            Id = reader.GetInt32("Id"),
                            UserId = reader.GetString("UserId"),
                            PasswordHash = reader.GetString("PasswordHash"),
                            PasswordSalt = reader.GetString("PasswordSalt"),
                            IsAdmin = reader.GetInt32("IsAdmin") == 1,
                            CreatedDate = reader.GetDateTime("CreatedDate"),
                            LastUpdatedDate = reader.GetDateTime("LastUpdatedDate"),
                            CreatedBy = reader.GetString("CreatedBy"),
                            UpdatedBy = reader.GetString("UpdatedBy"),
                        });
                    }
                }
            }
            catch (Exception) { throw; }
            finally
            {
                con.Close();
            }
            return appUsers;
        }

        /// <summary>
        /// filter is appended word for word after where and must be a full SQL condition on AppUser
        /// columns, e.g. IsAdmin=1. An empty filter leaves the statement ending in where, and
        /// execution throws.
        /// </summary>
        public List<AppUser> GetUserByFilter(string filter)
        {
            string sqlQuery = "select Id,UserId,PasswordHash,PasswordSalt,IsAdmin,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy from AppUser where "+filter;
            var appUsers = new List<AppUser>();

            var con = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            con.Open();
            var command = con.CreateCommand();
            command.CommandText = @$"{sqlQuery}";

            try
            {
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        appUsers.Add(new AppUser()
                        {
                            Id = reader.GetInt32("Id"),
                            UserId = reader.GetString("UserId"),
                            PasswordHash = reader.GetString("PasswordHash"),
                            PasswordSalt = reader.GetString("PasswordSalt"),
                            IsAdmin = reader.GetInt32("IsAdmin") == 1,
                            CreatedDate = reader.GetDateTime("CreatedDate"),
                            LastUpdatedDate = reader.GetDateTime("LastUpdatedDate"),
                            CreatedBy = reader.GetString("CreatedBy"),
                            UpdatedBy = reader.GetString("UpdatedBy"),
                        });
                    }
                }
            }
            catch (Exception) { throw; }
            finally
            {
                con.Close();
            }
            // Empty list when the condition matches no account.
            return appUsers;
        }
    }
}
