// Stand-in for DevComponents DotNetBar (see Office2007Form.cs): a wizard that pages through its
// pages with Back, Next, Finish and Cancel, showing each page's title and description above it.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Wizard : UserControl
    {
        private readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 64, BackColor = Color.White };
        private readonly Label caption = new Label { Location = new Point(12, 8), AutoSize = true };
        private readonly Label description = new Label { Location = new Point(16, 28), Size = new Size(700, 32) };
        private readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 44 };
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 340, FlowDirection = FlowDirection.LeftToRight, Padding = new Padding(0, 10, 0, 0) };
        private readonly Button back = new Button { Text = "< Back", Name = "buttonBack" };
        private readonly Button next = new Button { Text = "Next >", Name = "buttonNext" };
        private readonly Button finish = new Button { Text = "Finish", Name = "buttonFinish" };
        private readonly Button cancel = new Button { Text = "Cancel", Name = "buttonCancel" };
        private WizardPage selected;

        public Wizard()
        {
            WizardPages = new WizardPageCollection(this);
            header.Controls.Add(caption);
            header.Controls.Add(description);
            buttons.Controls.AddRange(new Control[] { back, next, finish, cancel });
            footer.Controls.Add(buttons);
            Controls.Add(header);
            Controls.Add(footer);
            back.Click += (s, e) => Back();
            next.Click += (s, e) => Next();
            finish.Click += (s, e) => Finish();
            cancel.Click += (s, e) => CancelButtonClick?.Invoke(this, new CancelEventArgs());
        }

        public WizardPageCollection WizardPages { get; }

        /// <summary>Raised by Cancel; the form closes itself in its handler.</summary>
        public event CancelEventHandler CancelButtonClick;

        public WizardPage SelectedPage
        {
            get { return selected; }
            set { Display(value, eWizardPageChangeSource.Code); }
        }

        public bool BackButtonTabStop { get; set; }
        public bool CancelButtonTabStop { get; set; }
        public string CancelButtonText
        {
            get { return cancel.Text; }
            set { cancel.Text = value; }
        }
        public bool FinishButtonCausesValidation { get; set; }
        public int FinishButtonTabIndex { get; set; }
        public bool FinishButtonTabStop { get; set; }
        public ElementStyle FooterStyle { get; } = new ElementStyle();
        public eWizardFormAcceptButton FormAcceptButton { get; set; }
        public eWizardFormCancelButton FormCancelButton { get; set; }
        public Font HeaderCaptionFont
        {
            get { return caption.Font; }
            set { caption.Font = value; }
        }
        public Font HeaderDescriptionFont
        {
            get { return description.Font; }
            set { description.Font = value; }
        }
        public int HeaderDescriptionIndent { get; set; }
        public ElementStyle HeaderStyle { get; } = new ElementStyle();
        public bool HelpButtonVisible { get; set; }
        public string LicenseKey { get; set; }
        public bool NextButtonCausesValidation { get; set; }
        public bool NextButtonTabStop { get; set; }

        internal void Added(WizardPage page)
        {
            page.Visible = false;
            Controls.Add(page);
            page.BringToFront();
            if (selected == null)
                Display(page, eWizardPageChangeSource.Code);
            else
                UpdateButtons();
        }

        private void Display(WizardPage page, eWizardPageChangeSource source)
        {
            WizardPage old = selected;
            selected = page;
            foreach (WizardPage p in WizardPages)
                p.Visible = p == page;
            caption.Text = page.PageTitle;
            description.Text = page.PageDescription;
            UpdateButtons();
            if (old != null)
                page.OnAfterPageDisplayed(new WizardPageChangeEventArgs(page, old, source));
        }

        /// <summary>The designer sets the first page's title after adding it, so its header is shown here.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            caption.Text = selected?.PageTitle;
            description.Text = selected?.PageDescription;
        }

        private void UpdateButtons()
        {
            int i = WizardPages.IndexOf(selected);
            back.Enabled = i > 0;
            next.Enabled = i < WizardPages.Count - 1;
            finish.Enabled = i == WizardPages.Count - 1;
        }

        /// <summary>
        /// The page may refuse with e.Cancel, or move on by itself by setting SelectedPage.
        /// </summary>
        private void Next()
        {
            WizardPage current = selected;
            CancelEventArgs e = new CancelEventArgs();
            current.OnNextButtonClick(e);
            if (e.Cancel || selected != current)
                return;
            Display(WizardPages[WizardPages.IndexOf(current) + 1], eWizardPageChangeSource.NextButton);
        }

        private void Back()
        {
            Display(WizardPages[WizardPages.IndexOf(selected) - 1], eWizardPageChangeSource.BackButton);
        }

        private void Finish()
        {
            selected.OnFinishButtonClick(new CancelEventArgs());
        }
    }

    public class WizardPageCollection : Collection<WizardPage>
    {
        private readonly Wizard owner;

        internal WizardPageCollection(Wizard owner)
        {
            this.owner = owner;
        }

        public void AddRange(WizardPage[] pages)
        {
            foreach (WizardPage page in pages)
                Add(page);
        }

        protected override void InsertItem(int index, WizardPage item)
        {
            base.InsertItem(index, item);
            owner.Added(item);
        }
    }

    public class WizardPage : Panel
    {
        public string PageTitle { get; set; }
        public string PageDescription { get; set; }
        public bool AntiAlias { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        public event CancelEventHandler NextButtonClick;
        public event CancelEventHandler FinishButtonClick;
        public event WizardPageChangeEventHandler AfterPageDisplayed;

        internal void OnNextButtonClick(CancelEventArgs e)
        {
            NextButtonClick?.Invoke(this, e);
        }

        internal void OnFinishButtonClick(CancelEventArgs e)
        {
            FinishButtonClick?.Invoke(this, e);
        }

        internal void OnAfterPageDisplayed(WizardPageChangeEventArgs e)
        {
            AfterPageDisplayed?.Invoke(this, e);
        }
    }

    public delegate void WizardPageChangeEventHandler(object sender, WizardPageChangeEventArgs e);

    public class WizardPageChangeEventArgs : System.EventArgs
    {
        public WizardPageChangeEventArgs(WizardPage newPage, WizardPage oldPage, eWizardPageChangeSource source)
        {
            NewPage = newPage;
            OldPage = oldPage;
            PageChangeSource = source;
        }

        public WizardPage NewPage { get; }
        public WizardPage OldPage { get; }
        public eWizardPageChangeSource PageChangeSource { get; }
    }

    public enum eWizardPageChangeSource
    {
        BackButton,
        NextButton,
        Code
    }

    public enum eWizardFormAcceptButton
    {
        None,
        Next,
        Finish,
        FinishAndNext
    }

    public enum eWizardFormCancelButton
    {
        None,
        Cancel
    }
}
