/*
 * Lists the stored accounts from the shared data manager in a grid and lets the user add, edit,
 * delete, activate, deactivate and clear the browser profile of each. The grid is bound to
 * grid_datatable, which is either the live Accounts table or, in basic mode with more than one
 * account, a copy holding only its first row. Bulk commands act on rows whose "ch" tick is set,
 * found with Select("ch=true"), and fall back to the first selected grid row when nothing is
 * ticked. AcceptChanges runs first in those commands so a tick still being edited reaches the
 * table before the query. Account changes go through Globals.datamanager and are then saved, and
 * Closephantom ends any browser session kept in the google field before profile work and when the
 * form closes.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace GMBSnap
{
    public partial class AccountsForm : Office2007Form
    {
        /// <summary>
        /// Builds the controls and then binds the grid. InitializeComponent must run first because
        /// LoadItems uses dataGridViewX1, StateColumn and the image list it creates.
        /// </summary>
        public AccountsForm()
        {
            InitializeComponent();
            LoadItems();
        }

        /// <summary>
        /// Turns the state cell's text into an icon before painting. Text "0" gets image 3 (keyed
        /// delete2.png), and any other text, empty included, gets image 2 (keyed check2.png).
        /// Clearing the text leaves only the icon. If the sender is not a DataGridViewLabelXColumn,
        /// nothing changes.
        /// </summary>
        private void StateColumn_BeforeCellPaint(object sender, BeforeCellPaintEventArgs e)
        {
            var cell = sender as DataGridViewLabelXColumn;
            if (cell != null)
            {
                if (cell.Text == "0")
                {
                    cell.Image = imageList2.Images[3];
                    cell.Text = "";
                }
                else
                {
                    cell.Image = imageList2.Images[2];
                    cell.Text = "";
                }
            }
        }

        /// <summary>
        /// Rebinds the grid and resets every tick. It can run many times: from the constructor and
        /// again after deletes.
        /// </summary>
        private void LoadItems()
        {
            dataGridViewX1.AutoGenerateColumns = false;
            // Subscribed once however often the grid reloads: a second handler would see the text
            // the first one cleared and draw every account as active.
            StateColumn.BeforeCellPaint -= StateColumn_BeforeCellPaint;
            StateColumn.BeforeCellPaint += StateColumn_BeforeCellPaint;
            // In basic mode with two or more accounts, Skip(0).Take(1).CopyToDataTable builds a
            // new table from the first row only, so the grid shows one account and tick edits land
            // in the copy, not the stored table. With zero or one account, the live table is bound
            // as is. The Count > 1 test also keeps CopyToDataTable from being called on an empty
            // sequence.
            if (Globals.hasbasic && Globals.datamanager.dsdata.Accounts.Count > 1)
            {
                grid_datatable = Globals.datamanager.dsdata.Accounts.Skip(0).Take(1).CopyToDataTable();
            }
            else
            {
                grid_datatable = Globals.datamanager.dsdata.Accounts;
            }
            dataGridViewX1.DataSource = grid_datatable;
            // Starts each load with every row unticked. The handler accepts each row's change, so
            // the reset leaves no pending edits behind.
            unSelectAllToolStripMenuItem_Click(this, null);
        }

        /// <summary>
        /// Closes the kept browser session and clears the field. A second call finds null and does
        /// nothing.
        /// </summary>
        private void Closephantom()
        {
            if (google != null)
            {
                google.Close();
                google = null;
            }
        }

        /// <summary>
        /// Adds an account. In basic mode, a stored count of one or more refuses the add before any
        /// dialog opens.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (Globals.hasbasic)
            {
                var limit = 1;
                var accounts = Globals.datamanager.GetAccountList();
                if (accounts.Count >= limit && Globals.hasbasic)
                {
                    MessageBox.Show("You can have one accounts max in basic version");
                    return;
                }
            }
            // Ends any kept session before a new profile is created for the new account.
            Closephantom();
            var editaccount = new EditAccount();
            editaccount.Text = "Add Account";
            if (editaccount.ShowDialog() == DialogResult.OK)
            {
                var account = new DataManager.Account();
                account.email = editaccount.Email;
                // New accounts start active (isactive 1).
                account.isactive = 1;
                account.password = editaccount.Password;
                account.proxy = editaccount.Proxy;
                try
                {
                    Globals.datamanager.AddAccount(account);
                    Globals.datamanager.Save();
                }catch(Exception exx)
                {
                    // A storage error whose message contains "readonly" shows the administrator
                    // hint and exits the application. Any other error shows its message.
                    if(exx.Message.Contains("readonly"))
                    {
                        MessageBox.Show("Please make sure that you run GMB Snap as Administrator");
                        Application.Exit();
                    }
                    else
                    {
                        MessageBox.Show(exx.Message);
                    }
                    // An account that was not stored gets no profile or sign-in.
                    return;
                }
                // Only when CreateProfile returns true does the sign-in flow run. A Google session
                // is opened with the new account and closed at once, then the bundled firefox.exe
                // under the startup folder is started. The -profile argument points at the
                // account's folder under the common application data folder, named by email, and
                // the browser opens on the sign-in page.
                if(Google.CreateProfile(account.email)){
                    var ts = new Google(account, null, false,true);
                    ts.Close();
                    MessageBox.Show("We have to login to the account you have added.\r\n Please manually login to google account.\r\n Then Close Browser window\r\n Click Ok Now");
                    var profilepath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Alex Obdator\GMBSnap\" + account.email;
                    var pathToFirefox = Application.StartupPath + "\\Mozilla Firefox" + "\\firefox.exe";
                    var startInfo = new ProcessStartInfo
                    {
                        FileName = pathToFirefox,
                        Arguments = "-profile \"" + profilepath.Replace("\"", string.Empty) + @""" https://accounts.google.com/signin/v2/identifier?passive=1209600&continue=https%3A%2F%2Fwww.google.com%2Fmaps%2Fd%2F%3Fhl%3Den&followup=https%3A%2F%2Fwww.google.com%2Fmaps%2Fd%2F%3Fhl%3Den&hl=en&flowName=GlifWebSignIn&flowEntry=ServiceLogin",
                        UseShellExecute = true
                    };
                    var process = Process.Start(startInfo);
                    // Only the process handle is released; the browser keeps running on its own.
                    process?.Dispose();
                    // Blocks the UI thread for 3 seconds after the browser is launched.
                    Thread.Sleep(3000);
                }
            }
        }

        /// <summary>
        /// Commits the grid's pending edit and copies the current row's checkbox value into the
        /// bound row's "ch" column, so a later Select("ch=true") sees a tick the user has just
        /// clicked. It returns the bound DataRowView. Any exception, for example when there is no
        /// current row, makes it return null. The callers here do not use the result.
        /// </summary>
        private DataRowView AcceptChanges()
        {
            try
            {
                dataGridViewX1.EndEdit();
                var ch = dataGridViewX1.CurrentRow.Cells["chColumn"].Value;
                var row = dataGridViewX1.CurrentRow.DataBoundItem as DataRowView;

                row.Row["ch"] = dataGridViewX1.CurrentRow.Cells["chColumn"].Value;

                row.Row.EndEdit();
                return row;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Edits the first selected row's account. The id comes from the hidden id column and must
        /// be a long. Only the password and proxy are copied back from the dialog, so the stored
        /// email stays as it was.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                return;
            }
            var selectedRows = dataGridViewX1.SelectedRows;
            var dr = selectedRows[0];
            var id = (long)dr.Cells["id"].Value;
            var account = Globals.datamanager.GetAccount(id);
            var editaccount = new EditAccount();
            editaccount.Email = account.email;
            editaccount.Password = account.password;
            editaccount.Proxy = account.proxy;
            editaccount.Text = "Edit Account";
            editaccount.EditMode();
            if (editaccount.ShowDialog() == DialogResult.OK)
            {                
                account.password = editaccount.Password;
                account.proxy = editaccount.Proxy;
                Globals.datamanager.EditAccount(account);
                Globals.datamanager.Save();
            }
        }


        /// <summary>
        /// Deletes accounts. When any row is ticked, only the ticked rows are deleted. Otherwise
        /// only the first selected grid row is, and nothing happens when no row is selected either.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Closephantom();
            var dt = this.AcceptChanges();
            var dt2 = this.grid_datatable.Select("ch=true");
            if (dt2.Count() == 0)
            {
                if (this.dataGridViewX1.SelectedRows.Count == 0)
                {
                    return;
                }
                var selectedRows = dataGridViewX1.SelectedRows;
                var dr = selectedRows[0];
                var id = (long)dr.Cells["id"].Value;
                var account = Globals.datamanager.GetAccount(id);
                // Returns quietly when no account exists for the row's id.
                if (account == null) return;
                if (MessageBox.Show("Do you want to delete selected Account?",
                    "GMBSnap", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    Globals.datamanager.DeleteAccount(id);
                    Globals.datamanager.Save();
                    var profilepath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Alex Obdator\GMBSnap\" + account.email;
                    Closephantom();
                    try
                    {
                        // Removes the account's profile folder and everything in it. Any failure,
                        // such as a missing or locked folder, is ignored once the account record
                        // is already deleted.
                        Directory.Delete(profilepath, true);
                    }
                    catch { }
                    // In basic mode the grid may show a copied table, so it is reloaded to show
                    // the deletion.
                    if(Globals.hasbasic)
                    {
                        this.LoadItems();
                    }
                }
            }
            else
            {
                if (MessageBox.Show("Do you want to delete selected Account?",
                   "GMBSnap", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                   == DialogResult.Yes)
                {
                    Closephantom();
                    // Takes column 0 of each ticked row as the account id. The folders are deleted
                    // one by one, but all deletions are saved with a single Save after the loop.
                    foreach (DataRow row in dt2)
                    {
                        var account = Globals.datamanager.GetAccount((long)row[0]);
                        Globals.datamanager.DeleteAccount((long)row[0]);
                        var profilepath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Alex Obdator\GMBSnap\" + account.email;
                        try
                        {
                            Directory.Delete(profilepath, true);
                        }
                        catch { }
                    }
                    Globals.datamanager.Save();
                    // Reloads the grid after a bulk delete, which also clears every tick.
                    this.LoadItems();
                }            
            }
        }

        /// <summary>
        /// Opens a web page with the system's default handler. If that throws, it retries by
        /// starting iexplore.exe with the same address.
        /// </summary>
        private void labelItem1_Click(object sender, EventArgs e)
        {
            try { 
                Process.Start("https://buyaccs.com/en/");
            }catch
            {
                Process.Start("iexplore.exe", "https://buyaccs.com/en/");
            }
        }

        /// <summary>
        /// Activates accounts using the same choice as delete: ticked rows first, else the first
        /// selected row. Each account gets isactive 1 and an empty message.
        /// </summary>
        private void activateDeactivateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dt = this.AcceptChanges();
            var dt2 = this.grid_datatable.Select("ch=true");
            if (dt2.Count() == 0)
            {
                if (this.dataGridViewX1.SelectedRows.Count == 0)
                {
                    return;
                }
                var selectedRows = dataGridViewX1.SelectedRows;
                var dr = selectedRows[0];
                var id = (long)dr.Cells["id"].Value;
                if (MessageBox.Show("Do you want to Activate selected Account?", "GMBSnap", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var account = Globals.datamanager.GetAccount(id);
                    account.isactive = 1;
                    account.message = "";
                    Globals.datamanager.EditAccount(account);
                    Globals.datamanager.Save();
                }
            }
            else
            {
                if (MessageBox.Show("Do you want to Activate selected Accounts?",
                  "GMBSnap", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                  == DialogResult.Yes)
                {
                    foreach (DataRow row in dt2)
                    {
                        var account = Globals.datamanager.GetAccount((long)row[0]);
                        account.isactive = 1;
                        account.message = "";
                        Globals.datamanager.EditAccount(account);
                    }
                    Globals.datamanager.Save();
                    // Only the bulk path clears the ticks afterwards. A single-row activation
                    // leaves them as they are.
                    this.unSelectAllToolStripMenuItem_Click(this, null);
                }
            }
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Ticks the checkbox cell of every selected grid row. AcceptChanges then commits the edit
        /// and copies the current row's box into its "ch" column.
        /// </summary>
        private void chooseSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var selectedRows = dataGridViewX1.SelectedRows;
            if (selectedRows!=null && selectedRows.Count > 0)
            {
                foreach (DataGridViewRow dr in selectedRows)
                {
                    dr.Cells["chColumn"].Value = true;
                }
            }
            AcceptChanges();
        }

        /// <summary>
        /// Sets column index 7 to true on every row of the default view. Each row is accepted at
        /// once, so the tick does not remain as a pending change.
        /// </summary>
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataRowView row in grid_datatable.DefaultView)
            {
                row[7] = true;
                row.Row.AcceptChanges();
            }
        }

        /// <summary>
        /// Same as select-all but writes false. LoadItems uses it to reset the ticks on each load.
        /// </summary>
        private void unSelectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataRowView row in grid_datatable.DefaultView)
            {
                row[7] = false;
                row.Row.AcceptChanges();
            }
        }

        /// <summary>
        /// Clears all ticks, then ticks rows whose "active" value is 1. Rows whose "active" text is
        /// null or empty are skipped. The (int) cast needs "active" stored as a boxed int; any
        /// other type throws here.
        /// </summary>
        private void selectAllActiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.unSelectAllToolStripMenuItem_Click(this,null);
            foreach (DataRowView row in grid_datatable.DefaultView)
            {
                if(!String.IsNullOrEmpty(row["active"].ToString()))
                {
                    if((int)row["active"]==1) row[7] = true;
                    row.EndEdit();
                }
            }
            AcceptChanges();
        }

        /// <summary>
        /// Same as the active filter but ticks rows whose "active" is 0.
        /// </summary>
        private void selectAllDisabledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.unSelectAllToolStripMenuItem_Click(this, null);
            foreach (DataRowView row in grid_datatable.DefaultView)
            {
                if (!String.IsNullOrEmpty(row["active"].ToString()))
                {
                    if ((int)row["active"]==0) row[7] = true;
                    row.EndEdit();
                }
            }
            AcceptChanges();
        }

        /// <summary>
        /// Deactivates accounts, chosen the same way as activate. The single-row path clears the
        /// message, while the bulk path sets it to "Deactivated Manually" and then clears all
        /// ticks.
        /// </summary>
        private void deactivateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dt = this.AcceptChanges();
            var dt2 = this.grid_datatable.Select("ch=true");
            if (dt2.Count() == 0)
            {
                if (this.dataGridViewX1.SelectedRows.Count == 0)
                {
                    return;
                }
                var selectedRows = dataGridViewX1.SelectedRows;
                var dr = selectedRows[0];
                var id = (long)dr.Cells["id"].Value;
                if (MessageBox.Show("Do you want to DeActivate selected Account?", "v", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var account = Globals.datamanager.GetAccount(id);
                    account.isactive = 0;
                    account.message = "";
                    Globals.datamanager.EditAccount(account);
                    Globals.datamanager.Save();
                }
            }
            else
            {
                if (MessageBox.Show("Do you want to Deactivate selected Accounts?",
                 "GMBSnap", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                 == DialogResult.Yes)
                {
                    foreach (DataRow row in dt2)
                    {
                        var account = Globals.datamanager.GetAccount((long)row[0]);
                        account.isactive = 0;
                        account.message = "Deactivated Manually";
                        Globals.datamanager.EditAccount(account);
                    }
                    Globals.datamanager.Save();
                    this.unSelectAllToolStripMenuItem_Click(this, null);
                }
            }
        }

        /// <summary>
        /// Checks whether the first selected account's stored browser session is already signed in.
        /// The session is held in a local variable, not the google field, so Closephantom does not
        /// see it; each branch closes it itself.
        /// </summary>
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            Closephantom();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                return;
            }
            var selectedRows = dataGridViewX1.SelectedRows;
            var dr = selectedRows[0];
            var id = (long)dr.Cells["id"].Value;
            var account = Globals.datamanager.GetAccount(id);
            Cursor.Current = Cursors.WaitCursor;
            var google = new Google(account, null, true, false);
            google.GotoUrl("https://accounts.google.com/signin/v2/identifier?passive=1209600&continue=https%3A%2F%2Fwww.google.com%2Fmaps%2Fd%2F%3Fhl%3Den&followup=https%3A%2F%2Fwww.google.com%2Fmaps%2Fd%2F%3Fhl%3Den&hl=en&flowName=GlifWebSignIn&flowEntry=ServiceLogin");
            // Reaching the maps page that the sign-in link continues to counts as signed in. The
            // account is then marked active, saved, and the form is raised above the browser
            // before the message appears.
            if(google.phantom.Url.StartsWith("https://www.google.com/maps/d/?hl=en"))
            {
                account.isactive = 1;
                Globals.datamanager.EditAccount(account);
                Globals.datamanager.Save();
                this.BringFront();
                MessageBox.Show("You are Logged in");
                google.Close();
            }
            else
            {
                // Otherwise the session is closed and the user is told to sign in by hand. The
                // same sign-in browser launch as for a new account follows, and the account is
                // marked active so that it can sign in.
                google.Close();
                MessageBox.Show("We have to MANUALY login to the Google account.\r\n GMBSnap will open browser windows now and you have to manually login to google account using email and password.\r\n After you successfully login Close Browser window \r\n Click Ok Now to start login process");
                var profilepath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Alex Obdator\GMBSnap\" + account.email;
                var pathToFirefox = Application.StartupPath + "\\Mozilla Firefox" + "\\firefox.exe";
                var startInfo = new ProcessStartInfo
                {
                    FileName = pathToFirefox,
                    Arguments = "-profile \"" + profilepath.Replace("\"", string.Empty) + @""" https://accounts.google.com/signin/v2/identifier?passive=1209600&continue=https%3A%2F%2Fwww.google.com%2Fmaps%2Fd%2F%3Fhl%3Den&followup=https%3A%2F%2Fwww.google.com%2Fmaps%2Fd%2F%3Fhl%3Den&hl=en&flowName=GlifWebSignIn&flowEntry=ServiceLogin",
                    UseShellExecute = true
                };
                var process = Process.Start(startInfo);
                process?.Dispose();
                account.isactive = 1; //allow to login
                Globals.datamanager.EditAccount(account);
                Globals.datamanager.Save();
                Thread.Sleep(3000);
            }
        }

        private void buttonItem3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Minimizes, waits one second, restores, waits one more second, and then briefly sets
        /// TopMost so the form comes above other windows. This blocks the UI thread for about two
        /// seconds.
        /// </summary>
        void BringFront()
        {
            WindowState = FormWindowState.Minimized;
            Thread.Sleep(1000);
            WindowState = FormWindowState.Normal;
            Thread.Sleep(1000);
            TopMost = true;
            Focus();
            BringToFront();
            TopMost = false;
        }

        /// <summary>
        /// Acts only on the first selected row and ignores ticks.
        /// </summary>
        private void resetRunDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                return;
            }
            var selectedRows = dataGridViewX1.SelectedRows;
            var dr = selectedRows[0];
            var id = (long)dr.Cells["id"].Value;
            var account = Globals.datamanager.GetAccount(id);
            if (MessageBox.Show("Do you want to clear browser cache?",
              "GMBSnap", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
              == DialogResult.Yes)
            {
                // Deletes every file and subfolder of the profile except prefs.js, so the profile
                // settings survive the clearing. Without an email (the path would be the data
                // folder itself) or a profile folder there is nothing to clear. What a running
                // browser holds is left, and the clearing goes on with the rest.
                var profilepath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Alex Obdator\GMBSnap\" + account.email;
                var dir = new DirectoryInfo(profilepath);
                if (string.IsNullOrEmpty(account.email) || !dir.Exists) return;
                foreach (var file in dir.EnumerateFiles())
                {
                    if (file.Name == "prefs.js") continue;
                    try
                    {
                        file.Delete();
                    }
                    catch { }
                }
                foreach (var subDirectory in dir.EnumerateDirectories())
                {
                    try
                    {
                        subDirectory.Delete(true);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Closes any kept browser session as the form closes.
        /// </summary>
        private void AccountsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Closephantom();
        }

        /// <summary>
        /// Verifies the first selected row's account. This toolbar button is set to invisible. The
        /// session is stored in the google field, so it stays open after the handler returns, until
        /// Closephantom ends it: on the next add, delete, sign-in, verify, or when the form closes.
        /// </summary>
        private void buttonItem1_Click_1(object sender, EventArgs e)
        {
            this.Closephantom();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                return;
            }
            var selectedRows = dataGridViewX1.SelectedRows;
            var dr = selectedRows[0];
            var id = (long)dr.Cells["id"].Value;
            var account = Globals.datamanager.GetAccount(id);
            Cursor.Current = Cursors.WaitCursor;
            var google = new Google(account, null,true,true);
            // The wait cursor is shown only while the session is created, not during verification.
            Cursor.Current = Cursors.Default;
            this.google = google;
            google.VerifyYoutubeAccount(null);
        }
    }
}
