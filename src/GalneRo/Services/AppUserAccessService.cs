/*
 * Keeps a catalogue of menu permissions and stores per-user permission rows in the SQLite table
 * AppUserAccess. The two catalogue methods return new in-memory AppAccess lists with every flag
 * false. The wider list reuses entries from the admin list, so both use the same menu and submenu
 * names. Write methods build SQL text by concatenation, doubling single quotes in string values,
 * and pass it to SqlLiteHelper. Read methods open their own connection from the helper's
 * connection string and map each row with the same column-by-name block, turning the 1/0 flag
 * integers back into booleans.
 */
using System.Data;
using ExpanceTracker.Utility;
using Microsoft.Data.Sqlite;
using GalneRo.Models;

namespace GalneRo.Services
{
    /// <summary>
    /// Its only state is the helper made in the constructor, and each method builds its own SQL or
    /// list, so calls need no particular order.
    /// </summary>
    public class AppUserAccessService
    {
        /// <summary>
        /// Supplies the connection string used by the read methods and runs the insert, update and
        /// delete statements.
        /// </summary>
        private readonly SqlLiteHelper _sqlLiteHelper;
        public AppUserAccessService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' literal, e.g. O'Neil becomes
        /// O''Neil; null comes back as null, and string concatenation then writes it as an empty
        /// literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Builds a new list on each call, so callers can set flags on the entries without
        /// affecting later calls. getAllAppAccessList finds its Profile, Tool and Report entries
        /// here by matching MainMenu and SubMenu, so renaming an entry here without changing that
        /// lookup puts null into the full list.
        /// </summary>
        public List<AppAccess> getAddminAccessList()
        {
            return new List<AppAccess>()
            {
                new AppAccess(){ MainMenu="Profile",SubMenu="Company Profile", Read=false,Write=false, Delete=false, Update=false},
                new AppAccess(){ MainMenu="Profile",SubMenu="Add User", Read=false,Write=false, Delete=false, Update=false},
                new AppAccess(){ MainMenu="Profile",SubMenu="Employee", Read=false,Write=false, Delete=false, Update=false},
                
                new AppAccess(){ MainMenu="Tool",SubMenu="BackUp", Read=false,Write=false, Delete=false, Update=false},
                new AppAccess(){ MainMenu="Report",SubMenu="Billing Report", Read=false,Write=false, Delete=false, Update=false},
            };
        }

        /// <summary>
        /// Full catalogue in display order, every flag false. Each lookup calls getAddminAccessList
        /// again and takes the first entry whose MainMenu and SubMenu both match, so the shared
        /// entries are new objects as well. FirstOrDefault gives null instead of throwing when
        /// nothing matches.
        /// </summary>
        public List<AppAccess> getAllAppAccessList()
        {
            return new List<AppAccess>()
            {
                getAddminAccessList().Where(x=>x.MainMenu=="Profile" && x.SubMenu=="Company Profile").FirstOrDefault(),
                getAddminAccessList().Where(x=>x.MainMenu=="Profile" && x.SubMenu=="Employee").FirstOrDefault(),
                new AppAccess(){ MainMenu="Profile",SubMenu="Customer", Read=false,Write=false, Delete=false, Update=false},
                getAddminAccessList().Where(x=>x.MainMenu=="Profile" && x.SubMenu=="Add User").FirstOrDefault(),
                
                new AppAccess(){ MainMenu="Stock",SubMenu="Create Category", Read=false,Write=false, Delete=false, Update=false},
                new AppAccess(){ MainMenu="Stock",SubMenu="Add Product", Read=false,Write=false, Delete=false, Update=false},
                new AppAccess(){ MainMenu="Stock",SubMenu="Add Service", Read=false,Write=false, Delete=false, Update=false},
                new AppAccess(){ MainMenu="Stock",SubMenu="View Inventory", Read=false,Write=false, Delete=false, Update=false},
                new AppAccess(){ MainMenu="Stock",SubMenu="View Inventory", Read=false,Write=false, Delete=false, Update=false},
                
                new AppAccess(){ MainMenu="Billing",SubMenu="Quotation", Read=false,Write=false, Delete=false, Update=false},
                new AppAccess(){ MainMenu="Billing",SubMenu="Proforma Invoice", Read=false,Write=false, Delete=false, Update=false},
                new AppAccess(){ MainMenu="Billing",SubMenu="Invoice", Read=false,Write=false, Delete=false, Update=false},                
                new AppAccess(){ MainMenu="Billing",SubMenu="Cash Memo", Read=false,Write=false, Delete=false, Update=false},
                new AppAccess(){ MainMenu="Billing",SubMenu="View All", Read=false,Write=false, Delete=false, Update=false},
                new AppAccess(){ MainMenu="Billing",SubMenu="GPS Subscription", Read=false,Write=false, Delete=false, Update=false},
                getAddminAccessList().Where(x=>x.MainMenu=="Tool" && x.SubMenu=="BackUp").FirstOrDefault(),
                new AppAccess(){ MainMenu="Tool",SubMenu="Restore", Read=false,Write=false, Delete=false, Update=false},
                
                getAddminAccessList().Where(x=>x.MainMenu=="Report" && x.SubMenu=="Billing Report").FirstOrDefault(),
                new AppAccess(){ MainMenu="Expense",SubMenu="Expense", Read=false,Write=false, Delete=false, Update=false},

                new AppAccess(){ MainMenu="Support",SubMenu="Customer Complains", Read=false,Write=false, Delete=false, Update=false},

                new AppAccess(){ MainMenu="Help",SubMenu="Upgrade", Read=false,Write=false, Delete=false, Update=false},
            };
        }

        /// <summary>
        /// Inserts one permission row. UserId is an int and goes in unquoted. The flags are written
        /// as 1 for true and 0 for false, e.g. Read=true and Delete=false give 1,0 in the values
        /// list. Both date columns take SQLite's CURRENT_TIMESTAMP. The values must follow the
        /// column order Read, Delete, Write, Update, which is not the order the flags are declared
        /// in the catalogue. Returns whatever the helper's execute method returns.
        /// </summary>
        public int AddAppAccessService(AppUserAccess appUserAccess)
        {
            // Delete and Update are SQL keywords, so they need brackets to be used as column
            // names.
            string sqlQuery = "insert into AppUserAccess" +
                "(UserId,MainMenu,SubMenu,[Read],[Delete],Write,[Update],CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy) values(" +
                appUserAccess.UserId.ToString() + ",'" +
                EscapeSql(appUserAccess.MainMenu) + "','" +
                EscapeSql(appUserAccess.SubMenu) + "'," +
                (appUserAccess.Read == true ? 1 : 0).ToString() + "," +
                (appUserAccess.Delete == true ? 1 : 0).ToString() + "," +
                (appUserAccess.Write == true ? 1 : 0).ToString() + "," +
                (appUserAccess.Update == true ? 1 : 0).ToString() + ",CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,'" +
                EscapeSql(appUserAccess.CreatedBy) +"','"+
                EscapeSql(appUserAccess.UpdatedBy) +"')";
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(sqlQuery);
        }

        /// <summary>
        /// Rewrites UserId, MainMenu, SubMenu and all four flags of the row whose id equals
        /// appUserAccess.Id, and resets LastUpdatedDate to CURRENT_TIMESTAMP. CreatedDate and
        /// CreatedBy keep their inserted values. An Id that matches no row changes nothing.
        /// </summary>
        public int UpdateAppAccessService(AppUserAccess appUserAccess)
        {
            string sqlQuery = "update AppUserAccess set UserId=" + appUserAccess.UserId.ToString() +
                ",MainMenu='" + EscapeSql(appUserAccess.MainMenu) +
                "',SubMenu='" + EscapeSql(appUserAccess.SubMenu) + "'" +
                ",Read=" + (appUserAccess.Read == true ? 1 : 0).ToString() +
                ",[Delete]=" + (appUserAccess.Delete == true ? 1 : 0).ToString() +
                ",Write=" + (appUserAccess.Write == true ? 1 : 0).ToString() +
                ",[Update]=" + (appUserAccess.Update == true ? 1 : 0).ToString() +
                ",LastUpdatedDate=CURRENT_TIMESTAMP,UpdatedBy='"+EscapeSql(appUserAccess.UpdatedBy)+ "' where id=" + appUserAccess.Id.ToString();
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(sqlQuery);
        }

        /// <summary>
        /// Removes a single permission row by its id.
        /// </summary>
        public int DeleteByIdAppAccessService(int Id)
        {
            string sqlQuery = "delete from AppUserAccess  where id=" + Id.ToString();
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(sqlQuery);
        }

        /// <summary>
        /// Removes every row whose UserId matches, whatever its menu. A user with no rows simply
        /// matches nothing.
        /// </summary>
        public int DeleteByUserUdAppAccessService(int userId)
        {
            string sqlQuery = "delete from AppUserAccess  where UserId=" + userId.ToString();
            return _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(sqlQuery);
        }

        /// <summary>
        /// Reads every row of AppUserAccess. The connection is opened before the try, and the
        /// finally block closes it whether reading succeeds or throws. The catch only rethrows the
        /// same exception with its stack trace.
        /// </summary>
        public List<AppUserAccess> getAllAppUserAccesses()
        {
            string sqlQuery = "select Id,UserId,MainMenu,SubMenu,Read,[Delete],Write,[Update],CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy from AppUserAccess";
            var appUserAccesses = new List<AppUserAccess>();

            var con = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            con.Open();
            var command = con.CreateCommand();
            // The interpolated verbatim string reproduces sqlQuery unchanged.
            command.CommandText = @$"{sqlQuery}";

            try
            {
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Columns are read by name through the System.Data reader extensions. Each
                        // flag is true only when the stored integer is exactly 1, so 0 or any
                        // other value reads as false. The dates are parsed from the text SQLite
                        // stores for CURRENT_TIMESTAMP.
                        appUserAccesses.Add(new AppUserAccess()
                        {
                            Id = reader.GetInt32("Id"),
                            UserId = reader.GetInt32("UserId"),
                            MainMenu = reader.GetString("MainMenu"),
                            SubMenu = reader.GetString("SubMenu"),
                            Read = reader.GetInt32("Read")==1,
                            Delete = reader.GetInt32("Delete") == 1,
                            Write = reader.GetInt32("Write") == 1,
                            Update = reader.GetInt32("Update") == 1,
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
            // Empty list when the table has no rows.
            return appUserAccesses;
        }

        /// <summary>
        /// Same mapping as getAllAppUserAccesses, limited to one user. userId is an int and is
        /// appended unquoted, e.g. 7 gives where userId=7. Returns an empty list when the user has
        /// no rows.
        /// </summary>
        public List<AppUserAccess> getAccessbyUserIdAppUserAccesses(int userId)
        {
            string sqlQuery = "select Id,UserId,MainMenu,SubMenu,Read,[Delete],Write,[Update],CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy from AppUserAccess where userId="+ userId;
            var appUserAccesses = new List<AppUserAccess>();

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
                        appUserAccesses.Add(new AppUserAccess()
                        {
                            Id = reader.GetInt32("Id"),
                            UserId = reader.GetInt32("UserId"),
                            MainMenu = reader.GetString("MainMenu"),
                            SubMenu = reader.GetString("SubMenu"),
                            Read = reader.GetInt32("Read") == 1,
                            Delete = reader.GetInt32("Delete") == 1,
                            Write = reader.GetInt32("Write") == 1,
                            Update = reader.GetInt32("Update") == 1,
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
            return appUserAccesses;
        }

        /// <summary>
        /// Appends filter word for word after where, so it must be a complete SQL condition on
        /// AppUserAccess columns, such as MainMenu='Stock' and [Read]=1, with any string literals
        /// already quoted. An empty filter leaves the statement ending in where, and execution
        /// throws.
        /// </summary>
        public List<AppUserAccess> getAccessByFilterAppUserAccesses(string filter)
        {
            string sqlQuery = "select Id,UserId,MainMenu,SubMenu,Read,[Delete],Write,[Update],CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy from AppUserAccess where " + filter;
            var appUserAccesses = new List<AppUserAccess>();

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
                        appUserAccesses.Add(new AppUserAccess()
                        {
                            Id = reader.GetInt32("Id"),
                            UserId = reader.GetInt32("UserId"),
                            MainMenu = reader.GetString("MainMenu"),
                            SubMenu = reader.GetString("SubMenu"),
                            Read = reader.GetInt32("Read") == 1,
                            Delete = reader.GetInt32("Delete") == 1,
                            Write = reader.GetInt32("Write") == 1,
                            Update = reader.GetInt32("Update") == 1,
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
                // Runs on success and on failure, so the connection opened above is closed before
                // the list is returned or the exception leaves.
                con.Close();
            }
            return appUserAccesses;
        }
    }
}
