/*
 * Reads and writes rows of the InvoicePayment table in a SQLite database. Add, update and delete
 * build the whole SQL statement as text, with string values passed through Escape and wrapped in
 * single quotes, and hand it to the helper's ExecuteInsertUpdateDeleteQuery with no parameters.
 * The two getInvoicePayments overloads instead open their own connection from the same helper's
 * ConnectionString and map each row into an InvoicePayment. The helper is created once per service
 * instance and shared by every method. Created and last-updated times come from the database's
 * CURRENT_TIMESTAMP rather than from the model.
 */
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ExpenseTracker.Services
{
    public class InvoicePaymentService
    {
        private readonly SqlLiteHelper _sqlLiteHelper;

        public InvoicePaymentService()
        {
            _sqlLiteHelper = new SqlLiteHelper();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'Brien becomes O''Brien. A null input returns null, and string concatenation then
        /// writes nothing between the quotes.
        /// </summary>
        private static string Escape(string value)
        {
            return value?.Replace("'", "''");
        }

        public void AddInvoicePayment(InvoicePayment invoicePaymentDetail)
        {
            var query = string.Empty;

            // The amount uses the invariant culture so its decimal separator is a dot, e.g. 12.5
            // rather than 12,5, which would otherwise read as two SQL values. The receive date is
            // written as quoted text in the yyyy-MM-dd HH:mm:ss pattern, while InvoiceNumber goes
            // in unquoted as a number.
            query = "insert into InvoicePayment(InvoiceType,InvoiceNumber,PaymentDescription,PaymentMode,PaymentAmount,PaymentRecieveDate,CreatedDate,LastUpdatedDate,CreatedBy,UpdatedBy) " +
                "values('"+ Escape(invoicePaymentDetail.InvoiceType) + "',"+ invoicePaymentDetail.InvoiceNumber.ToString() + ",'" + Escape(invoicePaymentDetail.PaymentDescription) + "','" + Escape(invoicePaymentDetail.PaymentMode) + "'," + invoicePaymentDetail.PaymentAmount.ToString(CultureInfo.InvariantCulture) + ",'" + invoicePaymentDetail.PaymentRecieveDate.ToString("yyyy-MM-dd HH:mm:ss") + "',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,'" + Escape(invoicePaymentDetail.CreatedBy) + "','" + Escape(invoicePaymentDetail.UpdatedBy) + "')";

            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, null);
        }

        public void UpdateInvoicePayment(InvoicePayment invoicePaymentDetail)
        {
            var query = string.Empty;

            // Rewrites the editable columns of the row whose Id matches but leaves InvoiceNumber,
            // CreatedDate and CreatedBy as stored, so an update never moves a payment to another
            // invoice. If no row has that Id, the statement matches nothing.
            query = "update InvoicePayment set InvoiceType='" + Escape(invoicePaymentDetail.InvoiceType) + "',PaymentDescription='" + Escape(invoicePaymentDetail.PaymentDescription) + "',PaymentMode='" + Escape(invoicePaymentDetail.PaymentMode) + "',PaymentAmount=" + invoicePaymentDetail.PaymentAmount.ToString(CultureInfo.InvariantCulture) + ",PaymentRecieveDate='" + invoicePaymentDetail.PaymentRecieveDate.ToString("yyyy-MM-dd HH:mm:ss") + "',LastUpdatedDate=CURRENT_TIMESTAMP,UpdatedBy='" + Escape(invoicePaymentDetail.UpdatedBy) + "' where Id=" + invoicePaymentDetail.Id.ToString()+" ";

            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, null);
        }

        public void DeleteInvoicePayment(int id)
        {
            // Id is an int, so it is appended as a bare numeric literal.
            var query = "delete from InvoicePayment where Id=" + id.ToString();

            _sqlLiteHelper.ExecuteInsertUpdateDeleteQuery(query, null);
        }

        /// <summary>
        /// Returns every payment row. The query has no order clause, and CreatedBy and UpdatedBy
        /// are not selected, so those properties are not filled from the database.
        /// </summary>
        public List<InvoicePayment> getInvoicePayments()
        {
            var Query = "select Id,InvoiceType,InvoiceNumber,PaymentDescription,PaymentMode,PaymentAmount,PaymentRecieveDate,CreatedDate,LastUpdatedDate from InvoicePayment ";
            List<InvoicePayment> invoicePayments = new List<InvoicePayment>();
            using SqliteConnection conn = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            conn.Open();
            SqliteCommand sqliteCommand = conn.CreateCommand();
            sqliteCommand.CommandText = Query;
            // The catch only rethrows. The finally closes the connection whether reading succeeds
            // or throws, and the using declaration also disposes it when the method ends.
            try
            {
                using SqliteDataReader rdr = sqliteCommand.ExecuteReader();
                while (rdr.Read())
                {
                    // PaymentRecieveDate is read with GetDateTime, while CreatedDate and
                    // LastUpdatedDate are read as strings and parsed by Convert.ToDateTime under
                    // the current culture.
                    invoicePayments.Add(new InvoicePayment()
                    {
                        Id = rdr.GetInt32("Id"),
                        InvoiceType = rdr.GetString("InvoiceType"),
                        InvoiceNumber = rdr.GetInt32("InvoiceNumber"),
                        PaymentDescription = rdr.GetString("PaymentDescription"),
                        PaymentAmount = rdr.GetFloat("PaymentAmount"),
                        PaymentMode = rdr.GetString("PaymentMode"),
                        PaymentRecieveDate = rdr.GetDateTime("PaymentRecieveDate"),
                        CreatedDate = Convert.ToDateTime(rdr.GetString("CreatedDate")),
                        LastUpdatedDate = Convert.ToDateTime(rdr.GetString("LastUpdatedDate"))

                    });
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                conn.Close();
            }
            return invoicePayments;
        }



        /// <summary>
        /// Narrows the same select and mapping to one invoice type and number.
        /// </summary>
        public List<InvoicePayment> getInvoicePayments(string invoiceType, int invoiceNumber)
        {
            // The invoice number is appended as a numeric literal, while the type is bound
            // separately as a parameter.
            var Query = "select Id,InvoiceType,InvoiceNumber,PaymentDescription,PaymentMode,PaymentAmount,PaymentRecieveDate,CreatedDate,LastUpdatedDate from InvoicePayment where InvoiceType=@invoiceType and InvoiceNumber="+ invoiceNumber.ToString() + " ";
            List<InvoicePayment> invoicePayments = new List<InvoicePayment>();
            using SqliteConnection conn = new SqliteConnection(_sqlLiteHelper.ConnectionString);
            conn.Open();
            SqliteCommand sqliteCommand = conn.CreateCommand();
            sqliteCommand.CommandText = Query;
            // A null type is replaced by an empty string so the parameter always carries a value.
            sqliteCommand.Parameters.AddWithValue("@invoiceType", invoiceType ?? string.Empty);
            try
            {
                using SqliteDataReader rdr = sqliteCommand.ExecuteReader();
                while (rdr.Read())
                {
                    invoicePayments.Add(new InvoicePayment()
                    {
                        Id = rdr.GetInt32("Id"),
                        InvoiceType = rdr.GetString("InvoiceType"),
                        InvoiceNumber = rdr.GetInt32("InvoiceNumber"),
                        PaymentDescription = rdr.GetString("PaymentDescription"),
                        PaymentAmount = rdr.GetFloat("PaymentAmount"),
                        PaymentMode = rdr.GetString("PaymentMode"),
                        PaymentRecieveDate = rdr.GetDateTime("PaymentRecieveDate"),
                        CreatedDate = Convert.ToDateTime(rdr.GetString("CreatedDate")),
                        LastUpdatedDate = Convert.ToDateTime(rdr.GetString("LastUpdatedDate"))

                    });
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Closed in finally so a failed read still releases the connection before the
                // exception propagates.
                conn.Close();
            }
            return invoicePayments;
        }
    }
}
