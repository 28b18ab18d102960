/*
 * Tests that run the accounts form as a user would, pressing its toolbar and grid context menu
 * items by designer name while Dialogs.Answer polls for the modal dialogs each press opens and
 * answers them. Each test calls NewMachine.Start to open a fresh store in Globals.datamanager,
 * seeds accounts through it, then opens the form non-modally. Many tests call Start again after
 * the form is closed, so their checks read what the store kept rather than the form's in-memory
 * tables. The static edition flags Globals.haspro and Globals.hasbasic are only set inside
 * try/finally, so a failing assertion cannot leave them set for the next test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GMBSnap.Tests
{
    /// <summary>
    /// The Google accounts screen, driven through its toolbar and its grid's context menu.
    /// </summary>
    [Collection("machine")]
    public class AccountsTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the data folder is deleted before each
        /// one and no test sees accounts or profile folders left by another.
        /// </summary>
        public AccountsTests()
        {
            NewMachine.Reset();
        }

        /// <summary>
        /// Works for the accounts form and for any dialog built with a grid of the same designer
        /// name; the cast gives null when no such control exists.
        /// </summary>
        internal static DataGridView Grid(Form form)
        {
            return (DataGridView)form.Controls["dataGridViewX1"];
        }

        /// <summary>Presses a toolbar button or a context menu item of an accounts screen.</summary>
        internal static void Press(Form form, string item)
        {
            // The toolbar's item indexer gives null for an unknown key, so the lookup falls back
            // to the grid's context menu; a name found in neither leaves found null and the click
            // throws. PerformClick runs the item's handler without the menu being shown.
            ToolStripItem found = ((ToolStrip)form.Controls["toolStrip1"]).Items[item] ?? Grid(form).ContextMenuStrip.Items[item];
            found.PerformClick();
        }

        internal static void Choose(Form form, int row)
        {
            // Setting CurrentCell moves the grid's current row, which the single-row actions in
            // these tests act on; row is an index into the grid as currently shown, so it shifts
            // after rows are removed.
            Grid(form).CurrentCell = Grid(form).Rows[row].Cells[1];
        }

        /// <summary>Answers Yes to every question the action asks.</summary>
        internal static System.Collections.Generic.List<string> Yes(Action action)
        {
            // Returning false stops Dialogs.Answer from overwriting the result with OK, so each
            // modal form closes with Yes; the texts of all forms seen are returned for asserting
            // the questions asked.
            return Dialogs.Answer(action, dialog => { dialog.DialogResult = DialogResult.Yes; return false; });
        }

        static long Add(string email, int active, string message = "")
        {
            // The id is taken from the record AddAccount returns, so tests can later look the
            // account up with GetAccount.
            return Globals.datamanager.AddAccount(new DataManager.Account { email = email, password = "pw", proxy = "", isactive = active, message = message }).id;
        }

        static string Profile(string email)
        {
            // A profile folder is the data folder joined with the email; tests create these to
            // check what deleting or clearing an account does on disk.
            return Path.Combine(NewMachine.Folder, email);
        }

        static AccountsForm Open()
        {
            // Shown non-modally so the test thread keeps running and can press items while the
            // grid is live.
            var form = new AccountsForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Presses a main window button that opens a list; gives the titles of the dialogs seen
        /// and the rows the list held.
        /// </summary>
        internal static Tuple<string[], int> OpenFromMainWindow(string button)
        {
            using (var main = new MainForm())
            {
                main.Show();
                // Stays -1 when no dialog opens, which makes the row count assertion fail clearly.
                int rows = -1;
                // Every modal form seen is read as a grid form and closed with OK; rows keeps the
                // count of the last one.
                var seen = Dialogs.Answer(() => ((ToolStrip)main.Controls["toolStrip1"]).Items[button].PerformClick(),
                    dialog => { rows = Grid(dialog).Rows.Count; return true; });
                return Tuple.Create(seen.ToArray(), rows);
            }
        }

        [Fact]
        public void AccountsButtonOpensTheListOfStoredAccounts()
        {
            NewMachine.Start();
            Add("a@example.com", 1);
            Globals.haspro = true;
            try
            {
                // Exactly one dialog, titled "Accounts List", holding the one seeded account.
                Assert.Equal(Tuple.Create(new[] { "Accounts List" }, 1), OpenFromMainWindow("btnAccounts"));
            }
            finally
            {
                Globals.haspro = false;
            }
        }

        [Fact]
        public void AddStoresTheAccountAndReportsThatFirefoxIsMissing()
        {
            NewMachine.Start();
            using (var form = Open())
            {
                var seen = Dialogs.Answer(() => Press(form, "toolStripButton4"), dialog =>
                {
                    var edit = dialog as EditAccount;
                    if (edit != null)
                    {
                        edit.Controls["textBoxEmail"].Text = " new@example.com ";
                        edit.Controls["textBoxPassword"].Text = "secret";
                        edit.Controls["comboBoxProxy"].Text = Globals.LOCALIP;
                    }
                    // Returning true closes the edit dialog with OK and then the message box that
                    // follows it.
                    return true;
                });

                // seen[0] is the edit dialog's title and seen[1] the message box text that names
                // firefox.exe; no third dialog may appear.
                Assert.Equal("Add Account", seen[0]);
                Assert.Contains("firefox.exe", seen[1]);
                Assert.Equal(2, seen.Count);
                Assert.Equal("new@example.com", Grid(form).Rows[0].Cells["EmailColumn"].Value);
            }
            // A second Start reloads from disk, so this reads what the add saved.
            DataManager.Account stored = NewMachine.Start().GetAccountList().Single();
            Assert.Equal(new object[] { "new@example.com", "secret", Globals.LOCALIP, 1 }, new object[] { stored.email, stored.password, stored.proxy, stored.isactive });
        }

        [Fact]
        public void AddWithAnEmptyEmailAsksForItAndStoresNothing()
        {
            NewMachine.Start();
            using (var form = Open())
            {
                int oks = 0;
                // The edit dialog stays open over several ticks: the first tick queues OK, a later
                // tick answers the resulting message box with OK, and a tick after that cancels
                // the dialog once it is again the last open form.
                var seen = Dialogs.Answer(() => Press(form, "toolStripButton4"), dialog =>
                {
                    if (!(dialog is EditAccount))
                        return true;
                    // OK is pressed after this tick, so that its message box is answered by the next.
                    if (oks++ == 0)
                        dialog.BeginInvoke(new Action(((Button)dialog.Controls["buttonOk"]).PerformClick));
                    else if (Application.OpenForms.Cast<Form>().Last() == dialog)
                        dialog.DialogResult = DialogResult.Cancel;
                    // False for the edit dialog so Answer never presses OK on it; only the queued
                    // click and the Cancel close it.
                    return false;
                });
                Assert.Contains("Please enter email", seen);
                // Cancelling after the refusal must leave both the grid and the store empty.
                Assert.Equal(0, Grid(form).Rows.Count);
            }
            Assert.Empty(NewMachine.Start().GetAccountList());
        }

        [Fact]
        public void EditKeepsTheEmailAndStoresThePasswordAndProxy()
        {
            NewMachine.Start();
            Add("a@example.com", 1);
            using (var form = Open())
            {
                Choose(form, 0);
                bool emailLocked = false;
                Dialogs.Answer(() => Press(form, "toolStripButton2"), dialog =>
                {
                    // The edit dialog must show the stored email and refuse changes to it; only
                    // password and proxy are edited.
                    emailLocked = ((TextBox)dialog.Controls["textBoxEmail"]).ReadOnly && dialog.Controls["textBoxEmail"].Text == "a@example.com";
                    dialog.Controls["textBoxPassword"].Text = "new";
                    // Proxies use the ip:port:user:password form that the store splits into its
                    // separate proxy fields.
                    dialog.Controls["comboBoxProxy"].Text = "10.0.0.2:3128:u:p";
                    return true;
                });
                Assert.True(emailLocked);
                Assert.Equal("10.0.0.2:3128:u:p", Grid(form).Rows[0].Cells["ProxyColumn"].Value);
            }
            DataManager.Account stored = NewMachine.Start().GetAccountList().Single();
            Assert.Equal(new object[] { "a@example.com", "new", "10.0.0.2:3128:u:p" }, new object[] { stored.email, stored.password, stored.proxy });
        }

        /// <summary>
        /// The icon each row's state is drawn with, once the form's handlers have run: true for the
        /// active icon (check2), false for the inactive one (delete2).
        /// </summary>
        static bool[] ActiveIcons(AccountsForm form)
        {
            // The private image list is reached by reflection and its entries 2 and 3 are replaced
            // with solid 16x16 green and red squares, so the icon drawn for a row can be told
            // apart by a single pixel.
            var icons = (ImageList)typeof(AccountsForm).GetField("imageList2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            foreach (int icon in new[] { 2, 3 })
            {
                var bitmap = new System.Drawing.Bitmap(16, 16);
                using (var g = System.Drawing.Graphics.FromImage(bitmap))
                    g.Clear(icon == 2 ? System.Drawing.Color.Green : System.Drawing.Color.Red);
                icons.Images[icon] = bitmap;
            }
            var column = (DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn)Grid(form).Columns["StateColumn"];
            var drawn = new bool[Grid(form).Rows.Count];
            // Color.Green is (0, 128, 0) and Color.Red is (255, 0, 0), so the centre pixel's green
            // channel is 128 for the active icon and 0 for the inactive one; 100 separates them.
            // Any handler the form subscribed earlier runs first, so column.Image already holds
            // the row's icon when this reads it.
            EventHandler<DevComponents.DotNetBar.Controls.BeforeCellPaintEventArgs> seen = (s, e) => drawn[e.RowIndex] = ((System.Drawing.Bitmap)column.Image).GetPixel(8, 8).G > 100;
            column.BeforeCellPaint += seen;
            // Refresh repaints at once, so every visible row's handler call happens before the
            // subscription is removed; a row that is never painted stays false.
            Grid(form).Refresh();
            column.BeforeCellPaint -= seen;
            return drawn;
        }

        [Fact]
        public void DeleteRemovesTheChosenOrMarkedAccountsWithTheirProfileFolders()
        {
            NewMachine.Start();
            foreach (string email in new[] { "a@example.com", "b@example.com", "c@example.com", "d@example.com" })
            {
                // d is the only inactive account, so its icon after the reload tells whether
                // states are kept.
                Add(email, email == "d@example.com" ? 0 : 1);
                Directory.CreateDirectory(Path.Combine(Profile(email), "cache2"));
            }
            using (var form = Open())
            {
                Choose(form, 1);
                // Deleting the current row b asks once, removes its row and its profile folder,
                // and leaves the other folders in place.
                Assert.Equal(new[] { "Do you want to delete selected Account?" }, Yes(() => Press(form, "toolStripButton3")));
                Assert.Equal(3, Grid(form).Rows.Count);
                Assert.False(Directory.Exists(Profile("b@example.com")));
                Assert.True(Directory.Exists(Profile("a@example.com")));

                // Deleting the marked ones reloads the grid; the inactive account keeps its icon.
                Choose(form, 1);
                Press(form, "chooseSelectedToolStripMenuItem");
                Yes(() => Press(form, "toolStripButton3"));
                Assert.Equal(new[] { true, false }, ActiveIcons(form));

                // Marking every row and deleting empties the grid; the restart below checks the
                // store and that no profile folder is left.
                Press(form, "selectAllToolStripMenuItem");
                Yes(() => Press(form, "toolStripButton3"));
                Assert.Equal(0, Grid(form).Rows.Count);
            }
            Assert.Empty(NewMachine.Start().GetAccountList());
            Assert.False(Directory.Exists(Profile("a@example.com")) || Directory.Exists(Profile("c@example.com")) || Directory.Exists(Profile("d@example.com")));
        }

        [Fact]
        public void ActivateAndDeactivateChangeTheChosenOrTheMarkedAccounts()
        {
            NewMachine.Start();
            long a = Add("a@example.com", 1), b = Add("b@example.com", 0, "Unable to login"), c = Add("c@example.com", 0);
            using (var form = Open())
            {
                // Marks the two inactive accounts, b and c; activating them sets all three to
                // active and clears b's "Unable to login" message.
                Press(form, "selectAllDisabledToolStripMenuItem");
                Yes(() => Press(form, "activateDeactivateToolStripMenuItem"));
                Assert.Equal(new[] { 1, 1, 1 }, new[] { a, b, c }.Select(id => Globals.datamanager.GetAccount(id).isactive));
                Assert.Equal("", Globals.datamanager.GetAccount(b).message);

                Choose(form, 0);
                // Deactivating a single chosen row leaves its message empty.
                Yes(() => Press(form, "deactivateToolStripMenuItem"));
                Assert.Equal(0, Globals.datamanager.GetAccount(a).isactive);
                Assert.Equal("", Globals.datamanager.GetAccount(a).message);

                // a is now inactive, so only b and c are marked; deactivating the marked accounts
                // writes "Deactivated Manually" to their messages.
                Press(form, "selectAllActiveToolStripMenuItem");
                Yes(() => Press(form, "deactivateToolStripMenuItem"));
            }
            DataManager dm = NewMachine.Start();
            Assert.Equal(new[] { "", "Deactivated Manually", "Deactivated Manually" }, new[] { a, b, c }.Select(id => dm.GetAccount(id).message));
            Assert.All(new[] { a, b, c }, id => Assert.Equal(0, dm.GetAccount(id).isactive));
        }

        [Fact]
        public void ClearCacheEmptiesTheProfileButKeepsItsPrefs()
        {
            NewMachine.Start();
            Add("a@example.com", 1);
            string profile = Profile("a@example.com");
            Directory.CreateDirectory(Path.Combine(profile, "cache2", "entries"));
            File.WriteAllText(Path.Combine(profile, "prefs.js"), "// Mozilla User Preferences");
            File.WriteAllText(Path.Combine(profile, "cookies.sqlite"), "");
            // A file that a running browser holds (here one that can't be deleted) stays.
            string held = Path.Combine(profile, "parent.lock");
            File.WriteAllText(held, "");
            // chattr +i makes the file immutable, so deleting it fails as it would for a locked
            // file; the flag is removed in finally so the next Reset can delete the folder.
            System.Diagnostics.Process.Start("chattr", "+i \"" + held + "\"").WaitForExit();
            Add("b@example.com", 1);
            try
            {
                using (var form = Open())
                {
                    Choose(form, 0);
                    // The menu item named resetRunDateToolStripMenuItem is the one that asks to
                    // clear the browser cache.
                    Yes(() => Press(form, "resetRunDateToolStripMenuItem"));
                    // An account without a profile folder has nothing to clear.
                    Choose(form, 1);
                    // b has no profile folder, so the question must be the only dialog and no
                    // error box may follow.
                    Assert.Equal(new[] { "Do you want to clear browser cache?" }, Yes(() => Press(form, "resetRunDateToolStripMenuItem")));
                }
            }
            finally
            {
                System.Diagnostics.Process.Start("chattr", "-i \"" + held + "\"").WaitForExit();
            }
            // After clearing, only prefs.js and the file that could not be deleted remain; cache2
            // and cookies.sqlite are gone.
            Assert.Equal(new[] { "parent.lock", "prefs.js" }, Directory.GetFileSystemEntries(profile).Select(Path.GetFileName).OrderBy(name => name));
        }

        [Fact]
        public void LoginInTheBrowserStopsWithTheDriversErrorWhereFirefoxIsMissing()
        {
            NewMachine.Start();
            long id = Add("a@example.com", 0, "Unable to login");
            Directory.CreateDirectory(Profile("a@example.com"));
            using (var form = Open())
            {
                Choose(form, 0);
                // The error surfaces synchronously from PerformClick, and its message names
                // geckodriver.
                Exception error = Assert.ThrowsAny<Exception>(() => Press(form, "buttonItem2"));
                Assert.Contains("geckodriver", error.Message);
            }
            // The failed login must leave the account inactive.
            Assert.Equal(0, Globals.datamanager.GetAccount(id).isactive);
        }

        [Fact]
        public void BasicEditionShowsOneAccountAndRefusesToAddAnother()
        {
            NewMachine.Start();
            Add("a@example.com", 1);
            Add("b@example.com", 1);
            Globals.hasbasic = true;
            try
            {
                using (var form = Open())
                {
                    // Two accounts are stored, but the basic edition shows only one.
                    Assert.Equal(1, Grid(form).Rows.Count);
                    // With no answer callback, the single message box is closed with OK and no
                    // edit dialog opens.
                    Assert.Equal(new[] { "You can have one accounts max in basic version" }, Dialogs.Answer(() => Press(form, "toolStripButton4")));
                }
            }
            finally
            {
                Globals.hasbasic = false;
            }
        }
    }
}
