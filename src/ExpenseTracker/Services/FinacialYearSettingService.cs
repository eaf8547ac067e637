/*
 * Records financial years in the IdAutoGenerator table and reads them back newest first. Each year
 * is stored as a Year number plus a 'YYYY-YYYY+1' label, and the reader rebuilds that label from
 * Year instead of reading the stored column.
 */
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ExpenseTracker.Services
{
    public class FinacialYearSettingService
    {
        private int _currentInvoiceNumber;
        private int _lastYear;
        private readonly SqlLiteHelper _sqlLiteHelper;
        public FinacialYearSettingService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }
        public void AddFinacialYear(int year,int month)
        {
            // For year 2024 this stores Year=2024 and FinacialYear '2024-2025', with both
            // timestamps set by SQLite.
            var query = @"insert into IdAutoGenerator(Year,FinacialYear,CreatedDate,LastUpdatedDate) values(" + year+",'"+year+"-" + (year+1) + "',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP)";
            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query);
        }
        public List<FinacialYearSetting> getCurrentFinancialYear()
        {
            // Returns every stored year, highest first, so index 0 holds the latest; an empty
            // table yields an empty list.
            var query = @"select Id,Year,FinacialYear,CreatedDate,LastUpdatedDate from IdAutoGenerator order by Year desc";
            using var connection = new SqliteConnection(this._sqlLiteHelper.ConnectionString);
            connection.Open();
            var listFinacialYearSetting = new List<FinacialYearSetting>();
            var command = connection.CreateCommand();
            command.CommandText = query;
            try
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // FinancialYear is derived from Year, e.g. 2023 gives '2023-2024', so it
                        // equals the stored label when the row was written the way AddFinacialYear
                        // writes it.
                        listFinacialYearSetting.Add(new FinacialYearSetting()
                        {
                            Id = reader.GetInt32("Id"),
                            FinancialYear=reader.GetInt32("Year").ToString()+"-" + (reader.GetInt32("Year") + 1),
                            Year = reader.GetInt32("Year"),
                            CreatedDate=reader.GetDateTime("CreatedDate"),
                            LastUpdatedDate=reader.GetDateTime("LastUpdatedDate")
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
            return listFinacialYearSetting;

        }
    }
}
