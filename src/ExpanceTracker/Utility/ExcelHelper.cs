using ClosedXML.Excel;
using Newtonsoft.Json;
using System.IO;

namespace ExpanceTracker.Utility
{
    /// <summary>
    /// Reads the first worksheet of an .xlsx file whose first row holds the column names.
    /// </summary>
    public static class ExcelHelper
    {
        public static List<string> getAllColumn(string path)
        {
            using (var workbook = new XLWorkbook(path))
            {
                return workbook.Worksheet(1).FirstRowUsed().CellsUsed().Select(c => c.GetString().Trim()).ToList();
            }
        }

        /// <summary>
        /// A JSON array with one object per data row: keys from the header row, values as text
        /// (dates as yyyyMMdd).
        /// </summary>
        public static string ExcelToJson(Stream stream)
        {
            var rows = new List<Dictionary<string, string>>();
            using (var workbook = new XLWorkbook(stream))
            {
                var sheet = workbook.Worksheet(1);
                var header = sheet.FirstRowUsed();
                var columns = header.CellsUsed().ToDictionary(c => c.Address.ColumnNumber, c => c.GetString().Trim());
                foreach (var row in sheet.RowsUsed().Where(r => r.RowNumber() > header.RowNumber()))
                {
                    rows.Add(columns.ToDictionary(c => c.Value, c => CellText(row.Cell(c.Key))));
                }
            }
            return JsonConvert.SerializeObject(rows);
        }

        private static string CellText(IXLCell cell)
        {
            return cell.DataType == XLDataType.DateTime ? cell.GetDateTime().ToString("yyyyMMdd") : cell.GetFormattedString();
        }
    }
}
