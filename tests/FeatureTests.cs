using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SPHelper.Tests
{
    /// <summary>
    /// One test for each thing the program does, through the main form against the SQL Server
    /// stand-in.
    /// </summary>
    public class FeatureTests : IDisposable
    {
        /// <summary>
        /// Sorted names, in the order the table list is expected to show them.
        /// </summary>
        private static readonly string[] ShopTables = { "Customers", "Order Details", "Orders", "Products" };
        private static readonly string[] ShopViews = { "Customer List", "Order Totals" };
        /// <summary>
        /// xUnit builds a new instance for each test, so each test owns one App. It stays null if
        /// the test fails before creating it, which is why Dispose checks for null.
        /// </summary>
        private App app;

        public void Dispose()
        {
            if (app != null)
                app.Dispose();
        }

        [Fact]
        public void StartRestoresTheWindowAndReconnectsToTheLastDatabase()
        {
            // These settings are written before new App because the form reads them when it
            // starts. The test then checks that each one shows up on screen.
            App.ResetSettings("Shop");
            Properties.Settings.Default.TableListSelection = (uint)TableListSelection.ViewsOnly;
            Properties.Settings.Default.WindowLocation = new Point(20, 30);
            Properties.Settings.Default.WindowSize = new Size(800, 600);
            Properties.Settings.Default.SplitterPos = 250;
            Properties.Settings.Default.SchemaViewColWidths = new StringCollection { "150", "90", "70", "50", "100" };
            app = new App();

            // ViewsOnly in the settings means the first list loaded holds views, not tables.
            Assert.Equal(ShopViews, app.Tables());
            Assert.Equal("Shop", app.Do(() => app.Get<ComboBox>("dbPickerCB").Text));
            Assert.True(app.Do(() => app.Get<ToolStripMenuItem>("viewsOnlyToolStripMenuItem").Checked));
            Assert.Equal("Views only", app.Do(() => app.Get<ToolStripLabel>("lookForToolStripLabel").Text));
            Assert.Equal(new Rectangle(20, 30, 800, 600), app.Do(() => app.Form.Bounds));
            Assert.Equal(250, app.Do(() => app.Get<SplitContainer>("mainSplitContainer").SplitterDistance));
            Assert.Equal(150, app.Do(() => app.Get<ListView>("schemaListView").Columns[0].Width));
            // The status labels may change after the table list is filled, so the test polls for
            // them instead of asserting once.
            app.Until(() => app.Get<ToolStripStatusLabel>("connStatusLabel").Text == "Server: 127.0.0.1"
                && app.Get<ToolStripStatusLabel>("loginInfoStatusLabel").Text == "sphelper"
                && app.Get<ToolStripStatusLabel>("dbStatusLabel").Text == "DB: Shop", "the status bar");
        }

        [Fact]
        public void ConnectListsTheDatabasesAndTheFirstOnesTables()
        {
            App.ResetSettings();
            app = new App();
            // The right password, so the connect succeeds and the database list is filled.
            app.Connect("connectToolStripMenuItem", "sphelper");

            // With no last database saved, the tables shown are those of the first database in the
            // list, Library.
            Assert.Equal(new[] { "Authors", "Books" }, app.Tables());
            Assert.Equal(new[] { "Library", "Shop", "master" }, app.Do(() => new[] {
                app.Get<ComboBox>("dbPickerCB").Items[0].ToString(), app.Get<ComboBox>("dbPickerCB").Items[1].ToString(), app.Get<ComboBox>("dbPickerCB").Items[2].ToString() }));
            // ResetSettings set ServerHistory to null, so this entry shows the connect created the
            // history and put the server first.
            Assert.Equal("127.0.0.1", Properties.Settings.Default.ServerHistory[0]);
            app.Until(() => app.Get<ToolStripStatusLabel>("connStatusLabel").Text == "Server: 127.0.0.1"
                && app.Get<ToolStripStatusLabel>("loginInfoStatusLabel").Text == "sphelper"
                && app.Get<ToolStripStatusLabel>("dbStatusLabel").Text == "DB: Library", "the status bar");
        }

        [Fact]
        public void ChoosingADatabaseListsItsTables()
        {
            App.ResetSettings("Library");
            app = new App();
            app.Tables();

            // Setting SelectedItem starts a table fetch for Shop, and Tables waits for it.
            app.Do(() => app.Get<ComboBox>("dbPickerCB").SelectedItem = "Shop");

            Assert.Equal(ShopTables, app.Tables());
            Assert.Equal("Shop", Properties.Settings.Default.LastSelectedDB);
            app.Until(() => app.Get<ToolStripStatusLabel>("dbStatusLabel").Text == "DB: Shop", "the status bar");

            // A database name that makes no connection string, chosen while a schema fetch runs:
            // the table fetch fails to start, the form is ready again once the error is shown, and
            // the schema fetch still ends, so the program can close.
            app.Do(() => app.Get<ListBox>("tablePickerLB").SelectedItem = "Orders");
            // BeginInvoke is used because the error box is modal, and Invoke would block until it
            // closed. Selecting Customers and the bad database in one UI call means the schema
            // fetch is still running when the table fetch fails.
            app.Form.BeginInvoke(new Action(() =>
            {
                app.Get<ListBox>("tablePickerLB").SelectedItem = "Customers";
                app.Get<ComboBox>("dbPickerCB").Items.Add("Sales;2024");
                app.Get<ComboBox>("dbPickerCB").SelectedItem = "Sales;2024";
            }));
            // Matched by title, because the box is a plain Form, not a type of its own.
            Form box = app.Dialog<Form>(f => f.Text == "Failed to fetch tables");
            app.Do(() => box.Close());
            // Readiness means the menu and toolbar are enabled, the cursor is back to default, and
            // the status text is Ready.
            app.Until(() => app.Get<MenuStrip>("mainMenuStrip").Enabled && app.Get<ToolStrip>("mainToolStrip").Enabled
                && app.Form.Cursor == Cursors.Default && app.Get<ToolStripStatusLabel>("mainStatusLabel").Text == "Ready", "the form to be ready");
        }

        [Fact]
        public void EachListTypeListsItsObjectsAndMovesTheCheckMarks()
        {
            App.ResetSettings("Shop");
            app = new App();
            Assert.Equal(ShopTables, app.Tables());

            // The lists follow each other in this order so that each new list has a different
            // count: 2 views, then 6 combined, then 4 tables.
            CheckListType("viewsOnlyToolStripMenuItem", "showViewsToolStripMenuItem", "Views only", ShopViews);
            // The combined list is sorted as one, so Customer List comes before Customers.
            CheckListType("showTablesAndViewsMenuItem", "tablesandViewsToolStripMenuItem", "Tables and views",
                new[] { "Customer List", "Customers", "Order Details", "Order Totals", "Orders", "Products" });
            CheckListType("showTablesToolStripMenuItem", "tablesOnlyToolStripMenuItem", "Tables only", ShopTables);
        }

        private void CheckListType(string clicked, string twin, string label, string[] expected)
        {
            // Both the clicked item and its twin for the same list type must end up checked.
            app.Do(() => app.Get<ToolStripMenuItem>(clicked).PerformClick());
            // Tables alone would return at once on the old, still-filled list. Waiting for the
            // expected count makes sure the new list has arrived.
            app.Until(() => app.Get<ListBox>("tablePickerLB").Items.Count == expected.Length, label);
            Assert.Equal(expected, app.Tables());
            Assert.True(app.Do(() => app.Get<ToolStripMenuItem>(clicked).Checked && app.Get<ToolStripMenuItem>(twin).Checked));
            Assert.Equal(label, app.Do(() => app.Get<ToolStripLabel>("lookForToolStripLabel").Text));
        }

        [Fact]
        public void SelectingATableShowsItsSchema()
        {
            App.ResetSettings("Shop");
            app = new App();
            app.ShowSchema("Customers");

            // Customers has four columns. Rows 0 to 2 are checked in full.
            Assert.Equal(4, app.Do(() => app.Get<ListView>("schemaListView").Items.Count));
            Assert.Equal(new[] { "CustomerID", "character", "NOT NULL", "5", "" }, app.Row(0));
            Assert.Equal(new[] { "CompanyName", "character varying", "NOT NULL", "40", "" }, app.Row(1));
            Assert.Equal(new[] { "Country", "character varying", "NULL", "15", "'USA'::character varying" }, app.Row(2));
            // The image is expected on the first row only. Other rows have index -1, meaning no
            // image.
            Assert.Equal(0, app.Do(() => app.Get<ListView>("schemaListView").Items[0].ImageIndex));
            Assert.Equal(-1, app.Do(() => app.Get<ListView>("schemaListView").Items[1].ImageIndex));
        }

        [Fact]
        public void TypingLocatesATableAndEnterCompletesIt()
        {
            App.ResetSettings("Shop");
            app = new App();
            app.Tables();
            TextBox filter = app.Get<TextBox>("tableFilterTB");

            // The menu item moves focus to the filter box. Focus can arrive after the click
            // returns, so the test polls for it.
            app.Do(() => app.Get<ToolStripMenuItem>("locateTableViewToolStripMenuItem").PerformClick());
            app.Until(() => filter.Focused, "the filter box to take focus");
            // Typing ord selects the first table that matches without regard to case.
            app.Do(() => filter.Text = "ord");

            Assert.Equal("Order Details", app.Do(() => app.Get<ListBox>("tablePickerLB").SelectedItem));
            // The KeyDown handler is called directly through reflection on the UI thread, with
            // Enter, instead of sending a real keystroke. Enter fills the box with the full
            // selected name.
            app.Call("tableFilterTB_KeyDown", filter, new KeyEventArgs(Keys.Enter));
            Assert.Equal("Order Details", app.Do(() => filter.Text));
        }

        [Fact]
        public void GenerateInsertSPShowsTheScriptForTheSelectedTable()
        {
            App.ResetSettings("Shop");
            app = new App();
            app.ShowSchema("Order Details");

            // Start, not Do, because the script window is modal and would block Do until it
            // closed.
            app.Start("generateInsertSPToolStripMenuItem");
            ScriptDisplayForm dlg = app.Dialog<ScriptDisplayForm>();

            // The space in the table name becomes an underscore in the procedure name.
            Assert.Equal("Insert SP for Order Details (usp_InsertOrder_Details)", app.Do(() => dlg.Text));
            // Line ends are normalized to \n, so the comparison does not depend on how the script
            // joins its lines.
            Assert.Equal(string.Join("\n",
                "CREATE PROCEDURE [usp_InsertOrder_Details]",
                "  @OrderID integer,",
                "  @ProductID integer,",
                "  @Unit_Price money,",
                "  @Quantity smallint,",
                "  @Discount real",
                "AS",
                "BEGIN",
                "  SET NOCOUNT ON;",
                "",
                "  INSERT INTO [Order Details]",
                "  (",
                "    [OrderID],",
                "    [ProductID],",
                "    [Unit Price],",
                "    [Quantity],",
                "    [Discount]",
                "  )",
                "  VALUES",
                "  (",
                "    @OrderID,",
                "    @ProductID,",
                "    @Unit_Price,",
                "    @Quantity,",
                "    @Discount",
                "  );",
                "END",
                ""), app.Do(() => dlg.Script).Replace("\r\n", "\n"));
        }

        [Fact]
        public void AboutShowsTheNameAndVersion()
        {
            App.ResetSettings();
            app = new App();
            app.Start("aboutToolStripMenuItem");
            AboutForm dlg = app.Dialog<AboutForm>();

            Assert.Equal("Quick Schema Viewer\r\nVersion 1.0.0", app.Do(() => ((Label)App.Private(dlg, "aboutLabel")).Text));
        }

        [Fact]
        public void CloseSavesTheWindowAndEndsEvenDuringAFetch()
        {
            App.ResetSettings("Shop");
            app = new App();
            app.Tables();
            // Everything runs in one UI call, so exit is clicked while the fetch started by the
            // Views only click is still running. The assertion inside confirms that fetch is under
            // way.
            app.Do(() =>
            {
                app.Form.Bounds = new Rectangle(40, 50, 700, 500);
                app.Get<SplitContainer>("mainSplitContainer").SplitterDistance = 220;
                app.Get<ListView>("schemaListView").Columns[1].Width = 77;
                app.Get<ToolStripMenuItem>("viewsOnlyToolStripMenuItem").PerformClick();
                Assert.True(app.Get<CAsyncFetcher>("m_asyncFetch").IsFetching);
                app.Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();
            });

            // Ended waits up to 15 seconds for the UI thread to finish.
            Assert.True(app.Ended(), "the program did not end");
            // Reload reads the settings back from storage. This proves they were saved, not just
            // changed in memory.
            Properties.Settings.Default.Reload();
            Assert.Equal(new Point(40, 50), Properties.Settings.Default.WindowLocation);
            Assert.Equal(new Size(700, 500), Properties.Settings.Default.WindowSize);
            Assert.Equal(220, Properties.Settings.Default.SplitterPos);
            Assert.Equal("77", Properties.Settings.Default.SchemaViewColWidths[1]);
        }
    }
}
