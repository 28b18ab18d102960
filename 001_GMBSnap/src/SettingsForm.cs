using System;
using DevComponents.DotNetBar;

namespace GMBSnap
{
    /// <summary>
    /// Edits Globals.waitmax and Globals.apikey; OK saves them with the rest of the settings.
    /// </summary>
    public partial class SettingsForm : Office2007Form
    {
        public SettingsForm()
        {
            InitializeComponent();
            numericWaitmax.Value = Math.Max(numericWaitmax.Minimum, Math.Min(numericWaitmax.Maximum, Globals.waitmax));
            textBoxApikey.Text = Globals.apikey;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            Globals.waitmax = (int)numericWaitmax.Value;
            Globals.apikey = textBoxApikey.Text.Trim();
            Globals.SaveConfiguration();
        }
    }
}
