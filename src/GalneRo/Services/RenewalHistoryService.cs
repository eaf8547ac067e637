/*
 * Writes and deletes RenewalHistory rows through SqlLiteHelper; it has no read method. A row
 * records one activity over a start and end date, with notes, amounts and a payment status, and
 * its InstallationId keys it to an installation or to a reminder.
 */
using System;
using System.Collections.Generic;
using GalneRo.Models;
using ExpanceTracker.Utility;

namespace GalneRo.Services
{
    /// <summary>
    /// History rows of vehicle installations and of AMC reminders. Both kinds are keyed by
    /// InstallationId, which holds the installation's or the reminder's Id.
    /// </summary>
    public class RenewalHistoryService
    {
        /// <summary>
        /// One helper for each service instance, set in the constructor.
        /// </summary>
        readonly SqlLiteHelper _sqlLiteHelper;
        public RenewalHistoryService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }

        /// <summary>
        /// StartDate and EndDate are stored as unix seconds and null text as empty strings, the
        /// same as ReminderDetailsServices does for reminders; CreatedDate and LastUpdatedDate come
        /// from CURRENT_TIMESTAMP.
        /// </summary>
        public int AddRenewalHistory(RenewalHistory renewalHistory)
        {
            string addRenewalHistoryQuery = "insert into RenewalHistory(InstallationId,StartDate,EndDate,Notes,Activity,InstallationType,RenewalOrSaleAmount,InstallationAmount,SalePaymentStatus,CreatedDate,LastUpdatedDate) values(@InstallationId,@StartDate,@EndDate,@Notes,@Activity,@InstallationType,@RenewalOrSaleAmount,@InstallationAmount,@SalePaymentStatus,CURRENT_TIMESTAMP,CURRENT_TIMESTAMP)";

            int count = _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(addRenewalHistoryQuery, new Dictionary<string, object>
            {
                { "@InstallationId", renewalHistory.InstallationId },
                { "@StartDate", ExtentionMethods.DateTimeToUnixSeconds(renewalHistory.StartDate) },
                { "@EndDate", ExtentionMethods.DateTimeToUnixSeconds(renewalHistory.EndDate) },
                { "@Notes", renewalHistory.Notes ?? string.Empty },
                { "@Activity", renewalHistory.Activity ?? string.Empty },
                { "@InstallationType", renewalHistory.InstallationType ?? string.Empty },
                { "@RenewalOrSaleAmount", renewalHistory.RenewalOrSaleAmount },
                { "@InstallationAmount", renewalHistory.InstallationAmount },
                { "@SalePaymentStatus", renewalHistory.SalePaymentStatus ?? string.Empty }
            });

            return count;
        }

        public int RenewalHistoryDeleteByInstallationId(int InstallationId)
        {
            // Matches on InstallationId alone, whatever the row's InstallationType or Activity, so
            // it removes every history row carrying that number, of either kind.
            string deleteRenewalHistoryQuery = "delete from RenewalHistory where InstallationId=@InstallationId";
            int count = _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(deleteRenewalHistoryQuery, new Dictionary<string, object>
            {
                { "@InstallationId", InstallationId }
            });

            return count;
        }
    }
}
