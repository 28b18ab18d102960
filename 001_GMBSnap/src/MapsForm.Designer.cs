namespace GMBSnap
{
    partial class MapsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wzBusinessPage = new DevComponents.DotNetBar.WizardPage();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cbbusinessname = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.tbAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.tbPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.tbWeburl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.tbMapsurl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.wzMapPage = new DevComponents.DotNetBar.WizardPage();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.tbTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.tbbody = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.tbKeywords = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.tbTags = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.wzLocationsPage = new DevComponents.DotNetBar.WizardPage();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.tbLocations = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.tbDirections = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rbToBusiness = new System.Windows.Forms.RadioButton();
            this.rbFromBusiness = new System.Windows.Forms.RadioButton();
            this.wzMediaPage = new DevComponents.DotNetBar.WizardPage();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.tbVideoUrls = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.tbImageUrls = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.wzAccountsPage = new DevComponents.DotNetBar.WizardPage();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.clbAccounts = new System.Windows.Forms.CheckedListBox();
            this.wizard1.SuspendLayout();
            this.wzBusinessPage.SuspendLayout();
            this.wzMapPage.SuspendLayout();
            this.wzLocationsPage.SuspendLayout();
            this.wzMediaPage.SuspendLayout();
            this.wzAccountsPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.CancelButtonText = "Cancel";
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.FormAcceptButton = DevComponents.DotNetBar.eWizardFormAcceptButton.FinishAndNext;
            this.wizard1.FormCancelButton = DevComponents.DotNetBar.eWizardFormCancelButton.Cancel;
            this.wizard1.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizard1.HelpButtonVisible = false;
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(844, 539);
            this.wizard1.TabIndex = 0;
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wzBusinessPage,
            this.wzMapPage,
            this.wzLocationsPage,
            this.wzMediaPage,
            this.wzAccountsPage});
            this.wizard1.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard1_CancelButtonClick);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(3, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(110, 23);
            this.labelX1.TabIndex = 21;
            this.labelX1.Text = "Business Name";
            // 
            // cbbusinessname
            // 
            this.cbbusinessname.Location = new System.Drawing.Point(120, 14);
            this.cbbusinessname.Name = "cbbusinessname";
            this.cbbusinessname.Size = new System.Drawing.Size(560, 20);
            this.cbbusinessname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbusinessname.FormattingEnabled = true;
            this.cbbusinessname.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbusinessname.SelectedIndexChanged += new System.EventHandler(this.cbbusinessname_SelectedIndexChanged);
            this.cbbusinessname.TabIndex = 2;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(690, 12);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(70, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Text = "Search";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(3, 42);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(110, 23);
            this.labelX2.TabIndex = 24;
            this.labelX2.Text = "Address";
            // 
            // tbAddress
            // 
            this.tbAddress.Border.Class = "TextBoxBorder";
            this.tbAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbAddress.Location = new System.Drawing.Point(120, 44);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.PreventEnterBeep = true;
            this.tbAddress.Size = new System.Drawing.Size(640, 20);
            this.tbAddress.TabIndex = 5;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(3, 72);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(110, 23);
            this.labelX3.TabIndex = 26;
            this.labelX3.Text = "Phone";
            // 
            // tbPhone
            // 
            this.tbPhone.Border.Class = "TextBoxBorder";
            this.tbPhone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbPhone.Location = new System.Drawing.Point(120, 74);
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.PreventEnterBeep = true;
            this.tbPhone.Size = new System.Drawing.Size(640, 20);
            this.tbPhone.TabIndex = 7;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(3, 102);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(110, 23);
            this.labelX4.TabIndex = 28;
            this.labelX4.Text = "Web Url";
            // 
            // tbWeburl
            // 
            this.tbWeburl.Border.Class = "TextBoxBorder";
            this.tbWeburl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbWeburl.Location = new System.Drawing.Point(120, 104);
            this.tbWeburl.Name = "tbWeburl";
            this.tbWeburl.PreventEnterBeep = true;
            this.tbWeburl.Size = new System.Drawing.Size(640, 20);
            this.tbWeburl.TabIndex = 9;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(3, 132);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(110, 23);
            this.labelX5.TabIndex = 30;
            this.labelX5.Text = "Maps Url";
            // 
            // tbMapsurl
            // 
            this.tbMapsurl.Border.Class = "TextBoxBorder";
            this.tbMapsurl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbMapsurl.Location = new System.Drawing.Point(120, 134);
            this.tbMapsurl.Name = "tbMapsurl";
            this.tbMapsurl.PreventEnterBeep = true;
            this.tbMapsurl.Size = new System.Drawing.Size(640, 20);
            this.tbMapsurl.TabIndex = 11;
            // 
            // wzBusinessPage
            // 
            this.wzBusinessPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wzBusinessPage.Controls.Add(this.labelX1);
            this.wzBusinessPage.Controls.Add(this.cbbusinessname);
            this.wzBusinessPage.Controls.Add(this.buttonX1);
            this.wzBusinessPage.Controls.Add(this.labelX2);
            this.wzBusinessPage.Controls.Add(this.tbAddress);
            this.wzBusinessPage.Controls.Add(this.labelX3);
            this.wzBusinessPage.Controls.Add(this.tbPhone);
            this.wzBusinessPage.Controls.Add(this.labelX4);
            this.wzBusinessPage.Controls.Add(this.tbWeburl);
            this.wzBusinessPage.Controls.Add(this.labelX5);
            this.wzBusinessPage.Controls.Add(this.tbMapsurl);
            this.wzBusinessPage.Location = new System.Drawing.Point(7, 72);
            this.wzBusinessPage.Name = "wzBusinessPage";
            this.wzBusinessPage.PageDescription = "Please enter the business the map is made for. You can use the search button to find it and fill its details.";
            this.wzBusinessPage.PageTitle = "Google My Business Data";
            this.wzBusinessPage.Size = new System.Drawing.Size(830, 409);
            this.wzBusinessPage.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzBusinessPage.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzBusinessPage.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzBusinessPage.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wzBusinessPage_NextButtonClick);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(3, 12);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(110, 23);
            this.labelX6.TabIndex = 21;
            this.labelX6.Text = "Title";
            // 
            // tbTitle
            // 
            this.tbTitle.Border.Class = "TextBoxBorder";
            this.tbTitle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbTitle.Location = new System.Drawing.Point(120, 14);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.PreventEnterBeep = true;
            this.tbTitle.Size = new System.Drawing.Size(640, 20);
            this.tbTitle.TabIndex = 2;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(3, 42);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(110, 23);
            this.labelX7.TabIndex = 23;
            this.labelX7.Text = "Description";
            // 
            // tbbody
            // 
            this.tbbody.Border.Class = "TextBoxBorder";
            this.tbbody.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbbody.Location = new System.Drawing.Point(120, 44);
            this.tbbody.Multiline = true;
            this.tbbody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbbody.Name = "tbbody";
            this.tbbody.PreventEnterBeep = true;
            this.tbbody.Size = new System.Drawing.Size(640, 150);
            this.tbbody.TabIndex = 4;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(3, 202);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(110, 23);
            this.labelX8.TabIndex = 25;
            this.labelX8.Text = "Keywords";
            // 
            // tbKeywords
            // 
            this.tbKeywords.Border.Class = "TextBoxBorder";
            this.tbKeywords.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbKeywords.Location = new System.Drawing.Point(120, 204);
            this.tbKeywords.Multiline = true;
            this.tbKeywords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbKeywords.Name = "tbKeywords";
            this.tbKeywords.PreventEnterBeep = true;
            this.tbKeywords.Size = new System.Drawing.Size(640, 90);
            this.tbKeywords.TabIndex = 6;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(3, 302);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(110, 23);
            this.labelX9.TabIndex = 27;
            this.labelX9.Text = "Tags";
            // 
            // tbTags
            // 
            this.tbTags.Border.Class = "TextBoxBorder";
            this.tbTags.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbTags.Location = new System.Drawing.Point(120, 304);
            this.tbTags.Name = "tbTags";
            this.tbTags.PreventEnterBeep = true;
            this.tbTags.Size = new System.Drawing.Size(640, 20);
            this.tbTags.TabIndex = 8;
            // 
            // wzMapPage
            // 
            this.wzMapPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wzMapPage.Controls.Add(this.labelX6);
            this.wzMapPage.Controls.Add(this.tbTitle);
            this.wzMapPage.Controls.Add(this.labelX7);
            this.wzMapPage.Controls.Add(this.tbbody);
            this.wzMapPage.Controls.Add(this.labelX8);
            this.wzMapPage.Controls.Add(this.tbKeywords);
            this.wzMapPage.Controls.Add(this.labelX9);
            this.wzMapPage.Controls.Add(this.tbTags);
            this.wzMapPage.Location = new System.Drawing.Point(7, 72);
            this.wzMapPage.Name = "wzMapPage";
            this.wzMapPage.PageDescription = "Please enter the map title and description, one keyword per line for the pins, and the tags. Spin format can be used.";
            this.wzMapPage.PageTitle = "Map";
            this.wzMapPage.Size = new System.Drawing.Size(830, 409);
            this.wzMapPage.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzMapPage.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzMapPage.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzMapPage.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wzMapPage_NextButtonClick);
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(3, 12);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(110, 23);
            this.labelX10.TabIndex = 21;
            this.labelX10.Text = "Locations";
            // 
            // tbLocations
            // 
            this.tbLocations.Border.Class = "TextBoxBorder";
            this.tbLocations.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbLocations.Location = new System.Drawing.Point(120, 14);
            this.tbLocations.Multiline = true;
            this.tbLocations.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLocations.Name = "tbLocations";
            this.tbLocations.PreventEnterBeep = true;
            this.tbLocations.Size = new System.Drawing.Size(640, 130);
            this.tbLocations.TabIndex = 2;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(3, 152);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(110, 23);
            this.labelX11.TabIndex = 23;
            this.labelX11.Text = "Directions";
            // 
            // tbDirections
            // 
            this.tbDirections.Border.Class = "TextBoxBorder";
            this.tbDirections.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbDirections.Location = new System.Drawing.Point(120, 154);
            this.tbDirections.Multiline = true;
            this.tbDirections.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDirections.Name = "tbDirections";
            this.tbDirections.PreventEnterBeep = true;
            this.tbDirections.Size = new System.Drawing.Size(640, 130);
            this.tbDirections.TabIndex = 4;
            // 
            // rbToBusiness
            // 
            this.rbToBusiness.Location = new System.Drawing.Point(120, 294);
            this.rbToBusiness.Name = "rbToBusiness";
            this.rbToBusiness.AutoSize = true;
            this.rbToBusiness.Checked = true;
            this.rbToBusiness.Text = "Directions go to the business";
            this.rbToBusiness.TabIndex = 5;
            // 
            // rbFromBusiness
            // 
            this.rbFromBusiness.Location = new System.Drawing.Point(120, 324);
            this.rbFromBusiness.Name = "rbFromBusiness";
            this.rbFromBusiness.AutoSize = true;
            this.rbFromBusiness.Text = "Directions start at the business";
            this.rbFromBusiness.TabIndex = 6;
            // 
            // wzLocationsPage
            // 
            this.wzLocationsPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wzLocationsPage.Controls.Add(this.labelX10);
            this.wzLocationsPage.Controls.Add(this.tbLocations);
            this.wzLocationsPage.Controls.Add(this.labelX11);
            this.wzLocationsPage.Controls.Add(this.tbDirections);
            this.wzLocationsPage.Controls.Add(this.rbToBusiness);
            this.wzLocationsPage.Controls.Add(this.rbFromBusiness);
            this.wzLocationsPage.Location = new System.Drawing.Point(7, 72);
            this.wzLocationsPage.Name = "wzLocationsPage";
            this.wzLocationsPage.PageDescription = "Please enter one location per line for the pins, and one place per line for the directions layers.";
            this.wzLocationsPage.PageTitle = "Locations And Directions";
            this.wzLocationsPage.Size = new System.Drawing.Size(830, 409);
            this.wzLocationsPage.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzLocationsPage.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzLocationsPage.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(3, 12);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(110, 23);
            this.labelX12.TabIndex = 21;
            this.labelX12.Text = "Video Urls";
            // 
            // tbVideoUrls
            // 
            this.tbVideoUrls.Border.Class = "TextBoxBorder";
            this.tbVideoUrls.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbVideoUrls.Location = new System.Drawing.Point(120, 14);
            this.tbVideoUrls.Multiline = true;
            this.tbVideoUrls.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbVideoUrls.Name = "tbVideoUrls";
            this.tbVideoUrls.PreventEnterBeep = true;
            this.tbVideoUrls.Size = new System.Drawing.Size(640, 150);
            this.tbVideoUrls.TabIndex = 2;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(3, 172);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(110, 23);
            this.labelX13.TabIndex = 23;
            this.labelX13.Text = "Image Urls";
            // 
            // tbImageUrls
            // 
            this.tbImageUrls.Border.Class = "TextBoxBorder";
            this.tbImageUrls.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbImageUrls.Location = new System.Drawing.Point(120, 174);
            this.tbImageUrls.Multiline = true;
            this.tbImageUrls.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbImageUrls.Name = "tbImageUrls";
            this.tbImageUrls.PreventEnterBeep = true;
            this.tbImageUrls.Size = new System.Drawing.Size(640, 150);
            this.tbImageUrls.TabIndex = 4;
            // 
            // wzMediaPage
            // 
            this.wzMediaPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wzMediaPage.Controls.Add(this.labelX12);
            this.wzMediaPage.Controls.Add(this.tbVideoUrls);
            this.wzMediaPage.Controls.Add(this.labelX13);
            this.wzMediaPage.Controls.Add(this.tbImageUrls);
            this.wzMediaPage.Location = new System.Drawing.Point(7, 72);
            this.wzMediaPage.Name = "wzMediaPage";
            this.wzMediaPage.PageDescription = "Please enter one video url and one image url per line.";
            this.wzMediaPage.PageTitle = "Videos And Images";
            this.wzMediaPage.Size = new System.Drawing.Size(830, 409);
            this.wzMediaPage.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzMediaPage.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzMediaPage.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(3, 12);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(110, 23);
            this.labelX14.TabIndex = 21;
            this.labelX14.Text = "Accounts";
            // 
            // clbAccounts
            // 
            this.clbAccounts.Location = new System.Drawing.Point(120, 14);
            this.clbAccounts.Name = "clbAccounts";
            this.clbAccounts.Size = new System.Drawing.Size(640, 300);
            this.clbAccounts.CheckOnClick = true;
            this.clbAccounts.FormattingEnabled = true;
            this.clbAccounts.TabIndex = 2;
            // 
            // wzAccountsPage
            // 
            this.wzAccountsPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wzAccountsPage.Controls.Add(this.labelX14);
            this.wzAccountsPage.Controls.Add(this.clbAccounts);
            this.wzAccountsPage.Location = new System.Drawing.Point(7, 72);
            this.wzAccountsPage.Name = "wzAccountsPage";
            this.wzAccountsPage.PageDescription = "Please choose the accounts that will create the map.";
            this.wzAccountsPage.PageTitle = "Accounts";
            this.wzAccountsPage.Size = new System.Drawing.Size(830, 409);
            this.wzAccountsPage.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzAccountsPage.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzAccountsPage.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzAccountsPage.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wzAccountsPage_FinishButtonClick);
            // 
            // MapsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 539);
            this.Controls.Add(this.wizard1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "MapsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Maps Project";
            this.wizard1.ResumeLayout(false);
            this.wzBusinessPage.ResumeLayout(false);
            this.wzBusinessPage.PerformLayout();
            this.wzMapPage.ResumeLayout(false);
            this.wzMapPage.PerformLayout();
            this.wzLocationsPage.ResumeLayout(false);
            this.wzLocationsPage.PerformLayout();
            this.wzMediaPage.ResumeLayout(false);
            this.wzMediaPage.PerformLayout();
            this.wzAccountsPage.ResumeLayout(false);
            this.wzAccountsPage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage wzBusinessPage;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbusinessname;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX tbAddress;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX tbPhone;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX tbWeburl;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX tbMapsurl;
        private DevComponents.DotNetBar.WizardPage wzMapPage;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX tbTitle;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX tbbody;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX tbKeywords;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX tbTags;
        private DevComponents.DotNetBar.WizardPage wzLocationsPage;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX tbLocations;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX tbDirections;
        private System.Windows.Forms.RadioButton rbToBusiness;
        private System.Windows.Forms.RadioButton rbFromBusiness;
        private DevComponents.DotNetBar.WizardPage wzMediaPage;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX tbVideoUrls;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX tbImageUrls;
        private DevComponents.DotNetBar.WizardPage wzAccountsPage;
        private DevComponents.DotNetBar.LabelX labelX14;
        private System.Windows.Forms.CheckedListBox clbAccounts;
    }
}
