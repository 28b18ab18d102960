using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace MagicArticleRewriter
{
	/// <summary>
	/// Where and how many rewrites to save, and the templates to fill them with: Rewrite (OK) makes
	/// random spins, By Template Rows (Yes) one article per template row.
	/// </summary>
	public partial class MassRewriteOptions : Form
	{
		internal Templates templt=null;
		
		public MassRewriteOptions()
		{
			InitializeComponent();
		}
		
		public string Folderpath
		{
			get { return tbFolder.Text; }
		}
		
		public int Quantity
		{
			get { return (int)numQuantity.Value; }
		}
		
		public string Articlename
		{
			get { return tbName.Text; }
		}
		
		void btnBrowse_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog fbd=new FolderBrowserDialog();
			if(fbd.ShowDialog()==DialogResult.OK) tbFolder.Text=fbd.SelectedPath;
		}
		
		void btnTemplates_Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd=new OpenFileDialog();
			ofd.Filter="CSV (Comma delimited)|*.csv|Text files (*.txt)|*.txt|All files(*.*)|*.*";
			if(ofd.ShowDialog()!=DialogResult.OK) return;
			ArrayList lines=new ArrayList(File.ReadAllLines(ofd.FileName));
			if(lines.Count<2)
			{
				MessageBox.Show("The file does not contain keywords data!\r\nThe file should contain lines with Comma(;) delimiter", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			templt=new Templates();
			templt.SetTemplates(lines);
			lbTemplates.Text=Path.GetFileName(ofd.FileName)+": "+templt.ValuesCount(0)+" rows";
		}
	}
}
