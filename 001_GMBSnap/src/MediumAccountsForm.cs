/*
 * Lists the Medium.com accounts in a grid and handles adding, editing and deleting them. The grid
 * is bound to a DataTable built by LoadItems, whose "ch" column carries the user's ticks. Menu
 * handlers copy grid edits into that table through AcceptChanges before reading ticked rows with
 * Select("ch=true"). When no rows are ticked, they fall back to the first selected row. Every
 * change goes through Globals.datamanager and is persisted by calling Save right after, and new or
 * edited access tokens are checked by asking MediumPoster for a user id first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Threading;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium;
using Newtonsoft.Json;
using OpenQA.Selenium.Support.Extensions;


namespace GMBSnap
{
    public partial class MediumAccountsForm : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Either the shared MediumAccounts table itself or, in the basic edition with more than
        /// one account, a separate copy made by CopyToDataTable. Ticks set on the copy never reach
        /// the shared table.
        /// </summary>
        private DataTable grid_datatable;

        public MediumAccountsForm()
        {
            // The grid and its columns must exist before LoadItems binds data to them.
            InitializeComponent();

            LoadItems();
        }

        /// <summary>
        /// Draws an icon in place of text: a cell text of "0" gets image 3 of imageList2, and any
        /// other value gets image 2. The text is blanked so only the icon shows.
        /// </summary>
        private void StateColumn_BeforeCellPaint(object sender, BeforeCellPaintEventArgs e)
        {
            DataGridViewLabelXColumn col = sender as DataGridViewLabelXColumn;
            if (col != null)
            {
                if (col.Text == "0")
                {
                    col.Image = imageList2.Images[3];
                    col.Text = "";
                }
                else
                {
                    col.Image = imageList2.Images[2];
                    col.Text = "";
                }

            }
        }

        void LoadItems()
        {

            // With auto-generation off, only the designer's columns appear. They pick their data
            // through DataPropertyName ("ch", "name", "id").
            dataGridViewX1.AutoGenerateColumns = false;
            // Only the first MediumAccounts row is bound when the basic edition has more than one.
            if (Globals.hasbasic && Globals.datamanager.dsdata.MediumAccounts.Count > 1)
            {
                grid_datatable = Globals.datamanager.dsdata.MediumAccounts.Skip(0).Take(1).CopyToDataTable();
            }
            else
            {
                grid_datatable = Globals.datamanager.dsdata.MediumAccounts;
            }

            dataGridViewX1.DataSource = grid_datatable;
            // Starts every row unticked. This also calls AcceptChanges on each bound row, which
            // commits any pending change on that row, not just the tick.
            unSelectAllToolStripMenuItem_Click(this, null);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // In the basic edition, an existing account blocks creating another one.
            if (Globals.hasbasic)
            {
                // count projects

                List<DataManager.MediumAccount> projectlist = Globals.datamanager.GetMediumAccountsList();
                if (projectlist.Count >= 1 && Globals.hasbasic)
                {
                    MessageBox.Show("You can have one accounts max in basic version");
                    return;
                }

            }

            EditMediumAccount f2 = new EditMediumAccount();
            f2.Name = "";
            f2.Text = "Add Medium Account";
            // The account is stored only after the dialog returns OK and the token yields a Medium
            // user id. A null id is treated as failure, and errorResponse is shown instead.
            if (f2.ShowDialog() == DialogResult.OK)
            {
                DataManager.MediumAccount entity = new DataManager.MediumAccount();
                entity.name = f2.Name;
                entity.accesstoken = f2.AccessToken;
                MediumPoster mp = new MediumPoster(entity.accesstoken);
                string strMediumUserId = mp.getUserID();
                if (strMediumUserId == null)
                {
                    MessageBox.Show(mp.errorResponse);
                }
                else
                {
                    entity.userid = strMediumUserId;

                    try
                    {

                        Globals.datamanager.AddMediumAccount(entity);
                        Globals.datamanager.Save();
                    }
                    catch (Exception ex)
                    {
                        // A save error whose message contains "readonly" is taken to mean the data
                        // store can't be written; the user is prompted and the application exits.
                        // Any other error is only shown.
                        if (ex.Message.Contains("readonly"))
                        {
                            MessageBox.Show("Please make sure that you run GMB Snap as Administrator");
                            Application.Exit();
                        }
                        else MessageBox.Show(ex.Message);
                    }

                }
            }
        }

        /// <summary>
        /// Ends the grid's edit and copies the current row's checkbox value into the bound row's
        /// "ch" column, so a tick still in edit counts for a later Select. Any exception, such as
        /// having no current row, makes it return null and copy nothing.
        /// </summary>
        DataRowView AcceptChanges()
        {
            try
            {
                dataGridViewX1.EndEdit();
                var q = dataGridViewX1.CurrentRow.Cells["chColumn"].Value;
                DataRowView r = ((DataRowView)dataGridViewX1.CurrentRow.DataBoundItem);
                r.Row["ch"] = dataGridViewX1.CurrentRow.Cells["chColumn"].Value;
                r.Row.EndEdit();
                
                return r;
            }
            catch { return null; }
        }
        /// <summary>
        /// Edits the first selected row's account. EditMediumAccount and Save are reached only when
        /// the new token yields a user id.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                return;
            }
            // Determine the keys for the selected rows.
            DataGridViewSelectedRowCollection rows = dataGridViewX1.SelectedRows;
            DataGridViewRow dr = rows[0];
            // The hidden id cell must hold an Int64; any other boxed type makes this cast throw.
            long id = (long)dr.Cells["id"].Value;

            DataManager.MediumAccount entity = Globals.datamanager.GetMediumAccount(id);
            EditMediumAccount f2 = new EditMediumAccount();
            f2.Name = entity.name;
            f2.AccessToken = entity.accesstoken;
            f2.Text = "Medium Edit Account";
            f2.EditMode();
            if (f2.ShowDialog() == DialogResult.OK)
            {
                entity.name = f2.Name;
                entity.accesstoken = f2.AccessToken;

                MediumPoster mp = new MediumPoster(f2.AccessToken);
                string strMediumUserId = mp.getUserID();
                if (strMediumUserId == null)
                {
                    MessageBox.Show(mp.errorResponse);
                }
                else
                {
                    entity.userid = strMediumUserId;

                    {
                        
                        Globals.datamanager.EditMediumAccount(entity);
                        Globals.datamanager.Save();
                    }
                }
            }
           
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Commits a pending checkbox edit before the selection is read.
            AcceptChanges();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                return;
            }
            // Determine the keys for the selected rows.
            DataGridViewSelectedRowCollection rows = dataGridViewX1.SelectedRows;
            DataGridViewRow dr = rows[0];
            long id = (long)dr.Cells["id"].Value;
            DataManager.MediumAccount entity = Globals.datamanager.GetMediumAccount(id);

            if (entity==null) return;
            
            if (MessageBox.Show("Do you want to delete selected Medium.com Account?", "GMBSnap", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Globals.datamanager.DeleteMediumAccount(id);
                Globals.datamanager.Save();
                // Only the basic edition rebinds the grid, which there shows a copy. In other
                // editions the grid stays bound to the shared table, and no rebinding is done
                // here.
                if (Globals.hasbasic)
                {
                    LoadItems();

                }
            }
        }



        /// <summary>
        /// Opens a fixed web address through the shell. If that throws, it retries by starting
        /// iexplore.exe with the same address.
        /// </summary>
        private void labelItem1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://buyaccs.com/en/");
            }
            catch
            {
                System.Diagnostics.Process.Start("iexplore.exe", "https://buyaccs.com/en/");

            }
        }

        /// <summary>
        /// Ticked rows take priority. With none ticked, only the first selected grid row is
        /// activated, after its own confirmation.
        /// </summary>
        private void activateDeactivateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AcceptChanges();
            // "ch=true" is a DataTable filter expression on the tick column.
            DataRow[] rows = grid_datatable.Select("ch=true");
            if (rows.Count() == 0)
            {
                if (dataGridViewX1.SelectedRows.Count == 0) { return; }
                DataGridViewSelectedRowCollection rows2 = dataGridViewX1.SelectedRows;
                DataGridViewRow dr = rows2[0];
                long id = (long)dr.Cells["id"].Value;
                if (MessageBox.Show("Do you want to Activate selected Account?", "GMBSnap", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The lookup goes through GetAccount and EditAccount with the id read from
                    // this grid's row.
                    DataManager.Account entity = Globals.datamanager.GetAccount(id);
                    entity.isactive = 1;
                    entity.message = "";
                    Globals.datamanager.EditAccount(entity);
                    Globals.datamanager.Save();
                }
            }
            else
            {

                if (MessageBox.Show("Do you want to Activate selected Accounts?", "GMBSnap", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Edits all ticked accounts first and saves once afterwards, then clears every
                    // tick.
                    foreach (DataRow drow in rows)
                    {

                        // Column 0 of each row is read as the id and must hold an Int64.
                        DataManager.Account entity = Globals.datamanager.GetAccount((long)drow[0]);
                        entity.isactive = 1;
                        entity.message = "";
                        Globals.datamanager.EditAccount(entity);
                    }
                    Globals.datamanager.Save();
                    unSelectAllToolStripMenuItem_Click(this, null);
                }

            }
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ticks the checkbox cell of every selected row. The AcceptChanges call that follows
        /// copies only the current row's cell into "ch", so the other rows keep their ticks just in
        /// the grid cells.
        /// </summary>
        private void chooseSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection rows = dataGridViewX1.SelectedRows;
            if (rows != null && rows.Count > 0)
                foreach (DataGridViewRow dr in rows)
                {
                    dr.Cells["chColumn"].Value = true;
                }

            AcceptChanges();

        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataRowView dr in grid_datatable.DefaultView)
            {
                // The ch column receives the tick. AcceptChanges marks each row unchanged, so
                // ticking is not kept as a pending edit.
                dr["ch"] = true;
                dr.Row.AcceptChanges();

            }
        }

        private void unSelectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the tick on each row in the default view. Row.AcceptChanges then marks the
            // row unchanged, which also commits any other pending edit on it.
            foreach (DataRowView dr in grid_datatable.DefaultView)
            {
                dr["ch"] = false;
                dr.Row.AcceptChanges();
            }
        }

        /// <summary>
        /// Clears all ticks, then ticks column index 7 on rows whose "active" value is non-empty
        /// and equals 1. A non-int value there makes the cast throw.
        /// </summary>
        private void selectAllActiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            unSelectAllToolStripMenuItem_Click(this, null);
            foreach (DataRowView dr in grid_datatable.DefaultView)
            {
                if (!string.IsNullOrEmpty(dr["active"].ToString()))
                {

                    if ((int)dr["active"] == 1) dr[7] = true;
                    // EndEdit commits the indexer's edit on this DataRowView.
                    dr.EndEdit();
                }
            }
            // Copies the current grid row's checkbox value into "ch" and can overwrite the tick
            // just set on that row.
            AcceptChanges();
        }

        private void selectAllDisabledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as selecting active rows, but it ticks rows whose "active" value is 0.
            unSelectAllToolStripMenuItem_Click(this, null);
            foreach (DataRowView dr in grid_datatable.DefaultView)
            {
                if (!string.IsNullOrEmpty(dr["active"].ToString()))
                {

                    if ((int)dr["active"] == 0) dr[7] = true;
                    dr.EndEdit();
                }
            }
            AcceptChanges();
        }

        /// <summary>
        /// Mirrors activation with isactive set to 0. A single account gets an empty message, and
        /// ticked accounts get "Deactivated Manually".
        /// </summary>
        private void deactivateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AcceptChanges();
            DataRow[] rows = grid_datatable.Select("ch=true");
            if (rows.Count() == 0)
            {
                if (dataGridViewX1.SelectedRows.Count == 0) { return; }
                DataGridViewSelectedRowCollection rows2 = dataGridViewX1.SelectedRows;
                DataGridViewRow dr = rows2[0];
                long id = (long)dr.Cells["id"].Value;
                if (MessageBox.Show("Do you want to DeActivate selected Account?", "GMBSnap", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DataManager.Account entity = Globals.datamanager.GetAccount(id);
                    entity.isactive = 0;
                    entity.message = "";
                    Globals.datamanager.EditAccount(entity);
                    Globals.datamanager.Save();
                }
            }
            else
            {

                if (MessageBox.Show("Do you want to Deactivate selected Accounts?", "GMBSnap", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (DataRow drow in rows)
                    {

                        DataManager.Account entity = Globals.datamanager.GetAccount((long)drow[0]);
                        entity.isactive = 0;
                        entity.message = "Deactivated Manually";
                        Globals.datamanager.EditAccount(entity);
                    }
                    // One Save after the loop persists every edited account together, then the
                    // ticks are cleared.
                    Globals.datamanager.Save();
                    unSelectAllToolStripMenuItem_Click(this, null);
                }

            }
        }

        /// <summary>
        /// Builds a Google object for the first selected row's account, with the wait cursor shown
        /// only while the constructor runs.
        /// </summary>
        private void buttonItem2_Click(object sender, EventArgs e)
        {


            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                return;
            }
            // Determine the keys for the selected rows.
            DataGridViewSelectedRowCollection rows = dataGridViewX1.SelectedRows;
            DataGridViewRow dr = rows[0];
            long id = (long)dr.Cells["id"].Value;
            
            DataManager.Account entity = Globals.datamanager.GetAccount(id);
            Cursor.Current = Cursors.WaitCursor;
            // Both flags passed here differ from buttonItem1_Click_1, which passes true for the
            // last one.
            Google g = new Google(entity, null, true,false);
            Cursor.Current = Cursors.Default;

        }

        private void buttonItem3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Minimizes and restores the form, then briefly sets TopMost to push it above other
        /// windows. The two one-second sleeps block the UI thread for about two seconds.
        /// </summary>
        private void BringFront()
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            Thread.Sleep(1000);
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            Thread.Sleep(1000);
            this.TopMost = true;
            this.Focus();
            this.BringToFront();
            this.TopMost = false;


        }

        
            

        private void resetRunDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                return;
            }
            // Determine the keys for the selected rows.
            DataGridViewSelectedRowCollection rows = dataGridViewX1.SelectedRows;
            DataGridViewRow dr = rows[0];
            long id = (long)dr.Cells["id"].Value;
            // The account is fetched before the confirmation, so a missing account still shows the
            // prompt; it ends the clearing only after the user answers Yes.
            DataManager.Account entity = Globals.datamanager.GetAccount(id);
            if (MessageBox.Show("Do you want to clear browser cache?", "GMBSnap", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {


                // The per-account folder is named after the account's email. Without an account
                // or an email (the path would be the data folder itself), or if the folder does not
                // exist, nothing is cleared.
                if (entity == null || string.IsNullOrEmpty(entity.email)) return;
                // The per-account folder sits under CommonApplicationData, in the program's
                // folder, with the account's email as its last segment.
                string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Alex Obdator\GMBSnap\" + entity.email;
                DirectoryInfo di = new DirectoryInfo(path);
                if (!di.Exists) return;

                foreach (FileInfo file in di.EnumerateFiles())
                {
                    // Only a top-level prefs.js survives. Subfolders are deleted recursively,
                    // including anything inside them. What a running browser holds is left, and
                    // the clearing goes on with the rest.
                    if (file.Name == "prefs.js")
                    {
                        continue;
                    }

                    try
                    {
                        file.Delete();
                    }
                    catch { }
                }
                foreach (DirectoryInfo subDirectory in di.EnumerateDirectories())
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
        /// Wired to FormClosing in the designer; closing goes ahead with no extra work.
        /// </summary>
        private void AccountsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
           
        }

        private void buttonItem1_Click_1(object sender, EventArgs e)
        {
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                return;
            }
            // Determine the keys for the selected rows.
            DataGridViewSelectedRowCollection rows = dataGridViewX1.SelectedRows;
            DataGridViewRow dr = rows[0];
            long id = (long)dr.Cells["id"].Value;
            // Uses the first selected row's id for an Account lookup.
            DataManager.Account entity = Globals.datamanager.GetAccount(id);
            Cursor.Current = Cursors.WaitCursor;
            GMBSnap.Google g = new Google(entity, null, true, true);
            Cursor.Current = Cursors.Default;
            // Verification runs after the cursor is reset, so it runs under the default cursor.
            g.VerifyYoutubeAccount(null);
        }

    }
}
