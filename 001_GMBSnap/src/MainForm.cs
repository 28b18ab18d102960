using System;
using System.Linq;
using System.Reflection;
using System.Threading;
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
        /// The ids of the chosen projects, in the grid's order.
        /// </summary>
        private Int64[] SelectedProjectIds()
        {
            return dataGridViewX1.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index)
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

        /// <summary>
        /// Runs the chosen projects one after another on a worker thread; the Google tasks reach
        /// this form through Invoke.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            Int64[] ids = SelectedProjectIds();
            if (ids.Length == 0 || Globals.taskisrunning) return;
            Globals.taskisrunning = true;
            Globals.stopsubmitter = false;
            Thread runner = new Thread(() => RunProjects(ids));
            runner.IsBackground = true;
            runner.Start();
        }

        /// <summary>
        /// The run stops before its next account.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            Globals.stopsubmitter = true;
        }

        private void RunProjects(Int64[] ids)
        {
            try
            {
                foreach (Int64 id in ids)
                {
                    if (Globals.stopsubmitter) break;
                    RunProject(Globals.datamanager.GetProject(id));
                }
            }
            finally
            {
                Globals.taskisrunning = false;
            }
        }

        /// <summary>
        /// Each active account of the project does the tasks of the project's type in its own
        /// browser session. The project ends Completed, or Failed with the errors met.
        /// </summary>
        private void RunProject(DataManager.Project project)
        {
            Globals.prevlink = "";
            SetStatus(project.project_id, ProjectStatus.Running, "");
            string message = "";
            // SitesForm stores the ids as ",id,id", YoutubeForm as "id".
            foreach (string id in project.accounts.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (Globals.stopsubmitter)
                {
                    message += "Stopped. ";
                    break;
                }
                DataManager.Account account = Globals.datamanager.GetAccount(Convert.ToInt64(id));
                if (account == null || account.isactive == 0) continue;
                Google google = null;
                try
                {
                    google = new Google(account, project);
                    if (!RunTasks(google, project))
                    {
                        message += account.email + ": the Google task did not complete. ";
                    }
                }
                catch (Exception ex)
                {
                    message += account.email + ": " + ex.Message + " ";
                }
                finally
                {
                    if (google != null) google.Close();
                }
            }
            SetStatus(project.project_id, message == "" ? ProjectStatus.Completed : ProjectStatus.Failed, message.Trim());
        }

        private static bool RunTasks(Google google, DataManager.Project project)
        {
            switch ((ProjectType)project.type)
            {
                case ProjectType.GoogleSites:
                    string link = google.CreateSite(project);
                    return link != null && google.DoWebmasterTools(link, project) && google.DoAnalytics(link, project);
                case ProjectType.YoutubeVideoWithChannel:
                    return google.UploadVideo(project) != null;
                case ProjectType.GoogleMaps:
                    return google.CreateMap(project);
            }
            return false;
        }

        /// <summary>
        /// Stores the outcome on the UI thread, where the grid shows it. The tasks may have written
        /// to the project meanwhile, so it is read again.
        /// </summary>
        private void SetStatus(Int64 id, int status, string message)
        {
            Invoke(new MethodInvoker(() =>
            {
                DataManager.Project project = Globals.datamanager.GetProject(id);
                project.status = status;
                project.message = message;
                Globals.datamanager.EditProject(project);
                try
                {
                    Globals.datamanager.Save();
                }
                catch (Exception ex)
                {
                    // A save the store refuses is shown, and the run goes on.
                    MessageBox.Show(ex.Message);
                }
            }));
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
