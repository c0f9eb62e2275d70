/*
 * Tests the rules underneath the features. Some tests call the helper classes directly: script
 * generation, server history, item lookup and the async fetcher. Others feed the main form
 * hand-made reader rows, a rejected login or bad window settings, and check what the user would
 * see.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SPHelper.Tests
{
    /// <summary>
    /// The rules, branches and error paths that the features rest on.
    /// </summary>
    public class RuleTests : IDisposable
    {
        private App app;

        public void Dispose()
        {
            if (app != null)
                app.Dispose();
        }

        [Fact]
        public void ParametersAreSizedWhereTheTypeTakesASizeAndOptionalWhenNullable()
        {
            App.ResetSettings();
            // Id has no size, Body has -1, and Notes has the largest ntext size. Each case checks
            // whether a size is written and in what form.
            var list = new List<ParamInfo>
            {
                new ParamInfo { ParamName = "Id", ParamType = "int" },
                new ParamInfo { ParamName = "First Name", ParamType = "nvarchar", ParamSize = 40, ParamNullable = true },
                new ParamInfo { ParamName = "Body", ParamType = "varbinary", ParamSize = -1 },
                new ParamInfo { ParamName = "Notes", ParamType = "ntext", ParamSize = 1073741823, ParamNullable = true },
            };

            // The expected output shows three rules. Spaces in names become underscores in
            // parameter names. A size of -1 is written as max. Nullable parameters get = NULL.
            Assert.Equal("  @Id int,\r\n  @First_Name nvarchar(40) = NULL,\r\n  @Body varbinary(max),\r\n  @Notes ntext = NULL",
                CScriptGen.GetSPParamList(list));
            Assert.Equal("  [Id],\r\n  [First Name],\r\n  [Body],\r\n  [Notes]", CScriptGen.GetTableColumnList(list, "  "));
            // With the @ prefix the parameter form of each name is used. With a blank prefix the
            // bracketed column name keeps its space.
            Assert.Equal("@Id,\r\n@First_Name,\r\n@Body,\r\n@Notes", CScriptGen.GetTableColumnList(list, "@"));
        }

        [Fact]
        public void HistoryPutsTheLastServerFirstOnceAndLocateIgnoresCase()
        {
            var history = new StringCollection { "alpha", "Beta", "gamma" };
            // beta matches Beta without regard to case. The old entry is dropped and the new
            // spelling goes first, so the list stays at three.
            Helpers.AddHistoryItem(history, "beta");
            Assert.Equal(new[] { "beta", "alpha", "gamma" }, history.Cast<string>());

            var items = new ListBox().Items;
            items.AddRange(new object[] { "Customers", "Order Details", "Orders" });
            // Index 1 is Order Details, the first item that matches ORD. -1 means no item matched.
            Assert.Equal(1, Helpers.LocateItemFromPartialString("ORD", items));
            Assert.Equal(-1, Helpers.LocateItemFromPartialString("x", items));
        }

        [Fact]
        public void AFailedConnectShowsTheReasonAndEmptiesTheDatabasesAndTheSchema()
        {
            App.ResetSettings("Shop");
            app = new App();
            app.ShowSchema("Customers");

            // The wrong password makes the login fail.
            app.Connect("connectToolstripBtn", "wrong");
            Form box = app.Dialog<Form>(f => f.Text == "Unable to Connect");
            // The dialog's message is looked for in any of its private string fields.
            Assert.Contains(box.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
                f => f.FieldType == typeof(string) && ((string)f.GetValue(box) ?? "").Contains("password authentication failed"));
            app.Do(() => box.Close());

            app.Until(() => app.Get<ComboBox>("dbPickerCB").Items.Count == 0 && app.Get<ListView>("schemaListView").Items.Count == 0, "the lists to empty");
        }

        [Fact]
        public void TheFetcherHandsOnTheLastFetchOnlyAndAFailureAsNullAndItsText()
        {
            var fetcher = new CAsyncFetcher();
            var got = new List<string>();
            CAsyncFetcher.FetchCallback receive = (rdr, errMsg) => got.Add(rdr != null && rdr.Read() ? rdr.GetString(0) : "null: " + errMsg);
            string shop = string.Format(App.ConnString, "Shop");

            // Two fetches start back to back. Only the second, last, is expected to reach the
            // callback.
            fetcher.FetchAsync(shop, "SELECT 'dropped'", receive);
            fetcher.FetchAsync(shop, "SELECT 'last'", receive);
            WaitFor(fetcher);
            // A query against a missing table is expected to call back with a null reader and the
            // server's error text.
            fetcher.FetchAsync(shop, "SELECT name FROM nothere", receive);
            WaitFor(fetcher);
            // A fetch cancelled before it ends is expected to call back not at all, which leaves
            // got at two entries.
            fetcher.FetchAsync(shop, "SELECT 'cancelled'", receive);
            fetcher.Cancel();
            WaitFor(fetcher);

            Assert.Equal(2, got.Count);
            Assert.Equal("last", got[0]);
            Assert.StartsWith("null: ", got[1]);
            Assert.Contains("\"nothere\" does not exist", got[1]);
        }

        private static void WaitFor(CAsyncFetcher fetcher)
        {
            // Up to 300 rounds of 50 ms, 15 seconds in all. ProcessIdle is called each round
            // because no form drives the fetcher here.
            for (int i = 0; i < 300 && fetcher.IsFetching; ++i)
            {
                System.Threading.Thread.Sleep(50);
                fetcher.ProcessIdle();
            }
            Assert.False(fetcher.IsFetching);
        }

        [Fact]
        public void TheSchemaGridKeepsAColumnsFirstRowAndShowsNotNullOnlyForNo()
        {
            App.ResetSettings();
            app = new App();
            using (var conn = new SqlConnection(string.Format(App.ConnString, "Shop")))
            {
                conn.Open();
                // The first a row has ' No ' with spaces and a set bit. The second a row repeats
                // the name. Row b has yes and NULLs, and row c is mostly NULL.
                SqlDataReader rdr = new SqlCommand(
                    "SELECT 'a', 'int', ' No ', 4, 'x', CAST(1 AS bit) UNION ALL " +
                    "SELECT 'a', 'text', 'NO', 8, 'y', CAST(0 AS bit) UNION ALL " +
                    "SELECT 'b', 'int', 'yes', NULL, NULL, CAST(NULL AS bit) UNION ALL " +
                    "SELECT 'c', NULL, NULL, NULL, NULL, CAST(0 AS bit)", conn).ExecuteReader();
                // Call runs on the UI thread and returns when the handler ends. The reader is read
                // inside the using block, while its connection is still open.
                app.Call("ReceiveSchemaInfo", rdr, null);
            }

            // The repeated a row is dropped, leaving three rows. ' No ' still shows as NOT NULL,
            // NULL values show as empty text, and only the set bit gives an image.
            Assert.Equal(3, app.Do(() => app.Get<ListView>("schemaListView").Items.Count));
            Assert.Equal(new[] { "a", "int", "NOT NULL", "4", "x" }, app.Row(0));
            Assert.Equal(new[] { "b", "int", "NULL", "", "" }, app.Row(1));
            Assert.Equal(new[] { "c", "", "", "", "" }, app.Row(2));
            Assert.Equal(new[] { 0, -1, -1 }, app.Do(() => app.Get<ListView>("schemaListView").Items.Cast<ListViewItem>().Select(i => i.ImageIndex).ToArray()));
        }

        [Fact]
        public void AnOffScreenPlaceAndATinySizeFallBack()
        {
            App.ResetSettings();
            Properties.Settings.Default.WindowLocation = new Point(5000, 5000);
            Properties.Settings.Default.WindowSize = new Size(5, 300);
            app = new App();

            // An off-screen location and a 5-pixel width are expected to give way to the default
            // bounds, 640 by 480 at 10,10.
            Assert.Equal(new Rectangle(10, 10, 640, 480), app.Do(() => app.Form.Bounds));
        }
    }
}
