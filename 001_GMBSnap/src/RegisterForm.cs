using System;
using DevComponents.DotNetBar;

namespace GMBSnap
{
    /// <summary>
    /// Asks for the email that the licence is registered to.
    /// </summary>
    public partial class RegisterForm : Office2007Form
    {
        public RegisterForm()
        {
            InitializeComponent();
            textBoxEmail.Text = Globals.email;
        }

        public string Email
        {
            get { return textBoxEmail.Text.Trim(); }
        }
    }
}
