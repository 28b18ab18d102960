using System;
using System.Windows.Forms;

namespace MagicArticleRewriter
{
	/// <summary>
	/// How a spun article is exported: with the tags a submission service reads in place of the
	/// braces and bars, or "man", the groups highlighted for manual submission.
	/// </summary>
	public partial class ExportOption : Form
	{
		public ExportOption()
		{
			InitializeComponent();
			cbService.SelectedIndex=0;
		}
		
		public string service
		{
			get { return cbService.SelectedIndex==0 ? "man" : "tags"; }
		}
		
		public string StartTag
		{
			get { return tbStart.Text; }
		}
		
		public string MiddleTag
		{
			get { return tbMiddle.Text; }
		}
		
		public string EndTag
		{
			get { return tbEnd.Text; }
		}
		
		void cbService_SelectedIndexChanged(object sender, EventArgs e)
		{
			tbStart.Enabled=tbMiddle.Enabled=tbEnd.Enabled=cbService.SelectedIndex!=0;
		}
	}
}
