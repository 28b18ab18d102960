using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace GMBSnap
{
    /// <summary>
    /// Asks for a Google account's email, password and proxy. The proxy is "ip:port" or
    /// "ip:port:user:password", or Globals.LOCALIP for a direct connection; the account keeps any
    /// other text as no proxy.
    /// </summary>
    public partial class EditAccount : Office2007Form
    {
        public EditAccount()
        {
            InitializeComponent();
            comboBoxProxy.Items.Add(Globals.LOCALIP);
        }

        public string Email
        {
            get { return textBoxEmail.Text.Trim(); }
            set { textBoxEmail.Text = value; }
        }

        public string Password
        {
            get { return textBoxPassword.Text; }
            set { textBoxPassword.Text = value; }
        }

        public string Proxy
        {
            get { return comboBoxProxy.Text.Trim(); }
            set { comboBoxProxy.Text = value; }
        }

        /// <summary>
        /// Editing a stored account: its profile folder is named by the email, so the email stays.
        /// </summary>
        public void EditMode()
        {
            textBoxEmail.ReadOnly = true;
        }

        /// <summary>
        /// OK needs an email: the account's profile folder is named by it, and Delete removes that folder.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && Email == "")
            {
                MessageBox.Show("Please enter email");
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }
    }
}
