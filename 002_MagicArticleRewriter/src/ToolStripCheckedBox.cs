/*
 * Hosts a CheckBox as a tool strip or status strip item, starting checked with a fully transparent
 * background.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Security.Permissions;

namespace MagicArticleRewriter
{
	[ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip)]
	public class ToolStripCheckedBox : ToolStripControlHost
	{
		public ToolStripCheckedBox()
			: base(new CheckBox())
		{
			MyCheckBox.Checked = true;
			MyCheckBox.BackColor = Color.FromArgb(0,255, 0, 0); //set checkbox transparent
		}
		
		/// <summary>
		/// Content visibility makes the designer serialize the hosted checkbox's own properties.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CheckBox MyCheckBox
		{
			get
			{
				return (CheckBox)Control;
			}
		}
		/// <summary>
		/// Same control as MyCheckBox, but yields null rather than throwing if the hosted control
		/// is not a CheckBox.
		/// </summary>
		public CheckBox CheckBoxControl
		{
			get { return Control as CheckBox; }
		}
	}
}
