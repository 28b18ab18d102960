using System;
using DevComponents.DotNetBar;

namespace GMBSnap
{
    /// <summary>
    /// Asks for a Medium account's name and its integration token.
    /// </summary>
    public partial class EditMediumAccount : Office2007Form
    {
        public EditMediumAccount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The account's name, as the list shows it (it hides Control.Name).
        /// </summary>
        public new string Name
        {
            get { return textBoxName.Text.Trim(); }
            set { textBoxName.Text = value; }
        }

        public string AccessToken
        {
            get { return textBoxAccessToken.Text.Trim(); }
            set { textBoxAccessToken.Text = value; }
        }

        /// <summary>
        /// Editing a stored account: its name stays, its token may change.
        /// </summary>
        public void EditMode()
        {
            textBoxName.ReadOnly = true;
        }
    }
}
