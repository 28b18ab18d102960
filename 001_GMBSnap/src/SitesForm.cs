/*
 * A four-page wizard (article, links with anchors, video URLs, accounts) that either creates a new
 * project or edits the one handed to SetProject. SetProject fills the fields from a stored
 * project; the Load handler fills the available-accounts list only when no project was set.
 * SetProject must therefore run before the form is shown, or Load would add every account again.
 * The Finish handler on the accounts page packs the fields back into the project and adds or saves
 * it. The Spin buttons pass text through a type loaded once from MAR.dll and cached in static
 * fields shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Newtonsoft.Json;

namespace GMBSnap
{
	public class SitesForm : Office2007Form
	{
		/// <summary>
		/// Null means a new project; when set, the Finish handler writes into this same object and
		/// edits it instead of adding one.
		/// </summary>
		private DataManager.Project project;

		/// <summary>
		/// Instance of the first MAR.dll type whose full name contains "Globals". It is set
		/// together with mytype on the first MAR_Click.
		/// </summary>
		public static object ClassObj;

		public static Type mytype;

		private List<DataManager.Account> accounts;

		private Wizard wizard1;

		private TextBoxX tbTitle;

		private TextBoxX tbbody;

		private WizardPage wzLinksPage;

		private LabelX labelX7;

		private TextBoxX tbLinks;

		private WizardPage wzYoutubePage;

		private LabelX labelX8;

		private TextBoxX tbVideoUrls;

		private WizardPage wzArtcliePage;

		private ButtonX buttonX2;

		private LabelX labelX11;

		private LabelX labelX10;

		private ButtonX buttonX4;

		private WizardPage wzAccountsTable;

		private ButtonX buttonX5;

		private ButtonX buttonX3;

		private LabelX labelX13;

		private ListBox lbselected;

		private ListBox lbavailable;

		private LabelX labelX14;

		private Button btGeneratearticle;

		private TextBoxX tbAnchors;

		private LabelX labelX1;

		private IContainer components = null;

		/// <summary>
		/// Non-null after the first load, so later MAR_Click calls skip loading and the type
		/// search. If no type matched, mytype stays null, every invoke throws, and MAR_Click
		/// returns null.
		/// </summary>
		public static Assembly assembly = null;

		public SitesForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Keywords are lines of "link|anchor". For example, "a|x\r\nb" gives links "a\r\nb" and
		/// anchors "x\r\n". The second line has no anchor, so it adds an empty anchor line.
		/// </summary>
		public void SetProject(DataManager.Project p)
		{
			this.project = p;
			this.tbbody.Text = p.body;
			string links = "";
			string anchors = "";
			string[] pairs = p.keywords.Split(new string[]
			{
				"\r\n"
			}, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < pairs.Length; i++)
			{
				string[] parts = pairs[i].Split(new string[]
				{
					"|"
				}, StringSplitOptions.RemoveEmptyEntries);
				string anchor = "";
				// Only the second part counts as the anchor; further "|" parts are ignored.
				if (parts.Length > 1)
				{
					anchor = parts[1];
				}
				if (links == "")
				{
					links = parts[0];
				}
				else
				{
					links = links + "\r\n" + parts[0];
				}
				// Anchors are joined by index, not by emptiness, so a blank anchor still takes its
				// own line and stays level with its link.
				if (i == 0)
				{
					anchors = anchor;
				}
				else
				{
					anchors = anchors + "\r\n" + anchor;
				}
			}
			this.tbLinks.Text = links;
			this.tbAnchors.Text = anchors;
			this.tbTitle.Text = p.title;
			this.tbVideoUrls.Text = p.videourls;
			// Stored ids are comma-separated. Array.Find returns null when no id matches, so that
			// account goes to the available list.
			string[] accids = this.project.accounts.Split(new char[]
			{
				','
			}, StringSplitOptions.RemoveEmptyEntries);
			List<DataManager.Account> accountList = Globals.datamanager.GetAccountList();
			foreach (DataManager.Account account in accountList)
			{
				if (Array.Find(accids, element => element == account.account_id.ToString()) == null)
				{
					this.lbavailable.Items.Add(account);
				}
				else
				{
					this.lbselected.Items.Add(account);
				}
			}
		}

		/// <summary>
		/// Returns the text produced by ShowMar, or null when it yields null or anything throws.
		/// The callers keep the old text on null.
		/// </summary>
		private string MAR_Click(string txt)
		{
			try
			{
				if (SitesForm.assembly == null)
				{
					SitesForm.assembly = Assembly.LoadFrom(Application.StartupPath + "\\MAR.dll");
					foreach (Type type in SitesForm.assembly.GetTypes())
					{
						if (type.FullName.Contains("Globals"))
						{
							SitesForm.ClassObj = Activator.CreateInstance(type);
							SitesForm.mytype = type;
							break;
						}
					}
				}
				// The same array is reused: Init is called with one null argument before each
				// ShowMar call with the text.
				object[] args = new object[1];
				args[0] = null;
				object result = SitesForm.mytype.InvokeMember("Init", BindingFlags.InvokeMethod, null, SitesForm.ClassObj, args);
				args[0] = txt;
				result = SitesForm.mytype.InvokeMember("ShowMar", BindingFlags.InvokeMethod, null, SitesForm.ClassObj, args);
				if (result != null)
				{
					return result.ToString();
				}
				return null;
			}
			catch (Exception)
			{
				return null;
			}
		}
		
		private void buttonX2_Click(object sender, EventArgs e)
		{
			string spun = this.MAR_Click(this.tbbody.Text);
			if (spun != null)
			{
				this.tbbody.Text = spun;
			}
		}
		
		private void buttonX4_Click(object sender, EventArgs e)
		{
			string spun = this.MAR_Click(this.tbTitle.Text);
			if (spun != null)
			{
				this.tbTitle.Text = spun;
			}
		}
		
		private void wizardPage1_NextButtonClick(object sender, CancelEventArgs e)
		{
		}
		
		private void wizardPage2_NextButtonClick(object sender, CancelEventArgs e)
		{
		}
		
		private void wizardPage3_NextButtonClick(object sender, CancelEventArgs e)
		{
		}
		
		/// <summary>
		/// Without the medium flag the generate button is hidden. Accounts are loaded here only for
		/// a new project, since SetProject has already split them for an existing one.
		/// </summary>
		private void ProjectForm_Load(object sender, EventArgs e)
		{
			bool flag = !Globals.hasmedium;
			if (flag)
			{
				this.btGeneratearticle.Visible = false;
			}
			if (this.project == null)
			{
				this.accounts = Globals.datamanager.GetAccountList();
				this.lbavailable.Items.AddRange(this.accounts.ToArray());
			}
		}
		
		/// <summary>
		/// Moves the highlighted available account to the selected list, reselects the first item
		/// in each list, and enables each arrow only while its source list has items.
		/// Double-clicking the available list also runs this.
		/// </summary>
		private void buttonX3_Click(object sender, EventArgs e)
		{
			if (this.lbavailable.SelectedItem != null)
			{
				this.lbselected.Items.Add(this.lbavailable.SelectedItem);
				this.lbavailable.Items.Remove(this.lbavailable.SelectedItem);
				if (this.lbavailable.Items.Count > 0)
				{
					this.lbavailable.SelectedIndex = 0;
				}
				if (this.lbselected.Items.Count > 0)
				{
					this.lbselected.SelectedIndex = 0;
				}
			}
			if (this.lbavailable.Items.Count == 0)
			{
				this.buttonX3.Enabled = false;
			}
			else
			{
				this.buttonX3.Enabled = true;
			}
			if (this.lbselected.Items.Count == 0)
			{
				this.buttonX5.Enabled = false;
			}
			else
			{
				this.buttonX5.Enabled = true;
			}
		}
		
		/// <summary>
		/// Mirror of buttonX3_Click: moves the highlighted selected account back to the available
		/// list. Double-clicking the selected list also runs this.
		/// </summary>
		private void buttonX5_Click(object sender, EventArgs e)
		{
			if (this.lbselected.SelectedItem != null)
			{
				this.lbavailable.Items.Add(this.lbselected.SelectedItem);
				this.lbselected.Items.Remove(this.lbselected.SelectedItem);
				if (this.lbavailable.Items.Count > 0)
				{
					this.lbavailable.SelectedIndex = 0;
				}
				if (this.lbselected.Items.Count > 0)
				{
					this.lbselected.SelectedIndex = 0;
				}
			}
			if (this.lbavailable.Items.Count == 0)
			{
				this.buttonX3.Enabled = false;
			}
			else
			{
				this.buttonX3.Enabled = true;
			}
			if (this.lbselected.Items.Count == 0)
			{
				this.buttonX5.Enabled = false;
			}
			else
			{
				this.buttonX5.Enabled = true;
			}
		}
		
		/// <summary>
		/// Brings the selections and arrow states in line with the list contents each time the
		/// accounts page appears.
		/// </summary>
		private void wizardPage6_AfterPageDisplayed(object sender, WizardPageChangeEventArgs e)
		{
			if (this.lbavailable.Items.Count > 0)
			{
				this.lbavailable.SelectedIndex = 0;
			}
			if (this.lbselected.Items.Count > 0)
			{
				this.lbselected.SelectedIndex = 0;
			}
			if (this.lbavailable.Items.Count == 0)
			{
				this.buttonX3.Enabled = false;
			}
			else
			{
				this.buttonX3.Enabled = true;
			}
			if (this.lbselected.Items.Count == 0)
			{
				this.buttonX5.Enabled = false;
			}
			else
			{
				this.buttonX5.Enabled = true;
			}
		}
		
		private void wizardPage6_NextButtonClick(object sender, CancelEventArgs e)
		{
		}
		
		private void wizard1_CancelButtonClick(object sender, CancelEventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// Setting e.Cancel keeps the wizard open. The project is written only when at least one
		/// account is selected.
		/// </summary>
		private void wzAccountsTable_FinishButtonClick(object sender, CancelEventArgs e)
		{
			if (this.lbselected.Items.Count == 0)
			{
				MessageBox.Show("Please select at least one account");
				e.Cancel = true;
			}
			else
			{
				DataManager.Project project = null;
				if (this.project != null)
				{
					project = this.project;
				}
				else
				{
					// Only a new project gets a status and type; an edited one keeps its own.
					project = new DataManager.Project();
					project.status = ProjectStatus.New;
					project.type = (long)ProjectType.GoogleSites;
				}
				project.body = this.tbbody.Text;
				string[] links = this.tbLinks.Text.Split(new string[]
				{
					"\r\n"
				}, StringSplitOptions.None);
				// Anchors keep empty lines so a blank anchor stays paired with its link; a blank
				// link line is skipped with the anchor on its line. Links beyond the anchor count
				// are stored without "|", e.g. links "a","b" with anchor "x" give "a|x\r\nb".
				string[] anchors = this.tbAnchors.Text.Split(new string[]
				{
					"\r\n"
				}, StringSplitOptions.None);
				string keywords = "";
				for (int i = 0; i < links.Length; i++)
				{
					string line = links[i];
					if (line == "")
					{
						continue;
					}
					if (i < anchors.Length)
					{
						line = line + "|" + anchors[i];
					}
					if (keywords == "")
					{
						keywords += line;
					}
					else
					{
						keywords = keywords + "\r\n" + line;
					}
				}
				project.keywords = keywords;
				project.locations = "";
				project.mapsurl = "";
				project.locations = "";
				// The name is derived from the title by Rewriter, while the title itself is stored
				// as typed.
				project.name = Rewriter.Rewrite(this.tbTitle.Text, true);
				project.title = this.tbTitle.Text;
				project.videourls = this.tbVideoUrls.Text;
				project.businessname = "";
				project.phone = "";
				project.address = "";
				project.weburl = "";
				// Because accounts starts as "" rather than null, every id is appended after a
				// comma. Ids 3 and 7 give ",3,7", and SetProject's RemoveEmptyEntries split drops
				// the leading empty entry.
				project.accounts = "";
				foreach (DataManager.Account account in this.lbselected.Items)
				{
					if (project.accounts != null)
					{
						project.accounts = project.accounts + "," + account.account_id.ToString();
					}
					else
					{
						project.accounts = account.account_id.ToString();
					}
				}
				// A new project goes through AddProject alone. An edited one goes through
				// EditProject followed by an explicit Save.
				if (this.project == null)
				{
					try
					{
						Globals.datamanager.AddProject(project);
					}
					catch (Exception ex)
					{
						// A message containing "readonly" exits the whole application; any other
						// error is shown, and the wizard stays open with what was entered.
						if (ex.Message.Contains("readonly"))
						{
							MessageBox.Show("Please make sure that you run GMB Snap as Administrator");
							Application.Exit();
						}
						else
						{
							MessageBox.Show(ex.Message);
						}
						e.Cancel = true;
						return;
					}
				}
				else
				{
					Globals.datamanager.EditProject(project);
					Globals.datamanager.Save();
				}
				// Reached only after storage succeeded; the failure path returns earlier.
				this.Close();
			}
		}
		
		/// <summary>
		/// Checks the trimmed title first, then the trimmed body. The first blank one gets focus
		/// and stops the move to the next page.
		/// </summary>
		private void wzArtcliePage_NextButtonClick(object sender, CancelEventArgs e)
		{
			if (this.tbTitle.Text.Trim() == "")
			{
				this.tbTitle.Focus();
				MessageBox.Show("Please enter article title");
				e.Cancel = true;
			}
			else
			{
				if (this.tbbody.Text.Trim() == "")
				{
					this.tbbody.Focus();
					MessageBox.Show("Please enter article body");
					e.Cancel = true;
				}
			}
		}
		
		/// <summary>
		/// On OK the generated title and body replace the current ones; on any other result the
		/// fields are left unchanged. The dialog is disposed in both cases.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			GPTForm gptForm = new GPTForm();
			if (gptForm.ShowDialog() == DialogResult.OK)
			{
				this.tbTitle.Text = gptForm.Title;
				this.tbbody.Text = gptForm.Body;
			}
			gptForm.Dispose();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the pages in the order article, links, videos, accounts. Only the article and
		/// accounts pages carry handlers with checks, and the Finish handler is attached to the
		/// accounts page.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SitesForm));
			this.wizard1 = new Wizard();
			this.wzArtcliePage = new WizardPage();
			this.btGeneratearticle = new Button();
			this.buttonX4 = new ButtonX();
			this.buttonX2 = new ButtonX();
			this.tbTitle = new TextBoxX();
			this.labelX11 = new LabelX();
			this.labelX10 = new LabelX();
			this.tbbody = new TextBoxX();
			this.wzLinksPage = new WizardPage();
			this.labelX1 = new LabelX();
			this.tbAnchors = new TextBoxX();
			this.labelX7 = new LabelX();
			this.tbLinks = new TextBoxX();
			this.wzYoutubePage = new WizardPage();
			this.labelX8 = new LabelX();
			this.tbVideoUrls = new TextBoxX();
			this.wzAccountsTable = new WizardPage();
			this.labelX14 = new LabelX();
			this.lbselected = new ListBox();
			this.lbavailable = new ListBox();
			this.buttonX5 = new ButtonX();
			this.buttonX3 = new ButtonX();
			this.labelX13 = new LabelX();
			this.wizard1.SuspendLayout();
			this.wzArtcliePage.SuspendLayout();
			this.wzLinksPage.SuspendLayout();
			this.wzYoutubePage.SuspendLayout();
			this.wzAccountsTable.SuspendLayout();
			base.SuspendLayout();
			this.wizard1.AutoValidate = AutoValidate.EnablePreventFocusChange;
			this.wizard1.BackButtonTabStop = false;
			this.wizard1.CancelButtonTabStop = false;
			this.wizard1.CancelButtonText = "Cancel";
			this.wizard1.CausesValidation = false;
			this.wizard1.Cursor = Cursors.Default;
			this.wizard1.Dock = DockStyle.Fill;
			this.wizard1.FinishButtonCausesValidation = false;
			this.wizard1.FinishButtonTabIndex = 3;
			this.wizard1.FinishButtonTabStop = false;
			this.wizard1.FooterStyle.BackColor = SystemColors.Control;
			this.wizard1.FooterStyle.BackColorGradientAngle = 90;
			this.wizard1.FooterStyle.BorderBottomWidth = 1;
			this.wizard1.FooterStyle.BorderColor = SystemColors.Control;
			this.wizard1.FooterStyle.BorderLeftWidth = 1;
			this.wizard1.FooterStyle.BorderRightWidth = 1;
			this.wizard1.FooterStyle.BorderTop = eStyleBorderType.Etched;
			this.wizard1.FooterStyle.BorderTopColor = SystemColors.Control;
			this.wizard1.FooterStyle.BorderTopWidth = 1;
			this.wizard1.FooterStyle.CornerType = eCornerType.Square;
			this.wizard1.FooterStyle.TextAlignment = eStyleTextAlignment.Center;
			this.wizard1.FooterStyle.TextColorSchemePart = eColorSchemePart.PanelText;
			this.wizard1.FormAcceptButton = eWizardFormAcceptButton.FinishAndNext;
			this.wizard1.FormCancelButton = eWizardFormCancelButton.Cancel;
			this.wizard1.HeaderCaptionFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.wizard1.HeaderDescriptionFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.wizard1.HeaderDescriptionIndent = 16;
			this.wizard1.HeaderStyle.BackColor = Color.FromArgb(255, 255, 255);
			this.wizard1.HeaderStyle.BackColorGradientAngle = 90;
			this.wizard1.HeaderStyle.BorderBottom = eStyleBorderType.Etched;
			this.wizard1.HeaderStyle.BorderBottomWidth = 1;
			this.wizard1.HeaderStyle.BorderColor = SystemColors.Control;
			this.wizard1.HeaderStyle.BorderLeftWidth = 1;
			this.wizard1.HeaderStyle.BorderRightWidth = 1;
			this.wizard1.HeaderStyle.BorderTopWidth = 1;
			this.wizard1.HeaderStyle.CornerType = eCornerType.Square;
			this.wizard1.HeaderStyle.TextAlignment = eStyleTextAlignment.Center;
			this.wizard1.HeaderStyle.TextColorSchemePart = eColorSchemePart.PanelText;
			this.wizard1.HelpButtonVisible = false;
			this.wizard1.LicenseKey = "YOUR-LICENSE-KEY";
			this.wizard1.Location = new Point(0, 0);
			this.wizard1.Name = "wizard1";
			this.wizard1.NextButtonCausesValidation = false;
			this.wizard1.NextButtonTabStop = false;
			this.wizard1.Size = new Size(800, 450);
			this.wizard1.TabIndex = 0;
			this.wizard1.WizardPages.AddRange(new WizardPage[]
			{
				this.wzArtcliePage,
				this.wzLinksPage,
				this.wzYoutubePage,
				this.wzAccountsTable
			});
			this.wizard1.CancelButtonClick += new CancelEventHandler(this.wizard1_CancelButtonClick);
			this.wzArtcliePage.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.wzArtcliePage.Controls.Add(this.btGeneratearticle);
			this.wzArtcliePage.Controls.Add(this.buttonX4);
			this.wzArtcliePage.Controls.Add(this.buttonX2);
			this.wzArtcliePage.Controls.Add(this.tbTitle);
			this.wzArtcliePage.Controls.Add(this.labelX11);
			this.wzArtcliePage.Controls.Add(this.labelX10);
			this.wzArtcliePage.Controls.Add(this.tbbody);
			this.wzArtcliePage.Location = new Point(7, 72);
			this.wzArtcliePage.Name = "wzArtcliePage";
			this.wzArtcliePage.PageDescription = "Please fill article title and body. The article have to be reach of your keywords and the best work unique articles. Use Spin button to rewrite the article. Or you can paste article in spun format.";
			this.wzArtcliePage.PageTitle = "Article";
			this.wzArtcliePage.Size = new Size(786, 320);
			this.wzArtcliePage.Style.CornerType = eCornerType.Square;
			this.wzArtcliePage.StyleMouseDown.CornerType = eCornerType.Square;
			this.wzArtcliePage.StyleMouseOver.CornerType = eCornerType.Square;
			this.wzArtcliePage.TabIndex = 11;
			this.wzArtcliePage.NextButtonClick += new CancelEventHandler(this.wzArtcliePage_NextButtonClick);
			this.btGeneratearticle.Location = new Point(586, 293);
			this.btGeneratearticle.Name = "btGeneratearticle";
			this.btGeneratearticle.Size = new Size(134, 23);
			this.btGeneratearticle.TabIndex = 14;
			this.btGeneratearticle.Text = "Generate Article";
			this.btGeneratearticle.UseVisualStyleBackColor = true;
			this.btGeneratearticle.Click += new EventHandler(this.button1_Click);
			this.buttonX4.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX4.ColorTable = eButtonColor.OrangeWithBackground;
			this.buttonX4.Location = new Point(729, 20);
			this.buttonX4.Name = "buttonX4";
			this.buttonX4.Size = new Size(57, 23);
			this.buttonX4.Style = eDotNetBarStyle.StyleManagerControlled;
			this.buttonX4.TabIndex = 12;
			this.buttonX4.Text = "Spin";
			this.buttonX4.Click += new EventHandler(this.buttonX4_Click);
			this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
			this.buttonX2.Location = new Point(729, 133);
			this.buttonX2.Name = "buttonX2";
			this.buttonX2.Size = new Size(57, 23);
			this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
			this.buttonX2.TabIndex = 10;
			this.buttonX2.Text = "Spin";
			this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
			this.tbTitle.Border.Class = "TextBoxBorder";
			this.tbTitle.Border.CornerType = eCornerType.Square;
			this.tbTitle.Location = new Point(72, 20);
			this.tbTitle.Name = "tbTitle";
			this.tbTitle.PreventEnterBeep = true;
			this.tbTitle.Size = new Size(648, 20);
			this.tbTitle.TabIndex = 0;
			this.labelX11.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX11.Location = new Point(0, 16);
			this.labelX11.Name = "labelX11";
			this.labelX11.Size = new Size(117, 23);
			this.labelX11.TabIndex = 8;
			this.labelX11.Text = "Article Title";
			this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX10.Location = new Point(0, 45);
			this.labelX10.Name = "labelX10";
			this.labelX10.Size = new Size(61, 19);
			this.labelX10.TabIndex = 7;
			this.labelX10.Text = "Article Body";
			this.tbbody.Border.Class = "TextBoxBorder";
			this.tbbody.Border.CornerType = eCornerType.Square;
			this.tbbody.Location = new Point(72, 46);
			this.tbbody.MaxLength = 65535;
			this.tbbody.Multiline = true;
			this.tbbody.Name = "tbbody";
			this.tbbody.PreventEnterBeep = true;
			this.tbbody.Size = new Size(648, 241);
			this.tbbody.TabIndex = 6;
			this.wzLinksPage.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.wzLinksPage.Controls.Add(this.labelX1);
			this.wzLinksPage.Controls.Add(this.tbAnchors);
			this.wzLinksPage.Controls.Add(this.labelX7);
			this.wzLinksPage.Controls.Add(this.tbLinks);
			this.wzLinksPage.Location = new Point(7, 72);
			this.wzLinksPage.Name = "wzLinksPage";
			this.wzLinksPage.PageDescription = "Please enter links and corresponding anchor's one per line";
			this.wzLinksPage.PageTitle = "Links";
			this.wzLinksPage.Size = new Size(786, 320);
			this.wzLinksPage.Style.CornerType = eCornerType.Square;
			this.wzLinksPage.StyleMouseDown.CornerType = eCornerType.Square;
			this.wzLinksPage.StyleMouseOver.CornerType = eCornerType.Square;
			this.wzLinksPage.TabIndex = 9;
			this.wzLinksPage.TabStop = true;
			this.wzLinksPage.NextButtonClick += new CancelEventHandler(this.wizardPage3_NextButtonClick);
			this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX1.Location = new Point(422, 15);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new Size(117, 23);
			this.labelX1.TabIndex = 5;
			this.labelX1.Text = "Link's Anchors";
			this.tbAnchors.Border.Class = "TextBoxBorder";
			this.tbAnchors.Border.CornerType = eCornerType.Square;
			this.tbAnchors.Location = new Point(422, 44);
			this.tbAnchors.MaxLength = 65535;
			this.tbAnchors.Multiline = true;
			this.tbAnchors.Name = "tbAnchors";
			this.tbAnchors.PreventEnterBeep = true;
			this.tbAnchors.ScrollBars = ScrollBars.Horizontal;
			this.tbAnchors.Size = new Size(359, 262);
			this.tbAnchors.TabIndex = 4;
			this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX7.Location = new Point(5, 15);
			this.labelX7.Name = "labelX7";
			this.labelX7.Size = new Size(117, 23);
			this.labelX7.TabIndex = 3;
			this.labelX7.Text = "LInks";
			this.tbLinks.Border.Class = "TextBoxBorder";
			this.tbLinks.Border.CornerType = eCornerType.Square;
			this.tbLinks.Location = new Point(3, 44);
			this.tbLinks.MaxLength = 65535;
			this.tbLinks.Multiline = true;
			this.tbLinks.Name = "tbLinks";
			this.tbLinks.PreventEnterBeep = true;
			this.tbLinks.ScrollBars = ScrollBars.Horizontal;
			this.tbLinks.Size = new Size(413, 262);
			this.tbLinks.TabIndex = 0;
			this.wzYoutubePage.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.wzYoutubePage.Controls.Add(this.labelX8);
			this.wzYoutubePage.Controls.Add(this.tbVideoUrls);
			this.wzYoutubePage.Location = new Point(7, 72);
			this.wzYoutubePage.Name = "wzYoutubePage";
			this.wzYoutubePage.PageDescription = resources.GetString("wzYoutubePage.PageDescription");
			this.wzYoutubePage.PageTitle = "Videos and Images";
			this.wzYoutubePage.Size = new Size(786, 320);
			this.wzYoutubePage.Style.CornerType = eCornerType.Square;
			this.wzYoutubePage.StyleMouseDown.CornerType = eCornerType.Square;
			this.wzYoutubePage.StyleMouseOver.CornerType = eCornerType.Square;
			this.wzYoutubePage.TabIndex = 10;
			this.wzYoutubePage.TabStop = true;
			this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX8.Location = new Point(5, 14);
			this.labelX8.Name = "labelX8";
			this.labelX8.Size = new Size(108, 19);
			this.labelX8.TabIndex = 5;
			this.labelX8.Text = "Youtube Video URLs";
			this.tbVideoUrls.Border.Class = "TextBoxBorder";
			this.tbVideoUrls.Border.CornerType = eCornerType.Square;
			this.tbVideoUrls.Location = new Point(114, 14);
			this.tbVideoUrls.MaxLength = 65535;
			this.tbVideoUrls.Multiline = true;
			this.tbVideoUrls.Name = "tbVideoUrls";
			this.tbVideoUrls.PreventEnterBeep = true;
			this.tbVideoUrls.Size = new Size(670, 291);
			this.tbVideoUrls.TabIndex = 0;
			this.wzAccountsTable.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.wzAccountsTable.Controls.Add(this.labelX14);
			this.wzAccountsTable.Controls.Add(this.lbselected);
			this.wzAccountsTable.Controls.Add(this.lbavailable);
			this.wzAccountsTable.Controls.Add(this.buttonX5);
			this.wzAccountsTable.Controls.Add(this.buttonX3);
			this.wzAccountsTable.Controls.Add(this.labelX13);
			this.wzAccountsTable.Location = new Point(7, 72);
			this.wzAccountsTable.Name = "wzAccountsTable";
			this.wzAccountsTable.PageDescription = "Please select accounts you like to use in the project";
			this.wzAccountsTable.PageTitle = "Accounts";
			this.wzAccountsTable.Size = new Size(786, 320);
			this.wzAccountsTable.Style.CornerType = eCornerType.Square;
			this.wzAccountsTable.StyleMouseDown.CornerType = eCornerType.Square;
			this.wzAccountsTable.StyleMouseOver.CornerType = eCornerType.Square;
			this.wzAccountsTable.TabIndex = 12;
			this.wzAccountsTable.TabStop = true;
			this.wzAccountsTable.AfterPageDisplayed += new WizardPageChangeEventHandler(this.wizardPage6_AfterPageDisplayed);
			this.wzAccountsTable.NextButtonClick += new CancelEventHandler(this.wizardPage6_NextButtonClick);
			this.wzAccountsTable.FinishButtonClick += new CancelEventHandler(this.wzAccountsTable_FinishButtonClick);
			this.labelX14.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX14.Location = new Point(412, 3);
			this.labelX14.Name = "labelX14";
			this.labelX14.Size = new Size(148, 23);
			this.labelX14.TabIndex = 7;
			this.labelX14.Text = "Selected accounts";
			this.lbselected.FormattingEnabled = true;
			this.lbselected.Location = new Point(412, 23);
			this.lbselected.Name = "lbselected";
			this.lbselected.Size = new Size(257, 290);
			this.lbselected.TabIndex = 6;
			this.lbselected.DoubleClick += new EventHandler(this.buttonX5_Click);
			this.lbavailable.FormattingEnabled = true;
			this.lbavailable.Location = new Point(89, 23);
			this.lbavailable.Name = "lbavailable";
			this.lbavailable.Size = new Size(227, 290);
			this.lbavailable.TabIndex = 5;
			this.lbavailable.DoubleClick += new EventHandler(this.buttonX3_Click);
			this.buttonX5.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX5.ColorTable = eButtonColor.OrangeWithBackground;
			this.buttonX5.Location = new Point(322, 121);
			this.buttonX5.Name = "buttonX5";
			this.buttonX5.Size = new Size(75, 23);
			this.buttonX5.Style = eDotNetBarStyle.StyleManagerControlled;
			this.buttonX5.TabIndex = 3;
			this.buttonX5.Text = "<<";
			this.buttonX5.Click += new EventHandler(this.buttonX5_Click);
			this.buttonX3.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX3.ColorTable = eButtonColor.OrangeWithBackground;
			this.buttonX3.Location = new Point(322, 78);
			this.buttonX3.Name = "buttonX3";
			this.buttonX3.Size = new Size(75, 23);
			this.buttonX3.Style = eDotNetBarStyle.StyleManagerControlled;
			this.buttonX3.TabIndex = 0;
			this.buttonX3.Text = ">>";
			this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
			this.labelX13.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX13.Location = new Point(89, 4);
			this.labelX13.Name = "labelX13";
			this.labelX13.Size = new Size(148, 23);
			this.labelX13.TabIndex = 1;
			this.labelX13.Text = "Available accounts";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(800, 450);
			base.Controls.Add(this.wizard1);
			this.DoubleBuffered = true;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Name = "SitesForm";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Site Project Wizard";
			base.Load += new EventHandler(this.ProjectForm_Load);
			this.wizard1.ResumeLayout(false);
			this.wzArtcliePage.ResumeLayout(false);
			this.wzLinksPage.ResumeLayout(false);
			this.wzYoutubePage.ResumeLayout(false);
			this.wzAccountsTable.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
