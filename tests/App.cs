using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SPHelper.Tests
{
    /// <summary>
    /// Runs SPHelperForm as Program does, with Application.Run on a UI thread of its own, against
    /// the SQL Server stand-in on this machine.
    /// </summary>
    sealed class App : IDisposable
    {
        public const string ConnString = "Data Source=127.0.0.1;User ID=sphelper;Password=sphelper;Initial Catalog={0}";

        public SPHelperForm Form;
        private readonly Thread m_thread;

        public App()
        {
            var shown = new ManualResetEvent(false);
            m_thread = new Thread(() =>
            {
                Form = new SPHelperForm();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            m_thread.SetApartmentState(ApartmentState.STA);
            m_thread.Start();
            Assert.True(shown.WaitOne(30000), "the main window did not open");
        }

        /// <summary>
        /// Settings as a new user has them, with the last server on the stand-in when db is given.
        /// </summary>
        public static void ResetSettings(string db = null)
        {
            Properties.Settings s = Properties.Settings.Default;
            s.LastServerConnString = db != null ? ConnString : string.Empty;
            s.ServerName = db != null ? "127.0.0.1" : string.Empty;
            s.LastSelectedDB = db ?? string.Empty;
            s.TableListSelection = (uint)TableListSelection.TablesOnly;
            s.SplitterPos = 194;
            s.WindowLocation = new Point(10, 10);
            s.WindowSize = new Size(734, 536);
            s.ServerHistory = s.SchemaViewColWidths = null;
        }

        public T Do<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public void Do(Action a)
        {
            Form.Invoke(a);
        }

        /// <summary>
        /// Starts a UI action that opens a modal dialog, and returns without waiting for it.
        /// </summary>
        public void Start(string menuItem)
        {
            Form.BeginInvoke(new Action(() => Get<ToolStripItem>(menuItem).PerformClick()));
        }

        /// <summary>
        /// Opens the connect dialog from the given menu item or button and answers it for the
        /// stand-in's login with the password.
        /// </summary>
        public void Connect(string menuItem, string password)
        {
            Start(menuItem);
            DBConnectForm dlg = Dialog<DBConnectForm>();
            Do(() =>
            {
                dlg.serverNameCB.Text = "127.0.0.1";
                ((TextBox)Private(dlg, "userNameTB")).Text = "sphelper";
                ((TextBox)Private(dlg, "passwordTB")).Text = password;
                ((Button)Private(dlg, "okBtn")).PerformClick();
            });
        }

        public T Get<T>(string name)
        {
            return (T)Private(Form, name);
        }

        public object Call(string method, params object[] args)
        {
            return Do(() => Form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args));
        }

        public string[] Items(string listBox)
        {
            return Do(() => Get<ListBox>(listBox).Items.Cast<object>().Select(o => o.ToString()).ToArray());
        }

        public string[] Row(int i)
        {
            return Do(() => Get<ListView>("schemaListView").Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
        }

        public bool Fetching
        {
            get { return Do(() => Get<CAsyncFetcher>("m_asyncFetch").IsFetching); }
        }

        /// <summary>
        /// Waits for a fetch to end with the list of tables (or views) loaded.
        /// </summary>
        public string[] Tables()
        {
            Until(() => !Get<CAsyncFetcher>("m_asyncFetch").IsFetching && Get<ListBox>("tablePickerLB").Items.Count > 0, "the table list");
            return Items("tablePickerLB");
        }

        /// <summary>
        /// Selects the table and waits for its schema.
        /// </summary>
        public void ShowSchema(string table)
        {
            Tables();
            Do(() => Get<ListBox>("tablePickerLB").SelectedItem = table);
            Until(() => !Get<CAsyncFetcher>("m_asyncFetch").IsFetching && Get<ListView>("schemaListView").Items.Count > 0, "the schema");
        }

        public void Until(Func<bool> done, string what)
        {
            for (int i = 0; i < 300; ++i)
            {
                if (m_thread.IsAlive && Do(done))
                    return;
                Thread.Sleep(50);
            }
            Assert.Fail("waited in vain for " + what);
        }

        /// <summary>
        /// Waits for the open form of type T, such as a modal dialog that Start opened.
        /// </summary>
        public T Dialog<T>(Func<T, bool> match = null) where T : Form
        {
            T dlg = null;
            Until(() => (dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)))) != null, typeof(T).Name);
            return dlg;
        }

        public bool Ended(int ms = 15000)
        {
            return m_thread.Join(ms);
        }

        public static object Private(object obj, string name)
        {
            return obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(obj);
        }

        public void Dispose()
        {
            // A modal dialog is closed first; the main form closes on a later try.
            for (int i = 0; i < 30 && m_thread.IsAlive; ++i)
            {
                try
                {
                    Form.BeginInvoke(new Action(() => Application.OpenForms[Application.OpenForms.Count - 1].Close()));
                }
                catch (InvalidOperationException)
                {
                }
                m_thread.Join(500);
            }
            Assert.False(m_thread.IsAlive, "the program did not end");
        }
    }
}
