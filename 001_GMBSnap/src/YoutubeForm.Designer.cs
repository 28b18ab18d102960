namespace GMBSnap
{
    partial class YoutubeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YoutubeForm));
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wizardPage1 = new DevComponents.DotNetBar.WizardPage();
            this.tbname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.tbPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbWeburl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.tbMapsurl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.cbbusinessname = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.wizardPage2 = new DevComponents.DotNetBar.WizardPage();
            this.label1 = new System.Windows.Forms.Label();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.tbChannelname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.tbTags = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.cbaccounts = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.tbvideodescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.button3 = new System.Windows.Forms.Button();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.tbvideofile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.tbTitle2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.tbTitle1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.tbKeyword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.tbLocations = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.wizardPage3 = new DevComponents.DotNetBar.WizardPage();
            this.lbbannerresolution = new System.Windows.Forms.Label();
            this.lbbannerzize = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.pbChannelHeader = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.wizardPage4 = new DevComponents.DotNetBar.WizardPage();
            this.lbprofileresolution = new System.Windows.Forms.Label();
            this.lbprofilepicturesize = new System.Windows.Forms.Label();
            this.bteditprofilepicture = new System.Windows.Forms.Button();
            this.pbProfilepicture = new System.Windows.Forms.PictureBox();
            this.button4 = new System.Windows.Forms.Button();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.wizardPage8 = new DevComponents.DotNetBar.WizardPage();
            this.lbthumbnailesolution = new System.Windows.Forms.Label();
            this.lbthumbnailsize = new System.Windows.Forms.Label();
            this.bteditthumbnail = new System.Windows.Forms.Button();
            this.pbThumbnail = new System.Windows.Forms.PictureBox();
            this.btbrowsethumbnail = new System.Windows.Forms.Button();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.wizard1.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            this.wizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChannelHeader)).BeginInit();
            this.wizardPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProfilepicture)).BeginInit();
            this.wizardPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbThumbnail)).BeginInit();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.wizard1.BackButtonTabStop = false;
            this.wizard1.CancelButtonTabStop = false;
            this.wizard1.CancelButtonText = "Cancel";
            this.wizard1.CausesValidation = false;
            this.wizard1.Cursor = System.Windows.Forms.Cursors.Default;
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.FinishButtonCausesValidation = false;
            this.wizard1.FinishButtonTabIndex = 3;
            this.wizard1.FinishButtonTabStop = false;
            this.wizard1.FooterStyle.BackColor = System.Drawing.SystemColors.Control;
            this.wizard1.FooterStyle.BackColorGradientAngle = 90;
            this.wizard1.FooterStyle.BorderBottomWidth = 1;
            this.wizard1.FooterStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.FooterStyle.BorderLeftWidth = 1;
            this.wizard1.FooterStyle.BorderRightWidth = 1;
            this.wizard1.FooterStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.wizard1.FooterStyle.BorderTopColor = System.Drawing.SystemColors.Control;
            this.wizard1.FooterStyle.BorderTopWidth = 1;
            this.wizard1.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.FooterStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.FooterStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.FormAcceptButton = DevComponents.DotNetBar.eWizardFormAcceptButton.FinishAndNext;
            this.wizard1.FormCancelButton = DevComponents.DotNetBar.eWizardFormCancelButton.Cancel;
            this.wizard1.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizard1.HeaderDescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.wizard1.HeaderDescriptionIndent = 16;
            this.wizard1.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.wizard1.HeaderStyle.BackColorGradientAngle = 90;
            this.wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.wizard1.HeaderStyle.BorderBottomWidth = 1;
            this.wizard1.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.HeaderStyle.BorderLeftWidth = 1;
            this.wizard1.HeaderStyle.BorderRightWidth = 1;
            this.wizard1.HeaderStyle.BorderTopWidth = 1;
            this.wizard1.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.HelpButtonVisible = false;
            this.wizard1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.NextButtonCausesValidation = false;
            this.wizard1.NextButtonTabStop = false;
            this.wizard1.Size = new System.Drawing.Size(844, 539);
            this.wizard1.TabIndex = 1;
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wizardPage1,
            this.wizardPage2,
            this.wizardPage3,
            this.wizardPage4,
            this.wizardPage8});
            this.wizard1.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard1_CancelButtonClick);
            // 
            // wizardPage1
            // 
            this.wizardPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage1.AntiAlias = false;
            this.wizardPage1.CausesValidation = false;
            this.wizardPage1.Controls.Add(this.tbname);
            this.wizardPage1.Controls.Add(this.labelX12);
            this.wizardPage1.Controls.Add(this.tbPhone);
            this.wizardPage1.Controls.Add(this.tbAddress);
            this.wizardPage1.Controls.Add(this.tbWeburl);
            this.wizardPage1.Controls.Add(this.labelX5);
            this.wizardPage1.Controls.Add(this.tbMapsurl);
            this.wizardPage1.Controls.Add(this.labelX4);
            this.wizardPage1.Controls.Add(this.labelX3);
            this.wizardPage1.Controls.Add(this.labelX2);
            this.wizardPage1.Controls.Add(this.buttonX1);
            this.wizardPage1.Controls.Add(this.cbbusinessname);
            this.wizardPage1.Controls.Add(this.labelX1);
            this.wizardPage1.Location = new System.Drawing.Point(7, 72);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.PageDescription = "Please enter your GMB data. You can use search button to find your business. this step is not obligatory. You can enter your keyword and location on the next step manually.";
            this.wizardPage1.PageTitle = "Google My Business Data";
            this.wizardPage1.Size = new System.Drawing.Size(830, 409);
            this.wizardPage1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.TabIndex = 7;
            this.wizardPage1.TabStop = true;
            this.wizardPage1.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wizardPage1_NextButtonClick);
            // 
            // tbname
            // 
            this.tbname.Border.Class = "TextBoxBorder";
            this.tbname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbname.Location = new System.Drawing.Point(86, 14);
            this.tbname.Name = "tbname";
            this.tbname.PreventEnterBeep = true;
            this.tbname.Size = new System.Drawing.Size(541, 20);
            this.tbname.TabIndex = 0;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(3, 12);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(75, 23);
            this.labelX12.TabIndex = 13;
            this.labelX12.Text = "Project Name";
            // 
            // tbPhone
            // 
            this.tbPhone.Border.Class = "TextBoxBorder";
            this.tbPhone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbPhone.Location = new System.Drawing.Point(86, 95);
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.PreventEnterBeep = true;
            this.tbPhone.Size = new System.Drawing.Size(541, 20);
            this.tbPhone.TabIndex = 12;
            // 
            // tbAddress
            // 
            this.tbAddress.Border.Class = "TextBoxBorder";
            this.tbAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbAddress.Location = new System.Drawing.Point(86, 68);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.PreventEnterBeep = true;
            this.tbAddress.Size = new System.Drawing.Size(541, 20);
            this.tbAddress.TabIndex = 11;
            // 
            // tbWeburl
            // 
            this.tbWeburl.Border.Class = "TextBoxBorder";
            this.tbWeburl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbWeburl.Location = new System.Drawing.Point(86, 149);
            this.tbWeburl.Name = "tbWeburl";
            this.tbWeburl.PreventEnterBeep = true;
            this.tbWeburl.Size = new System.Drawing.Size(541, 20);
            this.tbWeburl.TabIndex = 10;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(3, 146);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(117, 23);
            this.labelX5.TabIndex = 9;
            this.labelX5.Text = "Web site URL";
            // 
            // tbMapsurl
            // 
            this.tbMapsurl.Border.Class = "TextBoxBorder";
            this.tbMapsurl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbMapsurl.Location = new System.Drawing.Point(86, 123);
            this.tbMapsurl.Name = "tbMapsurl";
            this.tbMapsurl.PreventEnterBeep = true;
            this.tbMapsurl.Size = new System.Drawing.Size(541, 20);
            this.tbMapsurl.TabIndex = 8;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(3, 120);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(117, 23);
            this.labelX4.TabIndex = 7;
            this.labelX4.Text = "MapsUrl";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(3, 94);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(117, 23);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "Phone";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(3, 68);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(117, 23);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "Address";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(633, 41);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "Search";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // cbbusinessname
            // 
            this.cbbusinessname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbusinessname.FormattingEnabled = true;
            this.cbbusinessname.ItemHeight = 14;
            this.cbbusinessname.Location = new System.Drawing.Point(86, 41);
            this.cbbusinessname.MaxDropDownItems = 15;
            this.cbbusinessname.Name = "cbbusinessname";
            this.cbbusinessname.Size = new System.Drawing.Size(541, 20);
            this.cbbusinessname.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbusinessname.TabIndex = 1;
            this.cbbusinessname.SelectedIndexChanged += new System.EventHandler(this.cbbusinessname_SelectedIndexChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(3, 41);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(117, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Business Name";
            // 
            // wizardPage2
            // 
            this.wizardPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage2.Controls.Add(this.label1);
            this.wizardPage2.Controls.Add(this.labelX13);
            this.wizardPage2.Controls.Add(this.tbChannelname);
            this.wizardPage2.Controls.Add(this.labelX11);
            this.wizardPage2.Controls.Add(this.tbTags);
            this.wizardPage2.Controls.Add(this.labelX10);
            this.wizardPage2.Controls.Add(this.cbaccounts);
            this.wizardPage2.Controls.Add(this.button5);
            this.wizardPage2.Controls.Add(this.labelX20);
            this.wizardPage2.Controls.Add(this.tbvideodescription);
            this.wizardPage2.Controls.Add(this.button3);
            this.wizardPage2.Controls.Add(this.labelX9);
            this.wizardPage2.Controls.Add(this.tbvideofile);
            this.wizardPage2.Controls.Add(this.labelX19);
            this.wizardPage2.Controls.Add(this.tbTitle2);
            this.wizardPage2.Controls.Add(this.labelX18);
            this.wizardPage2.Controls.Add(this.tbTitle1);
            this.wizardPage2.Controls.Add(this.labelX17);
            this.wizardPage2.Controls.Add(this.tbKeyword);
            this.wizardPage2.Controls.Add(this.labelX6);
            this.wizardPage2.Controls.Add(this.tbLocations);
            this.wizardPage2.Location = new System.Drawing.Point(7, 72);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.PageDescription = resources.GetString("wizardPage2.PageDescription");
            this.wizardPage2.PageTitle = "Video And Channel Title";
            this.wizardPage2.Size = new System.Drawing.Size(830, 409);
            this.wizardPage2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.TabIndex = 8;
            this.wizardPage2.TabStop = true;
            this.wizardPage2.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wizardPage2_NextButtonClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 378);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 26);
            this.label1.TabIndex = 20;
            this.label1.Text = "Channel \r\nName";
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(73, 355);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(577, 23);
            this.labelX13.TabIndex = 19;
            this.labelX13.Text = "If you like to post video to existing channel provide here channel name for new channel leave Channel Name field blank";
            // 
            // tbChannelname
            // 
            this.tbChannelname.Border.Class = "TextBoxBorder";
            this.tbChannelname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbChannelname.CausesValidation = false;
            this.tbChannelname.Location = new System.Drawing.Point(73, 378);
            this.tbChannelname.MaxLength = 65535;
            this.tbChannelname.Name = "tbChannelname";
            this.tbChannelname.PreventEnterBeep = true;
            this.tbChannelname.Size = new System.Drawing.Size(466, 20);
            this.tbChannelname.TabIndex = 18;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(5, 268);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(65, 41);
            this.labelX11.TabIndex = 17;
            this.labelX11.Text = "Video\r\ntags\r\n(one per line)";
            // 
            // tbTags
            // 
            this.tbTags.Border.Class = "TextBoxBorder";
            this.tbTags.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbTags.CausesValidation = false;
            this.tbTags.Location = new System.Drawing.Point(73, 268);
            this.tbTags.MaxLength = 65535;
            this.tbTags.Multiline = true;
            this.tbTags.Name = "tbTags";
            this.tbTags.PreventEnterBeep = true;
            this.tbTags.Size = new System.Drawing.Size(466, 54);
            this.tbTags.TabIndex = 16;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(5, 317);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(62, 41);
            this.labelX10.TabIndex = 15;
            this.labelX10.Text = "Google\r\nAccount";
            // 
            // cbaccounts
            // 
            this.cbaccounts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbaccounts.FormattingEnabled = true;
            this.cbaccounts.Location = new System.Drawing.Point(73, 328);
            this.cbaccounts.Name = "cbaccounts";
            this.cbaccounts.Size = new System.Drawing.Size(326, 21);
            this.cbaccounts.TabIndex = 14;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(545, 147);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(129, 23);
            this.button5.TabIndex = 13;
            this.button5.Text = "Generate Description";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(5, 144);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(62, 41);
            this.labelX20.TabIndex = 12;
            this.labelX20.Text = "Video\r\nDecription";
            // 
            // tbvideodescription
            // 
            this.tbvideodescription.Border.Class = "TextBoxBorder";
            this.tbvideodescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbvideodescription.CausesValidation = false;
            this.tbvideodescription.Location = new System.Drawing.Point(73, 147);
            this.tbvideodescription.MaxLength = 65535;
            this.tbvideodescription.Multiline = true;
            this.tbvideodescription.Name = "tbvideodescription";
            this.tbvideodescription.PreventEnterBeep = true;
            this.tbvideodescription.Size = new System.Drawing.Size(466, 118);
            this.tbvideodescription.TabIndex = 11;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(545, 118);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 10;
            this.button3.Text = "Browse....";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(5, 118);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(62, 23);
            this.labelX9.TabIndex = 9;
            this.labelX9.Text = "Video File";
            // 
            // tbvideofile
            // 
            this.tbvideofile.Border.Class = "TextBoxBorder";
            this.tbvideofile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbvideofile.CausesValidation = false;
            this.tbvideofile.Enabled = false;
            this.tbvideofile.Location = new System.Drawing.Point(73, 121);
            this.tbvideofile.MaxLength = 65535;
            this.tbvideofile.Name = "tbvideofile";
            this.tbvideofile.PreventEnterBeep = true;
            this.tbvideofile.Size = new System.Drawing.Size(466, 20);
            this.tbvideofile.TabIndex = 8;
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(5, 92);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(62, 23);
            this.labelX19.TabIndex = 7;
            this.labelX19.Text = "Title2";
            // 
            // tbTitle2
            // 
            this.tbTitle2.Border.Class = "TextBoxBorder";
            this.tbTitle2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbTitle2.CausesValidation = false;
            this.tbTitle2.Location = new System.Drawing.Point(73, 95);
            this.tbTitle2.MaxLength = 65535;
            this.tbTitle2.Name = "tbTitle2";
            this.tbTitle2.PreventEnterBeep = true;
            this.tbTitle2.Size = new System.Drawing.Size(466, 20);
            this.tbTitle2.TabIndex = 6;
            this.tbTitle2.TextChanged += new System.EventHandler(this.tbTitle2_TextChanged);
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(5, 66);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(62, 23);
            this.labelX18.TabIndex = 5;
            this.labelX18.Text = "Title1";
            // 
            // tbTitle1
            // 
            this.tbTitle1.Border.Class = "TextBoxBorder";
            this.tbTitle1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbTitle1.CausesValidation = false;
            this.tbTitle1.Location = new System.Drawing.Point(73, 69);
            this.tbTitle1.MaxLength = 65535;
            this.tbTitle1.Name = "tbTitle1";
            this.tbTitle1.PreventEnterBeep = true;
            this.tbTitle1.Size = new System.Drawing.Size(466, 20);
            this.tbTitle1.TabIndex = 4;
            this.tbTitle1.TextChanged += new System.EventHandler(this.tbTitle1_TextChanged);
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(5, 40);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(62, 23);
            this.labelX17.TabIndex = 3;
            this.labelX17.Text = "Keyword";
            // 
            // tbKeyword
            // 
            this.tbKeyword.Border.Class = "TextBoxBorder";
            this.tbKeyword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbKeyword.CausesValidation = false;
            this.tbKeyword.Location = new System.Drawing.Point(73, 43);
            this.tbKeyword.MaxLength = 65535;
            this.tbKeyword.Name = "tbKeyword";
            this.tbKeyword.PreventEnterBeep = true;
            this.tbKeyword.Size = new System.Drawing.Size(466, 20);
            this.tbKeyword.TabIndex = 2;
            this.tbKeyword.TextChanged += new System.EventHandler(this.tbKeyword_TextChanged);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(5, 14);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(62, 23);
            this.labelX6.TabIndex = 1;
            this.labelX6.Text = "Location";
            // 
            // tbLocations
            // 
            this.tbLocations.Border.Class = "TextBoxBorder";
            this.tbLocations.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbLocations.CausesValidation = false;
            this.tbLocations.Location = new System.Drawing.Point(73, 17);
            this.tbLocations.MaxLength = 65535;
            this.tbLocations.Name = "tbLocations";
            this.tbLocations.PreventEnterBeep = true;
            this.tbLocations.Size = new System.Drawing.Size(466, 20);
            this.tbLocations.TabIndex = 0;
            this.tbLocations.TextChanged += new System.EventHandler(this.tbLocations_TextChanged);
            // 
            // wizardPage3
            // 
            this.wizardPage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage3.Controls.Add(this.lbbannerresolution);
            this.wizardPage3.Controls.Add(this.lbbannerzize);
            this.wizardPage3.Controls.Add(this.button2);
            this.wizardPage3.Controls.Add(this.pbChannelHeader);
            this.wizardPage3.Controls.Add(this.button1);
            this.wizardPage3.Controls.Add(this.labelX7);
            this.wizardPage3.Location = new System.Drawing.Point(7, 72);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.PageDescription = "Please select image from your harddrive you like to use as channel banner image. Click Edit Image Button to make image satisfying GMB Videos strategy. Recommended banner image is 2048x1152 pixels";
            this.wizardPage3.PageTitle = "Channel Banner Image";
            this.wizardPage3.Size = new System.Drawing.Size(830, 409);
            this.wizardPage3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.TabIndex = 9;
            this.wizardPage3.TabStop = true;
            this.wizardPage3.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wizardPage3_NextButtonClick);
            // 
            // lbbannerresolution
            // 
            this.lbbannerresolution.AutoSize = true;
            this.lbbannerresolution.Location = new System.Drawing.Point(307, 5);
            this.lbbannerresolution.Name = "lbbannerresolution";
            this.lbbannerresolution.Size = new System.Drawing.Size(37, 13);
            this.lbbannerresolution.TabIndex = 17;
            this.lbbannerresolution.Text = "Pixels:";
            // 
            // lbbannerzize
            // 
            this.lbbannerzize.AutoSize = true;
            this.lbbannerzize.Location = new System.Drawing.Point(210, 5);
            this.lbbannerzize.Name = "lbbannerzize";
            this.lbbannerzize.Size = new System.Drawing.Size(30, 13);
            this.lbbannerzize.TabIndex = 16;
            this.lbbannerzize.Text = "Size:";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(118, 256);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "Edit Image";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // pbChannelHeader
            // 
            this.pbChannelHeader.Location = new System.Drawing.Point(0, 24);
            this.pbChannelHeader.Name = "pbChannelHeader";
            this.pbChannelHeader.Size = new System.Drawing.Size(793, 226);
            this.pbChannelHeader.TabIndex = 5;
            this.pbChannelHeader.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(129, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Browse....";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(0, 0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(123, 23);
            this.labelX7.TabIndex = 3;
            this.labelX7.Text = "Channel Banner Image";
            // 
            // wizardPage4
            // 
            this.wizardPage4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage4.Controls.Add(this.lbprofileresolution);
            this.wizardPage4.Controls.Add(this.lbprofilepicturesize);
            this.wizardPage4.Controls.Add(this.bteditprofilepicture);
            this.wizardPage4.Controls.Add(this.pbProfilepicture);
            this.wizardPage4.Controls.Add(this.button4);
            this.wizardPage4.Controls.Add(this.labelX8);
            this.wizardPage4.Location = new System.Drawing.Point(7, 72);
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.PageDescription = "Please select image from your harddrive you like to use as channel profile picture. Click Edit Image Button to make image satisfying GMB Videos strategy, Recommended profile picture is 600x600 pixels";
            this.wizardPage4.PageTitle = "Channel profile picture";
            this.wizardPage4.Size = new System.Drawing.Size(830, 409);
            this.wizardPage4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage4.TabIndex = 10;
            this.wizardPage4.TabStop = true;
            this.wizardPage4.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wizardPage4_NextButtonClick);
            // 
            // lbprofileresolution
            // 
            this.lbprofileresolution.AutoSize = true;
            this.lbprofileresolution.Location = new System.Drawing.Point(307, 5);
            this.lbprofileresolution.Name = "lbprofileresolution";
            this.lbprofileresolution.Size = new System.Drawing.Size(37, 13);
            this.lbprofileresolution.TabIndex = 18;
            this.lbprofileresolution.Text = "Pixels:";
            // 
            // lbprofilepicturesize
            // 
            this.lbprofilepicturesize.AutoSize = true;
            this.lbprofilepicturesize.Location = new System.Drawing.Point(210, 5);
            this.lbprofilepicturesize.Name = "lbprofilepicturesize";
            this.lbprofilepicturesize.Size = new System.Drawing.Size(30, 13);
            this.lbprofilepicturesize.TabIndex = 16;
            this.lbprofilepicturesize.Text = "Size:";
            // 
            // bteditprofilepicture
            // 
            this.bteditprofilepicture.Location = new System.Drawing.Point(118, 256);
            this.bteditprofilepicture.Name = "bteditprofilepicture";
            this.bteditprofilepicture.Size = new System.Drawing.Size(75, 23);
            this.bteditprofilepicture.TabIndex = 10;
            this.bteditprofilepicture.Text = "Edit Image";
            this.bteditprofilepicture.UseVisualStyleBackColor = true;
            this.bteditprofilepicture.Click += new System.EventHandler(this.bteditprofilepicture_Click);
            // 
            // pbProfilepicture
            // 
            this.pbProfilepicture.Location = new System.Drawing.Point(2, 23);
            this.pbProfilepicture.Name = "pbProfilepicture";
            this.pbProfilepicture.Size = new System.Drawing.Size(793, 226);
            this.pbProfilepicture.TabIndex = 9;
            this.pbProfilepicture.TabStop = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(129, 0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 8;
            this.button4.Text = "Browse....";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(0, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(123, 23);
            this.labelX8.TabIndex = 7;
            this.labelX8.Text = "Channel profile picture";
            // 
            // wizardPage8
            // 
            this.wizardPage8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage8.Controls.Add(this.lbthumbnailesolution);
            this.wizardPage8.Controls.Add(this.lbthumbnailsize);
            this.wizardPage8.Controls.Add(this.bteditthumbnail);
            this.wizardPage8.Controls.Add(this.pbThumbnail);
            this.wizardPage8.Controls.Add(this.btbrowsethumbnail);
            this.wizardPage8.Controls.Add(this.labelX21);
            this.wizardPage8.Location = new System.Drawing.Point(7, 72);
            this.wizardPage8.Name = "wizardPage8";
            this.wizardPage8.PageDescription = "Please select image from your harddrive you like to use as video thumbnail. Click Edit Image Button to make image satisfying GMB Videos strategy. Recommended profile picture is 1280x720pixels";
            this.wizardPage8.PageTitle = "Video Thumbnail";
            this.wizardPage8.Size = new System.Drawing.Size(830, 409);
            this.wizardPage8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage8.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage8.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage8.TabIndex = 14;
            this.wizardPage8.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wizardPage8_FinishButtonClick);
            // 
            // lbthumbnailesolution
            // 
            this.lbthumbnailesolution.AutoSize = true;
            this.lbthumbnailesolution.Location = new System.Drawing.Point(307, 5);
            this.lbthumbnailesolution.Name = "lbthumbnailesolution";
            this.lbthumbnailesolution.Size = new System.Drawing.Size(37, 13);
            this.lbthumbnailesolution.TabIndex = 18;
            this.lbthumbnailesolution.Text = "Pixels:";
            // 
            // lbthumbnailsize
            // 
            this.lbthumbnailsize.AutoSize = true;
            this.lbthumbnailsize.Location = new System.Drawing.Point(210, 5);
            this.lbthumbnailsize.Name = "lbthumbnailsize";
            this.lbthumbnailsize.Size = new System.Drawing.Size(30, 13);
            this.lbthumbnailsize.TabIndex = 15;
            this.lbthumbnailsize.Text = "Size:";
            // 
            // bteditthumbnail
            // 
            this.bteditthumbnail.Location = new System.Drawing.Point(118, 256);
            this.bteditthumbnail.Name = "bteditthumbnail";
            this.bteditthumbnail.Size = new System.Drawing.Size(75, 23);
            this.bteditthumbnail.TabIndex = 14;
            this.bteditthumbnail.Text = "Edit Image";
            this.bteditthumbnail.UseVisualStyleBackColor = true;
            this.bteditthumbnail.Click += new System.EventHandler(this.bteditthumbnail_Click);
            // 
            // pbThumbnail
            // 
            this.pbThumbnail.Location = new System.Drawing.Point(2, 26);
            this.pbThumbnail.Name = "pbThumbnail";
            this.pbThumbnail.Size = new System.Drawing.Size(793, 226);
            this.pbThumbnail.TabIndex = 13;
            this.pbThumbnail.TabStop = false;
            // 
            // btbrowsethumbnail
            // 
            this.btbrowsethumbnail.Location = new System.Drawing.Point(129, 0);
            this.btbrowsethumbnail.Name = "btbrowsethumbnail";
            this.btbrowsethumbnail.Size = new System.Drawing.Size(75, 23);
            this.btbrowsethumbnail.TabIndex = 12;
            this.btbrowsethumbnail.Text = "Browse....";
            this.btbrowsethumbnail.UseVisualStyleBackColor = true;
            this.btbrowsethumbnail.Click += new System.EventHandler(this.btbrowsethumbnail_Click);
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(0, 0);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(123, 23);
            this.labelX21.TabIndex = 11;
            this.labelX21.Text = "Video thumbnail";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "Select a Image file";
            this.openFileDialog1.Filter = "All Images Files (*.png;*.jpeg;*.gif;*.jpg)|*.png;*.jpeg;*.gif;*.jpg";
            this.openFileDialog1.Title = "Open Image file";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "Select a Video file";
            this.openFileDialog2.Filter = "All Video Files (*.mp4;*.avi;*.mpg;*.mov;*.wmv)|*.mp4;*.avi;*.mpg;*.mov;*.wmv";
            this.openFileDialog2.Title = "Open video file";
            // 
            // YoutubeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 539);
            this.Controls.Add(this.wizard1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "YoutubeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "YoutubeForm";
            this.Load += new System.EventHandler(this.YoutubeForm_Load);
            this.wizard1.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage2.PerformLayout();
            this.wizardPage3.ResumeLayout(false);
            this.wizardPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChannelHeader)).EndInit();
            this.wizardPage4.ResumeLayout(false);
            this.wizardPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProfilepicture)).EndInit();
            this.wizardPage8.ResumeLayout(false);
            this.wizardPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbThumbnail)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage wizardPage1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbname;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX tbPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX tbAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX tbWeburl;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX tbMapsurl;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbusinessname;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.WizardPage wizardPage2;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX tbLocations;
        private DevComponents.DotNetBar.WizardPage wizardPage3;
        private DevComponents.DotNetBar.WizardPage wizardPage4;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX tbTitle2;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX tbTitle1;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX tbKeyword;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.PictureBox pbChannelHeader;
        private System.Windows.Forms.Button button1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button bteditprofilepicture;
        private System.Windows.Forms.PictureBox pbProfilepicture;
        private System.Windows.Forms.Button button4;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX tbvideodescription;
        private System.Windows.Forms.Button button3;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX tbvideofile;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.Button button5;
        private DevComponents.DotNetBar.WizardPage wizardPage8;
        private System.Windows.Forms.Button bteditthumbnail;
        private System.Windows.Forms.PictureBox pbThumbnail;
        private System.Windows.Forms.Button btbrowsethumbnail;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX10;
        private System.Windows.Forms.ComboBox cbaccounts;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX tbTags;
        private System.Windows.Forms.Label lbthumbnailsize;
        private System.Windows.Forms.Label lbbannerzize;
        private System.Windows.Forms.Label lbprofilepicturesize;
        private System.Windows.Forms.Label lbbannerresolution;
        private System.Windows.Forms.Label lbprofileresolution;
        private System.Windows.Forms.Label lbthumbnailesolution;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX tbChannelname;
        private System.Windows.Forms.Label label1;
    }
}
