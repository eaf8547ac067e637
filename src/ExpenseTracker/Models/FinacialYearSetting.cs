/*
 * One financial year: the starting Year as a number with its text label, plus creation and
 * last-update times.
 */
using System;

namespace ExpenseTracker.Models
{
    public class FinacialYearSetting
    {
        public int Id { get; set; }
        public int Year { get; set; }
        // "2024-2025" for Year 2024.
        public string FinancialYear { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
    }
}
