/*
 * Declares an empty service holding nothing but a parameterless constructor.
 */
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using Microsoft.Data.Sqlite;

namespace ExpenseTracker.Services
{
    public class UnitMasterService
    {
        public UnitMasterService()
        {

        }
    }
}
