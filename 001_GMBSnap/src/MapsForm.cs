/*
 * Collects a Google Maps project through wizard pages and, on Finish, writes it into a
 * DataManager.Project. The constructor fills the account checklist. SetProject optionally loads a
 * stored project, and the project field then decides whether Finish edits that object or adds a
 * new one. The business search fills the name combo from GMBSearch, and picking a result fills the
 * address, phone and URL boxes. Each page's Next handler stops the wizard until its required boxes
 * hold more than whitespace.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace GMBSnap
{
    /// <summary>
    /// The wizard for a Google My Maps project: the business, the map's text, its locations and
    /// directions, the media and the accounts that Google.CreateMap works with.
    /// </summary>
    public partial class MapsForm : Office2007Form
    {
        /// <summary>
        /// Null for a new project; set by SetProject, and Finish then changes that same object
        /// instead of creating one.
        /// </summary>
        private DataManager.Project project;

        public MapsForm()
        {
            InitializeComponent();
            // The checklist is filled once here, so SetProject can find the project's accounts
            // among these items.
            foreach (DataManager.Account account in Globals.datamanager.GetAccountList())
            {
                clbAccounts.Items.Add(account);
            }
        }

        /// <summary>
        /// Fills the wizard from an existing project, which Finish then edits.
        /// </summary>
        public void SetProject(DataManager.Project p)
        {
            project = p;
            cbbusinessname.Text = p.businessname;
            tbAddress.Text = p.address;
            tbPhone.Text = p.phone;
            tbWeburl.Text = p.weburl;
            tbMapsurl.Text = p.mapsurl;
            tbTitle.Text = p.title;
            tbbody.Text = p.body;
            tbKeywords.Text = p.keywords;
            tbTags.Text = p.tags;
            tbLocations.Text = p.locations;
            tbDirections.Text = p.directions;
            // Any nonzero value means directions from the business; Finish writes back only 1 or
            // 0.
            rbFromBusiness.Checked = p.directionway != 0;
            tbVideoUrls.Text = p.videourls;
            tbImageUrls.Text = p.imageurls;
            // The accounts are stored as ",id,id", as SitesForm stores them.
            string[] accids = p.accounts.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // The ids are compared as strings: for ",3,7" the items with account_id 3 and 7 are
            // checked and every other item is unchecked.
            for (int i = 0; i < clbAccounts.Items.Count; i++)
            {
                clbAccounts.SetItemChecked(i, accids.Contains(((DataManager.Account)clbAccounts.Items[i]).account_id.ToString()));
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The typed text is the query; the results replace the combo's items and the list
            // opens so one can be picked.
            List<GMBBusiness> results = GMBSearch.Search(cbbusinessname.Text);
            cbbusinessname.Items.Clear();
            cbbusinessname.Items.AddRange(results.ToArray());
            cbbusinessname.DroppedDown = true;
        }

        private void cbbusinessname_SelectedIndexChanged(object sender, EventArgs e)
        {
            GMBBusiness selection = (GMBBusiness)cbbusinessname.SelectedItem;
            // After the combo has handled the selection, so it doesn't put the item's own text back.
            this.BeginInvoke(new Action(() => cbbusinessname.Text = selection.name));
            tbAddress.Text = selection.address;
            // The name and address come from the search result, but phone and URLs need a second
            // lookup by the result's place_id.
            GMBBusiness details = GMBSearch.getDetails(selection.place_id);
            tbPhone.Text = details.phone;
            tbMapsurl.Text = details.url;
            tbWeburl.Text = details.websiteurl;
        }

        /// <summary>
        /// CreateMap pins the business by its address and links its maps page in the description.
        /// </summary>
        private void wzBusinessPage_NextButtonClick(object sender, CancelEventArgs e)
        {
            // Only the first empty field is reported, and cancelling keeps the wizard on this
            // page.
            if (tbAddress.Text.Trim() == "")
            {
                MessageBox.Show("Please enter business address");
                e.Cancel = true;
            }
            else if (tbMapsurl.Text.Trim() == "")
            {
                MessageBox.Show("Please enter business maps url");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// CreateMap titles its pins with the keywords, so at least one is needed.
        /// </summary>
        private void wzMapPage_NextButtonClick(object sender, CancelEventArgs e)
        {
            if (tbTitle.Text.Trim() == "")
            {
                MessageBox.Show("Please enter map title");
                e.Cancel = true;
            }
            else if (tbbody.Text.Trim() == "")
            {
                MessageBox.Show("Please enter map description");
                e.Cancel = true;
            }
            else if (tbKeywords.Text.Trim() == "")
            {
                MessageBox.Show("Please enter at least one keyword");
                e.Cancel = true;
            }
        }

        private void wizard1_CancelButtonClick(object sender, CancelEventArgs e)
        {
            this.Close();
        }

        private void wzAccountsPage_FinishButtonClick(object sender, CancelEventArgs e)
        {
            // With no account checked, Finish is cancelled and the form stays open.
            if (clbAccounts.CheckedItems.Count == 0)
            {
                MessageBox.Show("Please select at least one account");
                e.Cancel = true;
                return;
            }
            // Only a new project gets status New and the GoogleMaps type; an edited one keeps its
            // own.
            DataManager.Project p = project ?? new DataManager.Project { status = ProjectStatus.New, type = (long)ProjectType.GoogleMaps };
            p.name = Rewriter.Rewrite(tbTitle.Text, true);
            p.businessname = cbbusinessname.Text;
            p.address = tbAddress.Text;
            p.phone = tbPhone.Text;
            p.weburl = tbWeburl.Text;
            p.mapsurl = tbMapsurl.Text;
            p.title = tbTitle.Text;
            p.body = tbbody.Text;
            p.keywords = tbKeywords.Text;
            p.tags = tbTags.Text;
            p.locations = tbLocations.Text;
            p.directions = tbDirections.Text;
            p.directionway = rbFromBusiness.Checked ? 1 : 0;
            p.videourls = tbVideoUrls.Text;
            p.imageurls = tbImageUrls.Text;
            // Rebuilt with a leading comma before each id, so ids 3 and 7 give ",3,7", the form
            // SetProject splits.
            p.accounts = "";
            foreach (DataManager.Account account in clbAccounts.CheckedItems)
            {
                p.accounts = p.accounts + "," + account.account_id.ToString();
            }
            // An edited project is saved explicitly after EditProject; a new one goes only through
            // AddProject.
            if (project == null)
            {
                Globals.datamanager.AddProject(p);
            }
            else
            {
                Globals.datamanager.EditProject(p);
                Globals.datamanager.Save();
            }
            this.Close();
        }
    }
}
