/*
 * Extension helpers used across the forms. They convert dates to Unix seconds and lists to
 * DataTables, and write tables to CSV and .xlsx files. Others check mobile, e-mail, GST number and
 * PIN code formats, convert images to and from Base64 PNG, and give amounts in Indian words and
 * digit grouping. The methods share no state beyond the read-only epoch and word tables.
 */
using ClosedXML.Excel;
using System.ComponentModel;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace ExpanceTracker.Utility
{
    public static class ExtentionMethods
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1);

        /// <summary>
        /// Seconds since 1970-01-01 of the date as it reads, so datetime(col,'unixepoch') gives the
        /// same date and time back.
        /// </summary>
        public static long DateTimeToUnixSeconds(this DateTime date)
        {
            // Both sides are subtracted as they read, ignoring DateTimeKind, and the cast drops
            // fractional seconds: one day and 30.9 seconds after the epoch gives 86430, and
            // earlier dates give negative values.
            return (long)(date - UnixEpoch).TotalSeconds;
        }

        /// <summary>
        /// One column per public property, one row per item.
        /// </summary>
        public static DataTable ToDataTable<T>(this IEnumerable<T> items)
        {
            var table = new DataTable(typeof(T).Name);
            var properties = TypeDescriptor.GetProperties(typeof(T));
            foreach (PropertyDescriptor property in properties)
            {
                // A DataColumn cannot take a Nullable<T> type, so int? becomes an int column and a
                // null value is stored as DBNull.
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            foreach (var item in items)
            {
                var row = table.NewRow();
                foreach (PropertyDescriptor property in properties)
                {
                    row[property.Name] = property.GetValue(item) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Writes each table of the set to its own worksheet of a new .xlsx file.
        /// </summary>
        public static void ExportToExcel(this DataSet dataSet, string path)
        {
            using (var workbook = new XLWorkbook())
            {
                foreach (DataTable table in dataSet.Tables)
                {
                    // A table with no name is named by position: with two sheets already added it
                    // becomes Sheet3. Tables from ToDataTable are named after their item type.
                    workbook.Worksheets.Add(table, string.IsNullOrEmpty(table.TableName) ? "Sheet" + (workbook.Worksheets.Count + 1) : table.TableName);
                }
                workbook.SaveAs(path);
            }
        }

        public static void ExportToCSV(this DataTable table, string path)
        {
            var csv = new StringBuilder();
            csv.AppendLine(string.Join(",", table.Columns.Cast<DataColumn>().Select(c => CsvValue(c.ColumnName))));
            foreach (DataRow row in table.Rows)
            {
                // Invariant culture keeps the decimal separator a point, so it cannot be mistaken
                // for the comma between fields.
                csv.AppendLine(string.Join(",", row.ItemArray.Select(v => CsvValue(Convert.ToString(v, CultureInfo.InvariantCulture)))));
            }
            File.WriteAllText(path, csv.ToString());
        }

        private static string CsvValue(string value)
        {
            // A value with a comma, quote or line break is quoted and its quotes are doubled: He
            // said "hi", ok becomes "He said ""hi"", ok".
            return value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }

        /// <summary>
        /// Opens the WhatsApp chat link of an Indian mobile number through the shell; where nothing
        /// can open it, the error is shown.
        /// </summary>
        public static void OpenWhatsApp(this string mobile, string text)
        {
            try
            {
                // The number is put after 91 as given, so it must be the ten digits alone. The
                // text is escaped so that spaces and & stay inside the message.
                Process.Start(new ProcessStartInfo("https://wa.me/91" + mobile + "?text=" + Uri.EscapeDataString(text ?? "")) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show("WhatsApp cannot be opened: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static bool isValidMobile(this string mobile)
        {
            // Requires exactly ten digits, the first 6 to 9: 9876543210 passes, while 09876543210,
            // +919876543210 and null fail.
            return Regex.IsMatch(mobile ?? "", @"^[6-9][0-9]{9}$");
        }

        public static bool IsValidEmail(this string email)
        {
            // Checks format only: some text, one @, then a domain with at least one dot, and no
            // spaces anywhere.
            return Regex.IsMatch(email ?? "", @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        public static bool isValidGSTNo(this string gstNo)
        {
            // Requires fifteen upper-case characters: two digits, five letters, four digits, a
            // letter, a digit 1 to 9 or a letter, a literal Z, then a digit or letter.
            return Regex.IsMatch(gstNo ?? "", @"^[0-9]{2}[A-Z]{5}[0-9]{4}[A-Z][1-9A-Z]Z[0-9A-Z]$");
        }

        public static bool isValidPinCode(this string pinCode)
        {
            return Regex.IsMatch(pinCode ?? "", @"^[1-9][0-9]{5}$");
        }

        public static bool IsValidNumber(this string number)
        {
            // Blank counts as valid; otherwise an invariant-culture decimal such as 1,234.50 is
            // required.
            return string.IsNullOrWhiteSpace(number) || decimal.TryParse(number, NumberStyles.Number, CultureInfo.InvariantCulture, out _);
        }

        /// <summary>
        /// The image as Base64 PNG; no image gives "".
        /// </summary>
        public static string ImageToBase64(this Image image)
        {
            if (image == null)
            {
                return "";
            }
            using (var stream = new MemoryStream())
            {
                new Bitmap(image).Save(stream, ImageFormat.Png);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        public static Image Base64ToImage(this string base64)
        {
            if (string.IsNullOrWhiteSpace(base64))
            {
                return null;
            }
            // The stream is left open because GDI+ reads from it for the image's whole life; text
            // that is not Base64 throws FormatException.
            return Image.FromStream(new MemoryStream(Convert.FromBase64String(base64)));
        }

        /// <summary>
        /// A logo or signature may be at most 200 x 200 pixels.
        /// </summary>
        public static bool isValidLogo(this Image image)
        {
            // Both sides must be at most 200: 200 x 150 passes, 201 x 10 fails.
            return image.Width <= 200 && image.Height <= 200;
        }

        private static readonly string[] Units = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        /// <summary>
        /// The amount in words in the Indian system: 1234567 gives "Twelve Lakh Thirty Four
        /// Thousand Five Hundred Sixty Seven".
        /// </summary>
        public static string ConvertNumbertoWords(this int number)
        {
            if (number < 0)
            {
                return "Minus " + ConvertNumbertoWords(-number);
            }
            if (number < 20)
            {
                return Units[number];
            }
            if (number < 100)
            {
                // Example: 47 gives Tens[4] + " " + Units[7], "Forty Seven"; 40 gives "Forty"
                // alone.
                return Tens[number / 10] + (number % 10 > 0 ? " " + Units[number % 10] : "");
            }
            foreach (var (size, name) in new[] { (10000000, "Crore"), (100000, "Lakh"), (1000, "Thousand"), (100, "Hundred") })
            {
                if (number >= size)
                {
                    // The largest unit that fits is used and both parts recurse. 105 gives "One
                    // Hundred Five" with no "and", and 250000000 gives "Twenty Five Crore", since
                    // Crore is the largest unit.
                    return ConvertNumbertoWords(number / size) + " " + name + (number % size > 0 ? " " + ConvertNumbertoWords(number % size) : "");
                }
            }
            return "";
        }

        /// <summary>
        /// A number as text with two decimals and Indian digit grouping (12,34,567.50); other text
        /// stays as it is.
        /// </summary>
        public static string ToFormetedNumber(this string number)
        {
            if (!decimal.TryParse(number, NumberStyles.Any, CultureInfo.InvariantCulture, out var value))
            {
                return number;
            }
            var format = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            // The group sizes are 3 and then 2, with the 2 repeating: 1234567.5 gives
            // 12,34,567.50.
            format.NumberGroupSizes = new[] { 3, 2 };
            return value.ToString("N2", format);
        }

        public static string SafeGetString(this DbDataReader reader, string column)
        {
            var ordinal = reader.GetOrdinal(column);
            // A NULL column gives null instead of being passed to GetString.
            return reader.IsDBNull(ordinal) ? null : reader.GetString(ordinal);
        }
    }
}
