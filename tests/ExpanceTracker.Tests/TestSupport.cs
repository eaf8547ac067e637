using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using ExpanceTracker;
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using ExpenseTracker.Services;
using ExpenseTracker.Utility;
using GalneRo.Models;

namespace ExpanceTracker.Tests
{
    /// <summary>
    /// Runs test bodies on one long-lived STA thread, as a Windows Forms program runs, answers the
    /// message boxes, file dialogs and other modal forms that the forms open, and fills and clicks
    /// forms as a user does.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();
        private static readonly Queue<object> Answers = new Queue<object>();

        /// <summary>The texts of the message boxes shown during the current Run.</summary>
        public static List<string> Messages { get; } = new List<string>();

        /// <summary>The modal forms seen (and answered) during the current Run; Run disposes them at its end.</summary>
        public static IReadOnlyCollection<Form> Dialogs => Handled;

        private static readonly HashSet<Form> Handled = new HashSet<Form>();

        /// <summary>The first exception thrown by an Action&lt;Form&gt; answer during the current Run.</summary>
        private static Exception handlerError;

        static Ui()
        {
            var thread = new Thread(() =>
            {
                foreach (var action in Queue.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Queues answers, in order, for the next dialogs: a path string for a file dialog (null
        /// cancels it), a DialogResult for a message box (default OK/Yes), or an Action&lt;Form&gt;
        /// that handles the next other modal form. When such a handler throws, its form is closed
        /// and Run fails with the first such exception.
        /// </summary>
        public static void Answer(params object[] answers)
        {
            foreach (var answer in answers)
            {
                Answers.Enqueue(answer);
            }
        }

        /// <summary>
        /// Runs the body on the UI thread while a timer answers the dialogs it opens. Afterwards it
        /// disposes every form still open and every modal form it saw (the program never
        /// disposes its dialogs, and Mono fails when it finalizes one whose owner is gone). It throws
        /// the body's exception, or else the first exception of an Action&lt;Form&gt; answer.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            Queue.Add(() =>
            {
                Messages.Clear();
                Answers.Clear();
                handlerError = null;
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerOpenDialogs();
                timer.Start();
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    timer.Stop();
                    foreach (var form in Handled.Where(x => !x.IsDisposed).ToList())
                    {
                        form.Dispose();
                    }
                    Handled.Clear();
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Dispose();
                    }
                    // Takes up a quit message that Application.Exit left, which would end the next
                    // test's first modal loop at once.
                    Application.DoEvents();
                    error = error ?? handlerError;
                    done.Set();
                }
            });
            done.Wait();
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        private static void AnswerOpenDialogs()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || !form.Modal || Handled.Contains(form))
                {
                    continue;
                }
                Handled.Add(form);
                var type = form.GetType();
                if (type.Name == "MessageBoxForm")
                {
                    Messages.Add((string)type.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    var buttons = (MessageBoxButtons)type.GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    var answer = Answers.Count > 0 && Answers.Peek() is DialogResult ? (DialogResult)Answers.Dequeue()
                        : buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                    form.DialogResult = answer;
                }
                else if (type.Name == "DialogForm")
                {
                    var owner = type.GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    var path = Answers.Count > 0 ? Answers.Dequeue() as string : null;
                    if (owner is FileDialog && path != null)
                    {
                        // Mono's file dialog takes the name from its box when its Open/Save button is clicked.
                        // Clicked after this tick, so the timer answers the prompt to replace a file.
                        owner.Get<ComboBox>("fileNameComboBox").Text = path;
                        var button = owner.Get<Button>("openSaveButton");
                        form.BeginInvoke((Action)(() => button.PerformClick()));
                    }
                    else
                    {
                        form.DialogResult = DialogResult.Cancel;
                    }
                }
                else if (Answers.Count > 0 && Answers.Peek() is Action<Form>)
                {
                    // Run after this tick, so the timer goes on answering what the handler opens.
                    // Mono drops an exception thrown by an invoked delegate, and the form would stay
                    // open: the first one is kept for Run to throw, and the form is closed.
                    var handler = (Action<Form>)Answers.Dequeue();
                    form.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            handler(form);
                        }
                        catch (Exception ex)
                        {
                            handlerError = handlerError ?? ex;
                            if (!form.IsDisposed)
                            {
                                form.Close();
                            }
                        }
                    }));
                }
            }
        }

        /// <summary>A control of the form by its designer name.</summary>
        public static T Find<T>(this Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Calls a form's private event handler, as its control would.</summary>
        public static void Raise(this Control form, string handler, EventArgs args = null)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { form, args ?? EventArgs.Empty });
        }

        /// <summary>Types the texts into the form's text boxes, named by their designer names.</summary>
        public static void Fill(this Form form, params (string name, string text)[] values)
        {
            foreach (var (name, text) in values)
            {
                form.Find<TextBox>(name).Text = text;
            }
        }

        /// <summary>Clicks a cell's content: the grid raises CellContentClick as on a mouse click.</summary>
        public static void ClickCell(this DataGridView grid, string column, int row)
        {
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
        }

        /// <summary>The index of the one row whose cell in the column shows the text.</summary>
        public static int RowWith(this DataGridView grid, string column, string text)
        {
            return grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == text).Index;
        }

        /// <summary>The texts of a column's cells, top to bottom.</summary>
        public static string[] Column(this DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>Answers the customer search window: searches the name and double-clicks the first row.</summary>
        public static Action<Form> PickCustomer(string name)
        {
            return search =>
            {
                search.Find<TextBox>("txtSearchByName").Text = name;
                search.Raise("grdCustomerList_CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            };
        }
    }

    /// <summary>
    /// A fresh database per test, with the company profile of the owner "admin" (password
    /// "pass1234") saved and logged in, as after first setup and login; and the temp files the
    /// tests write and read.
    /// </summary>
    public static class App
    {
        public const string Owner = "admin";
        public const string Password = "pass1234";

        public static string NewDatabase()
        {
            var path = NewFile(".db");
            SqlLiteHelper.DatabasePath = path;
            Login.appUserData = null;
            Login.appUserAccessDatas = new List<AppUserAccess>();
            LicenseInfo.LoadLicense();
            return path;
        }

        public static AppConfigurationSetting NewCompany()
        {
            NewDatabase();
            var service = new AppConfigurationSettingService();
            var setting = new AppConfigurationSetting
            {
                CompanyNameOrBussinesName = "Acme Traders",
                IsGSTNumberAvailable = true,
                GSTNumber = "27ABCDE1234F1Z5",
                MobileNo = "9876543210",
                Email = "acme@example.com",
                UserId = Owner,
                PasswordHash = PasswordHelper.HashPasword(Password, out var salt),
                PasswordSalt = BitConverter.ToString(salt).Replace("-", ""),
                State = "Maharashtra",
                City = "Pune",
                PinCode = "411001",
                Address = "1 Main Road",
                BankDetails = new List<BankDetails> { new BankDetails { BankName = "State Bank", BankBranchAddress = "Pune", AccountHolder = "Acme", AccountNumber = "1234567890", AccountType = "Current", IFSC = "SBIN0000001" } },
                FileUploadLocation = Path.GetTempPath(),
                CreatedBy = Owner,
                UpdatedBy = Owner
            };
            service.AddAppConfiguration(setting);
            Login.appUserData = service.Login(Owner, Password, out var access);
            Login.appUserAccessDatas = access;
            return service.getSettings().Single();
        }

        /// <summary>A new path in the temp folder with the given extension (such as ".xlsx").</summary>
        public static string NewFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), "et-test-" + Guid.NewGuid().ToString("N") + extension);
        }

        /// <summary>The data rows of an .xlsx as the program reads them: header name to cell text.</summary>
        public static List<Dictionary<string, string>> ReadExcel(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(ExcelHelper.ExcelToJson(stream));
            }
        }
    }
}

namespace ExpanceTracker.Tests
{
    public static class Reflect
    {
        /// <summary>A private field of an object, such as a form's designer control.</summary>
        public static T Get<T>(this object target, string field)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (info != null)
                {
                    return (T)info.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }
    }
}
