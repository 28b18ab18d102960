using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace GMBSnap
{
    public partial class MainForm : Office2007Form
    {
        public MainForm()
        {
            InitializeComponent();
            Globals.mainform = this;
            dataGridViewX1.AutoGenerateColumns = false;
            dataGridViewX1.DataSource = Globals.datamanager.dsdata.Projects;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            MainFormEnableButtons();
            if (!string.IsNullOrEmpty(Globals.email))
            {
                Globals.GetLicense();
            }
        }

        /// <summary>
        /// Enables what the licence flags allow.
        /// </summary>
        public void MainFormEnableButtons()
        {
            bool basic = Globals.hasbasic || Globals.haspro;
            btnAccounts.Enabled = basic;
            btnNewMaps.Enabled = basic;
            btnEditProject.Enabled = basic;
            btnDeleteProject.Enabled = basic;
            btnStart.Enabled = basic;
            btnStop.Enabled = basic;
            btnNewSites.Enabled = Globals.hassites;
            btnNewYoutube.Enabled = Globals.hasyoutube;
            btnMediumAccounts.Enabled = Globals.hasmedium;
        }

        /// <summary>
        /// Called through Invoke by a worker that has shown the browser with a captcha; the worker
        /// waits until the user confirms here that it is solved.
        /// </summary>
        public void BringFront()
        {
            BringFront1();
            MessageBox.Show(this, "Please solve the captcha in the browser window, then click OK.", "GMB Snap");
        }

        /// <summary>
        /// Raises the window while the browser waits for the user; it does not block.
        /// </summary>
        public void BringFront1()
        {
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
            TopMost = true;
            Activate();
            TopMost = false;
        }

        /// <summary>
        /// The ids of the chosen projects in the grid.
        /// </summary>
        private Int64[] SelectedProjectIds()
        {
            return dataGridViewX1.SelectedRows.Cast<DataGridViewRow>()
                .Select(r => ((dsMain.ProjectsRow)((System.Data.DataRowView)r.DataBoundItem).Row).id)
                .ToArray();
        }

        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == StatusColumn.Index && e.Value is int)
            {
                FieldInfo status = typeof(ProjectStatus).GetFields().FirstOrDefault(f => (int)f.GetValue(null) == (int)e.Value);
                if (status != null)
                {
                    e.Value = status.Name;
                    e.FormattingApplied = true;
                }
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            using (RegisterForm form = new RegisterForm())
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    Globals.Register(form.Email);
                }
            }
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            using (SettingsForm form = new SettingsForm())
            {
                form.ShowDialog(this);
            }
        }

        private void btnAccounts_Click(object sender, EventArgs e)
        {
            using (AccountsForm form = new AccountsForm())
            {
                form.ShowDialog(this);
            }
        }

        private void btnMediumAccounts_Click(object sender, EventArgs e)
        {
            using (MediumAccountsForm form = new MediumAccountsForm())
            {
                form.ShowDialog(this);
            }
        }

        private void btnDeleteProject_Click(object sender, EventArgs e)
        {
            Int64[] ids = SelectedProjectIds();
            if (ids.Length == 0) return;
            if (MessageBox.Show("Delete the selected projects?", "GMB Snap", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            foreach (Int64 id in ids)
            {
                Globals.datamanager.DeleteProject(id);
            }
            Globals.datamanager.Save();
        }

        /// <summary>
        /// Opens the first chosen project in the wizard of its type.
        /// </summary>
        private void btnEditProject_Click(object sender, EventArgs e)
        {
            Int64[] ids = SelectedProjectIds();
            if (ids.Length == 0) return;
            DataManager.Project project = Globals.datamanager.GetProject(ids[0]);
            switch ((ProjectType)project.type)
            {
                case ProjectType.GoogleMaps:
                    using (MapsForm form = new MapsForm())
                    {
                        form.SetProject(project);
                        form.ShowDialog(this);
                    }
                    break;
                case ProjectType.GoogleSites:
                    using (SitesForm form = new SitesForm())
                    {
                        form.SetProject(project);
                        form.ShowDialog(this);
                    }
                    break;
                case ProjectType.YoutubeVideoWithChannel:
                    using (YoutubeForm form = new YoutubeForm())
                    {
                        form.SetProject(project);
                        form.ShowDialog(this);
                    }
                    break;
            }
        }

        private void btnNewMaps_Click(object sender, EventArgs e)
        {
            using (MapsForm form = new MapsForm())
            {
                form.ShowDialog(this);
            }
        }

        private void btnNewSites_Click(object sender, EventArgs e)
        {
            using (SitesForm form = new SitesForm())
            {
                form.ShowDialog(this);
            }
        }

        private void btnNewYoutube_Click(object sender, EventArgs e)
        {
            using (YoutubeForm form = new YoutubeForm())
            {
                form.ShowDialog(this);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
