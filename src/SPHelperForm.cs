/*
 * Connects to SQL Server, lists its databases and their tables or views, shows the chosen object's
 * columns, and can build an insert stored procedure script from those columns. A connection string
 * template with a {0} slot for the database name is kept in m_formattedConnString; "master" is
 * used to list databases, and the picked database is used for later queries. Table and column
 * queries run through CAsyncFetcher with a receive callback, and the form pumps the fetcher by
 * calling ProcessIdle from Application.Idle and from the 20 ms idleTimer. Window layout, server,
 * database, list mode and column widths are kept in Properties.Settings and restored on Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SPHelper
{
    public partial class SPHelperForm : Form
    {
        #region "Private members"

        /// <summary>
        /// Connection string template whose {0} slot is filled with a database name by
        /// string.Format, e.g. "master" in ConnectToServer or dbPickerCB.Text for fetches.
        /// </summary>
        private string m_formattedConnString = string.Empty;
        /// <summary>
        /// Parsed form of the last master connection string; Load and EstablishConnection read
        /// IntegratedSecurity and UserID from it for the login label.
        /// </summary>
        private SqlConnectionStringBuilder m_connSB;
        /// <summary>
        /// m_bLoading is true only while SPHelperForm_Load runs, so the selection and list-mode
        /// handlers it triggers skip their fetches and setting writes; m_bRefresh asks the next
        /// idle pass to reselect m_SelectedDB.
        /// </summary>
        private bool m_bLoading, m_bRefresh;
        /// <summary>
        /// Cleared the first time the table list is auto-selected, so keyboard focus moves to the
        /// filter box only once.
        /// </summary>
        private bool m_bJustLoaded = true;
        private CAsyncFetcher m_asyncFetch = new CAsyncFetcher();
        /// <summary>
        /// Database name that the idle handler reselects when m_bRefresh is set; it is reset to
        /// null afterwards.
        /// </summary>
        private string m_SelectedDB;

        #endregion

        #region "Ctor/event handlers"

        public SPHelperForm()
        {
            InitializeComponent();
            // Application_Idle keeps the status bar current and pumps the fetcher whenever the
            // message queue empties.
            Application.Idle += new EventHandler(Application_Idle);
        }

        void Application_Idle(object sender, EventArgs e)
        {
            connStatusLabel.Text = string.IsNullOrEmpty(Properties.Settings.Default.ServerName)
                             ? "Server: --"
                             : "Server: " + Properties.Settings.Default.ServerName;

            if (!string.IsNullOrEmpty(Properties.Settings.Default.LastSelectedDB))
            {
                dbStatusLabel.Text = "DB: " + Properties.Settings.Default.LastSelectedDB;
            }
            else
            {
                dbStatusLabel.Text = "DB: N/A";
            }

            // process any data that comes back via the CAsyncFetcher object
            m_asyncFetch.ProcessIdle();

            // auto-select the first table after the pick list gets loaded
            if (!m_asyncFetch.IsFetching && tablePickerLB.Items.Count > 0 && tablePickerLB.SelectedIndex < 0)
            {
                tablePickerLB.SelectedIndex = 0;
                // Setting SelectedIndex above raises SelectedIndexChanged, which starts the schema
                // fetch; the filter box then shows the same name, and its TextChanged handler does
                // nothing unless the box has focus.
                tableFilterTB.Text = tablePickerLB.Items[tablePickerLB.SelectedIndex].ToString();

                if (m_bJustLoaded)
                {
                    m_bJustLoaded = false;
                    tableFilterTB.Select();
                }
            }

            if (m_bRefresh)
            {
                // IndexOf returns -1 when the name is no longer listed, and the current selection
                // is then kept.
                int idx = dbPickerCB.Items.IndexOf(m_SelectedDB);
                if (idx >= 0)
                    dbPickerCB.SelectedIndex = idx;

                m_SelectedDB = null;
                m_bRefresh = false;
            }
        }

        private void SPHelperForm_Load(object sender, EventArgs e)
        {
            // Must be set before anything below changes dbPickerCB or the list-mode items, or
            // their handlers would start extra fetches.
            m_bLoading = true;

            ImageList imglist = new ImageList();
            imglist.Images.AddStrip(Properties.Resources.Image1);
            imglist.TransparentColor = Color.Magenta;
            schemaListView.SmallImageList = imglist;

            try
            {
                // The window size and position are restored before connecting, so any error box
                // opens over the restored window.
                AssignWindowDims();

                if (!String.IsNullOrEmpty(Properties.Settings.Default.LastServerConnString))
                {
                    m_formattedConnString = Properties.Settings.Default.LastServerConnString;
                    if (!ConnectToServer())
                    {
                        // A failed reconnect clears the saved server name, so the status bar shows
                        // "Server: --".
                        Properties.Settings.Default.ServerName = string.Empty;
                    }
                    else
                    {
                        // Selecting the saved database here does not fetch, because m_bLoading
                        // makes dbPickerCB_SelectedIndexChanged return at once; FetchTablesAsync
                        // is called explicitly below.
                        int idx = dbPickerCB.Items.IndexOf(Properties.Settings.Default.LastSelectedDB);
                        if (idx >= 0)
                        {
                            dbPickerCB.SelectedIndex = idx;
                        }

                        loginInfoStatusLabel.Text = m_connSB.IntegratedSecurity ? "Integrated Security" : m_connSB.UserID;
                        FetchTablesAsync();
                    }
                }

                // The click handlers are called only to set check marks and the mode label; the
                // fetch above already used the saved mode through TableFetchQuery. A stored value
                // outside the enum matches no case and leaves all items unchecked.
                switch (TableListSel)
                {
                    case TableListSelection.TablesOnly:
                        showTablesToolStripMenuItem_Click(null, null);
                        break;

                    case TableListSelection.ViewsOnly:
                        showViewsToolStripMenuItem_Click(null, null);
                        break;

                    case TableListSelection.TablesAndViews:
                        showTablesAndViewsMenuItem_Click(null, null);
                        break;
                }


                mainSplitContainer.SplitterDistance = Properties.Settings.Default.SplitterPos;

                LoadSchemaViewColumnWidths();
            }
            finally
            {
                m_bLoading = false;
            }
        }

        private void SPHelperForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While a fetch is running, closing is refused: the first request cancels the fetch
            // and hides the window, and idleTimer_Tick calls Close again once IsFetching turns
            // false. Later requests made while hidden are refused too.
            if (Visible && m_asyncFetch.IsFetching)
            {
                m_asyncFetch.Cancel();
                this.Hide();
                e.Cancel = true;
                return;
            }
            else if (!Visible && m_asyncFetch.IsFetching)
            {
                e.Cancel = true;
                return;
            }

            // The settings are written only on a real close, after any pending fetch has ended.
            SaveSchemaViewColumnWidths();

            Properties.Settings.Default.WindowLocation = Location;
            Properties.Settings.Default.WindowSize = Size;
            Properties.Settings.Default.SplitterPos = mainSplitContainer.SplitterDistance;
            Properties.Settings.Default.Save();
        }

        private void AssignWindowDims()
        {
            Location = Properties.Settings.Default.WindowLocation;
            Size = Properties.Settings.Default.WindowSize;

            // Only the top-left corner is tested, and only against the primary screen; e.g. a
            // position saved on a second monitor is reset to (10, 10).
            if (!Screen.PrimaryScreen.Bounds.Contains(Location))
            {
                Location = new Point(10, 10);
            }

            // A saved width or height under 10 pixels, such as an empty 0×0 default, falls back to
            // 640×480.
            if (Properties.Settings.Default.WindowSize.Width < 10 || Properties.Settings.Default.WindowSize.Height < 10)
            {
                Size = new Size(640, 480);
            }
        }

        private void DBConnect()
        {
            DBConnectForm dbcForm = new DBConnectForm();
            DialogResult dr = dbcForm.ShowDialog(this);

            if (dr != DialogResult.OK)
                return;

            m_formattedConnString = dbcForm.FormattedConnectionString;

            // The server name is trimmed before it is stored in history and in the status bar.
            EstablishConnection(dbcForm.serverNameCB.Text.Trim(), dbcForm.UserName);
        }

        private bool EstablishConnection(string serverName, string userName)
        {
            if (ConnectToServer())
            {
                // With m_bLoading false, this raises dbPickerCB_SelectedIndexChanged, which saves
                // the first database as the current one and starts its table fetch.
                dbPickerCB.SelectedIndex = 0;

                if (Properties.Settings.Default.ServerHistory == null)
                {
                    Properties.Settings.Default.ServerHistory = new System.Collections.Specialized.StringCollection();
                }

                // Helpers.AddHistoryItem receives the StringCollection, which is created above
                // when no history has been saved yet.
                Helpers.AddHistoryItem(Properties.Settings.Default.ServerHistory, serverName);

                Properties.Settings.Default.LastServerConnString = m_formattedConnString;
                Properties.Settings.Default.ServerName = serverName;

                loginInfoStatusLabel.Text = m_connSB.IntegratedSecurity ? "Integrated Security" : m_connSB.UserID;
                return true;
            }
            else
            {
                // On failure, the schema grid and database list are emptied so no result from the
                // previous server stays on screen.
                schemaListView.Items.Clear();
                dbPickerCB.Items.Clear();
            }

            return false;
        }

        private bool ConnectToServer()
        {
            try
            {
                // use the master DB for initial server connection
                m_connSB = new SqlConnectionStringBuilder(string.Format(m_formattedConnString, "master"));

                using (SqlConnection conn = new SqlConnection(m_connSB.ConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand(Properties.Settings.Default.FetchDBsQuery, conn);
                    SqlDataReader rdr = cmd.ExecuteReader();

                    // The list is cleared only after the connection opens, so a server that cannot
                    // be reached leaves the old names in place until EstablishConnection clears
                    // them.
                    dbPickerCB.Items.Clear();

                    while (rdr.Read())
                    {
                        // Column 0 of each row returned by FetchDBsQuery is read as a string
                        // database name.
                        dbPickerCB.Items.Add(rdr.GetString(0));
                    }
                }
                return true;
            }
            catch (Exception x)
            {
                MessageBox.Show(this, x.Message, "Unable to Connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region "DB Connect stuff"

        private void m_dbcForm_FormExitNotify(DialogResult dr, DBConnectForm dbcForm)
        {
        }

        #endregion
        #endregion


        #region "UI events"

        private void connectToolstripBtn_Click(object sender, EventArgs e)
        {
            DBConnect();
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DBConnect();
        }

        private void dbPickerCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during Load, which selects the saved database itself and then fetches once.
            if (m_bLoading)
                return;

            // The filter and the list are emptied first, so Application_Idle cannot auto-select a
            // name from the previous database while the new fetch runs.
            tableFilterTB.Text = string.Empty;
            tablePickerLB.Items.Clear();

            if (Properties.Settings.Default.LastSelectedDB == null)
                Properties.Settings.Default.LastSelectedDB = string.Empty;

            Properties.Settings.Default.LastSelectedDB = dbPickerCB.Items[dbPickerCB.SelectedIndex].ToString();
            
            FetchTablesAsync();
        }

        private void showTablesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clicking the mode that is already checked does nothing, so it never refetches. The
            // same applies to the other two mode handlers.
            if (showTablesToolStripMenuItem.Checked) return;

            // Each mode has two menu items, one in the list drop-down and one in the View menu,
            // and they are kept checked in pairs.
            showTablesToolStripMenuItem.Checked = tablesOnlyToolStripMenuItem.Checked = true;
            showViewsToolStripMenuItem.Checked = viewsOnlyToolStripMenuItem.Checked = false;
            showTablesAndViewsMenuItem.Checked = tablesandViewsToolStripMenuItem.Checked = false;
            lookForToolStripLabel.Text = "Tables only";

            if (!m_bLoading)
            {
                // The setting is written before FetchTablesAsync because TableFetchQuery reads the
                // mode back from it.
                Properties.Settings.Default.TableListSelection = (uint)TableListSelection.TablesOnly;
                FetchTablesAsync();
            }
        }

        private void showViewsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showViewsToolStripMenuItem.Checked) return;

            showTablesToolStripMenuItem.Checked = tablesOnlyToolStripMenuItem.Checked = false;
            showViewsToolStripMenuItem.Checked = viewsOnlyToolStripMenuItem.Checked = true;
            showTablesAndViewsMenuItem.Checked = tablesandViewsToolStripMenuItem.Checked = false;
            lookForToolStripLabel.Text = "Views only";


            if (!m_bLoading)
            {
                Properties.Settings.Default.TableListSelection = (uint)TableListSelection.ViewsOnly;
                FetchTablesAsync();
            }
        }

        private void showTablesAndViewsMenuItem_Click(object sender, EventArgs e)
        {
            if (showTablesAndViewsMenuItem.Checked) return;

            showTablesToolStripMenuItem.Checked = tablesOnlyToolStripMenuItem.Checked = false;
            showViewsToolStripMenuItem.Checked = viewsOnlyToolStripMenuItem.Checked = false;
            showTablesAndViewsMenuItem.Checked = tablesandViewsToolStripMenuItem.Checked = true;

            // This handler writes the setting before its m_bLoading check as well, so it also
            // writes during Load, with the value it already holds.
            Properties.Settings.Default.TableListSelection = (uint)TableListSelection.TablesAndViews;
            lookForToolStripLabel.Text = "Tables and views";

            if (!m_bLoading)
            {
                Properties.Settings.Default.TableListSelection = (uint)TableListSelection.TablesAndViews;
                FetchTablesAsync();
            }
        }
        private void FetchTablesAsync()
        {
            // The menus, toolbar, list-mode strip and filter box stay disabled until
            // ReceiveTableList runs or the start fails below, so no second table fetch can begin
            // in the meantime.
            EnableFetchingConflictControls(false);
            // The timer keeps calling ProcessIdle every 20 ms even when no idle messages arrive.
            idleTimer.Enabled = true;
            mainStatusLabel.Text = "Fetching tables...";
            Cursor = Cursors.AppStarting;

            try
            {
                // TableFetchQuery chooses the query from the saved list mode, and ReceiveTableList
                // is the callback for the result.
                m_asyncFetch.FetchAsync(string.Format(m_formattedConnString,
                                            dbPickerCB.Text), TableFetchQuery,
                                            ReceiveTableList);
            }
            catch (Exception x)
            {
                StringBuilder msg = new StringBuilder();
                msg.Append("Unable to fetch tables for DB ");
                msg.Append(dbPickerCB.Text);
                msg.Append("\r\n");
                msg.Append("\r\n");
                msg.Append(x.Message);
                EnableFetchingConflictControls(true);
                // A schema fetch started before may still be running; the timer stays on for it.
                idleTimer.Enabled = m_asyncFetch.IsFetching;
                mainStatusLabel.Text = "Ready";
                Cursor = Cursors.Default;
                MessageBox.Show(this, msg.ToString(), "Failed to fetch tables", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FetchSchemaInfoAsync()
        {
            // Unlike a table fetch, this disables no controls; the user can keep picking tables
            // while the schema loads.
            mainStatusLabel.Text = "Fetching schema...";
            idleTimer.Enabled = true;
            Cursor = Cursors.AppStarting;

            try
            {
                m_asyncFetch.FetchAsync
                    (string.Format(m_formattedConnString, dbPickerCB.Text),
                        string.Format(Properties.Settings.Default.FetchColInfoQuery, tablePickerLB.SelectedItem.ToString()),
                        ReceiveSchemaInfo);
            }
            catch (Exception x)
            {
                StringBuilder msg = new StringBuilder();
                msg.Append("Unable to fetch schema for ");
                msg.Append(tablePickerLB.Items[tablePickerLB.SelectedIndex]);
                msg.Append("\r\n");
                msg.Append("\r\n");
                msg.Append(x.Message);
                MessageBox.Show(this, msg.ToString(), "Failed to fetch schmea", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EnableFetchingConflictControls(bool bEnable)
        {
            // Each property is assigned only when it differs from the wanted state.
            if (mainToolStrip.Enabled != bEnable)
                mainToolStrip.Enabled = bEnable;
            if (mainMenuStrip.Enabled != bEnable)
                mainMenuStrip.Enabled = bEnable;
            if (tableChooseToolStrip.Enabled != bEnable)
                tableChooseToolStrip.Enabled = bEnable;
            if (tableFilterTB.Enabled != bEnable)
                tableFilterTB.Enabled = bEnable;
        }

        private TableListSelection TableListSel
        {
            get
            {
                // Any exception while reading the setting falls back to TablesOnly; a number
                // outside the enum passes through the cast, and TableFetchQuery then falls back to
                // FetchTablesQuery.
                try { return (TableListSelection)Properties.Settings.Default.TableListSelection; }
                catch (Exception) { return TableListSelection.TablesOnly; }
            }
        }

        private string TableFetchQuery
        {
            get
            {
                switch (TableListSel)
                {
                    case TableListSelection.TablesOnly: return Properties.Settings.Default.FetchTablesQuery;
                    case TableListSelection.ViewsOnly: return Properties.Settings.Default.FetchViewsQuery;
                    case TableListSelection.TablesAndViews: return Properties.Settings.Default.FetchTablesAndViewsQuery;
                    default: return Properties.Settings.Default.FetchTablesQuery;
                }
            }
        }

        private void tablePickerLB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared list reports index -1, and that change is ignored.
            if (tablePickerLB.SelectedIndex < 0) return;

            // The filter box is filled only when the list itself has focus, i.e. the user picked
            // the row there; picks made from the filter box or by the idle handler keep the typed
            // text.
            if (tablePickerLB.Focused)
            {
                tableFilterTB.Text = tablePickerLB.Items[tablePickerLB.SelectedIndex].ToString();
                tablePickerLB.Select();
            }
            FetchSchemaInfoAsync();
        }

        private void LoadSchemaViewColumnWidths()
        {
            if (Properties.Settings.Default.SchemaViewColWidths == null)
                return;

            // Widths are applied by position, so the saved count must not exceed the five grid
            // columns; SaveSchemaViewColumnWidths always writes one width for each column.
            int cnt = Properties.Settings.Default.SchemaViewColWidths.Count;
            for (int i = 0; i < cnt; ++i)
            {
                schemaListView.Columns[i].Width = Convert.ToInt32(Properties.Settings.Default.SchemaViewColWidths[i]);
            }
        }

        private void SaveSchemaViewColumnWidths()
        {
            // A new collection replaces the old one, so a changed column count is stored exactly.
            Properties.Settings.Default.SchemaViewColWidths = new System.Collections.Specialized.StringCollection();
            int cnt = schemaListView.Columns.Count;
            for (int i = 0; i < cnt; ++i)
            {
                Properties.Settings.Default.SchemaViewColWidths.Add(
                    schemaListView.Columns[i].Width.ToString());
            }
        }

        /// <summary>
        /// Runs when the fetch completes. When the fetch failed, the reader is null: the list stays
        /// empty and errMsg is shown. It clears the schema grid because the old selection no longer
        /// applies.
        /// </summary>
        private void ReceiveTableList(SqlDataReader rdr, string errMsg)
        {
            // The controls disabled by FetchTablesAsync are enabled again and the timer is stopped
            // before the list is rebuilt.
            EnableFetchingConflictControls(true);
            idleTimer.Enabled = false;
            tablePickerLB.Items.Clear();

            if (rdr != null)
                while (rdr.Read())
                {
                    tablePickerLB.Items.Add(rdr.GetString(0));
                }

            // The list is left without a selection, so the next idle pass selects row 0 and starts
            // its schema fetch.
            mainStatusLabel.Text = "Ready";
            Cursor = Cursors.Default;
            schemaListView.Items.Clear();

            if (rdr == null)
                MessageBox.Show(this, errMsg, "Failed to fetch tables", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void ReceiveSchemaInfo(SqlDataReader rdr, string errMsg)
        {
            schemaListView.Items.Clear();
            // No controls are enabled again here, because FetchSchemaInfoAsync did not disable
            // any.
            idleTimer.Enabled = false;
            // Tracks column names already shown; for a name that repeats in the result, only its
            // first row is kept.
            Dictionary<string, int> dupHash = new Dictionary<string, int>();

            if (rdr != null)
            {
                while (rdr.Read())
                {
                    string colName = rdr.GetString(0);
                    if (dupHash.ContainsKey(colName))
                    {
                        continue;
                    }
                    else
                    {
                        dupHash[colName] = 1;
                    }
                    // Reader columns are read by position: 0 name, 1 type, 2 nullable text, 3
                    // integer size, 4 default. A true value in column 5 gives the row image 0 from
                    // the strip set in Load.
                    ListViewItem lvi = (!rdr.IsDBNull(5) && rdr.GetBoolean(5))
                        ? new ListViewItem(colName, 0)
                        : new ListViewItem(colName);
                    lvi.SubItems.Add(!rdr.IsDBNull(1) ? rdr.GetString(1) : string.Empty);
                    // The test ignores case and outer spaces, e.g. " No " gives "NOT NULL" and
                    // "YES" gives "NULL"; a database null leaves the cell empty.
                    lvi.SubItems.Add(!rdr.IsDBNull(2) ? (rdr.GetString(2).Trim().ToLower() == "no" ? "NOT NULL" : "NULL") : string.Empty);
                    lvi.SubItems.Add(!rdr.IsDBNull(3) ? rdr.GetInt32(3).ToString() : string.Empty);
                    lvi.SubItems.Add(!rdr.IsDBNull(4) ? rdr.GetString(4) : string.Empty);
                    schemaListView.Items.Add(lvi);
                }
            }
            mainStatusLabel.Text = "Ready";
            Cursor = Cursors.Default;

            if (rdr == null)
                MessageBox.Show(this, errMsg, "Failed to fetch schema", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void tableFilterTB_TextChanged(object sender, EventArgs e)
        {
            // The search runs only while the user types; text set by code while the box lacks
            // focus is ignored.
            if (!tableFilterTB.Focused)
                return;

            // On a match, the row is scrolled to the top and selected, which raises
            // SelectedIndexChanged and fetches that table's schema. Because the list lacks focus,
            // the typed text is left as it is.
            int idx = Helpers.LocateItemFromPartialString(tableFilterTB.Text, tablePickerLB.Items);
            if (idx >= 0)
            {
                tablePickerLB.TopIndex = idx;
                tablePickerLB.SelectedIndex = idx;
            }
        }

        private void locateTableViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tableFilterTB.Select();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm aboutDlg = new AboutForm();
            aboutDlg.ShowDialog();
        }

        private void tablePickerLB_Click(object sender, EventArgs e)
        {
        }



        #endregion

        private void tableFilterTB_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter completes the typed prefix to the selected name, ignoring case; e.g. "cust"
            // with "Customers" selected becomes "Customers" with the caret at the end.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
            {
                // The key is consumed, so it is not also handled as a normal key press by the text
                // box.
                e.SuppressKeyPress = true;
                e.Handled = true;

                if (tablePickerLB.SelectedIndex < 0)
                    return;

                string tblName = tablePickerLB.Items[tablePickerLB.SelectedIndex].ToString();
                if (tblName.ToLower().StartsWith(tableFilterTB.Text.ToLower()))
                {
                    tableFilterTB.Text = tblName;
                    tableFilterTB.SelectionStart = tblName.Length;
                }
            }
        }

        private void generateInsertSPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tablePickerLB.SelectedIndex < 0) return;

            string tableName = tablePickerLB.Items[tablePickerLB.SelectedIndex].ToString();

            // Spaces are turned into underscores, e.g. table "Order Details" gives
            // "usp_InsertOrder_Details".
            string spName = "usp_Insert" + tableName.Replace(' ', '_');

            string formTitle = "Insert SP for " + tableName + " (" + spName + ")";

            var dlg = new ScriptDisplayForm();
            dlg.Text = formTitle;

            // The parameters come from the rows in the schema grid, so the grid must already hold
            // the selected table's columns.
            var paramList = GetCurrentParamInfo();
            // Two indent units in spaces, e.g. ScriptIndentLength 4 gives eight spaces.
            string indent = new string(' ', 2 * Properties.Settings.Default.ScriptIndentLength);

            // The template's {0} to {4} slots take the procedure name, the parameter list, the
            // table name, the column list, and the same columns with an "@" prefix.
            dlg.Script = string.Format(Properties.Resources.InsertSPTemplate,
                spName,
                CScriptGen.GetSPParamList(paramList),
                tableName,
                CScriptGen.GetTableColumnList(paramList, indent),
                CScriptGen.GetTableColumnList(paramList, indent + "@")
                );

            dlg.ShowDialog();
        }

        private List<ParamInfo> GetCurrentParamInfo()
        {
            // Returns null when no table is selected and an empty list when the grid has no rows.
            if (tablePickerLB.SelectedIndex < 0)
                return null;

            var info = new List<ParamInfo>();

            int size;
            int cnt = schemaListView.Items.Count;
            for (int i = 0; i < cnt; ++i)
            {
                var pi = new ParamInfo();
                pi.ParamName = schemaListView.Items[i].Text;
                pi.ParamType = schemaListView.Items[i].SubItems[1].Text;
                // A column counts as nullable unless the cell reads exactly "NOT NULL", so an
                // empty cell counts as nullable.
                pi.ParamNullable = schemaListView.Items[i].SubItems[2].Text != "NOT NULL";
                // An empty or non-numeric size cell makes TryParse fail and set size to 0.
                int.TryParse(schemaListView.Items[i].SubItems[3].Text, out size);
                pi.ParamSize = size;
                pi.ParamDefault = schemaListView.Items[i].SubItems[4].Text;
                info.Add(pi);
            }

            return info;
        }

        private void idleTimer_Tick(object sender, EventArgs e)
        {
            // Pumps the fetcher while a fetch is running, also when the form is hidden.
            m_asyncFetch.ProcessIdle();

            // A form hidden by a close request during a fetch closes once the fetch has ended.
            if (!Visible && !m_asyncFetch.IsFetching)
                Close();
        }
    }
}
