namespace MagicArticleRewriter
{
	partial class Combine_Articles
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual controls.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.rbSentences = new System.Windows.Forms.RadioButton();
			this.rbParagraphs = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.tbOriginal = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tbSecond = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// rbSentences
			// 
			this.rbSentences.AutoSize = true;
			this.rbSentences.Checked = true;
			this.rbSentences.Location = new System.Drawing.Point(8, 8);
			this.rbSentences.Name = "rbSentences";
			this.rbSentences.TabIndex = 0;
			this.rbSentences.Text = "Combine sentences";
			this.rbSentences.UseVisualStyleBackColor = true;
			// 
			// rbParagraphs
			// 
			this.rbParagraphs.AutoSize = true;
			this.rbParagraphs.Location = new System.Drawing.Point(160, 8);
			this.rbParagraphs.Name = "rbParagraphs";
			this.rbParagraphs.TabIndex = 1;
			this.rbParagraphs.Text = "Combine paragraphs";
			this.rbParagraphs.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 36);
			this.label1.Name = "label1";
			this.label1.TabIndex = 2;
			this.label1.Text = "Your article:";
			// 
			// tbOriginal
			// 
			this.tbOriginal.AcceptsReturn = true;
			this.tbOriginal.Location = new System.Drawing.Point(8, 54);
			this.tbOriginal.Multiline = true;
			this.tbOriginal.Name = "tbOriginal";
			this.tbOriginal.ReadOnly = true;
			this.tbOriginal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbOriginal.Size = new System.Drawing.Size(280, 300);
			this.tbOriginal.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(300, 36);
			this.label2.Name = "label2";
			this.label2.TabIndex = 4;
			this.label2.Text = "The article to combine it with:";
			// 
			// tbSecond
			// 
			this.tbSecond.AcceptsReturn = true;
			this.tbSecond.Location = new System.Drawing.Point(300, 54);
			this.tbSecond.Multiline = true;
			this.tbSecond.Name = "tbSecond";
			this.tbSecond.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbSecond.Size = new System.Drawing.Size(280, 300);
			this.tbSecond.TabIndex = 5;
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(424, 362);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 6;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(505, 362);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// Combine_Articles
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(588, 394);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.tbSecond);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbOriginal);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbParagraphs);
			this.Controls.Add(this.rbSentences);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Combine_Articles";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Combine Articles";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.RadioButton rbSentences;
		private System.Windows.Forms.RadioButton rbParagraphs;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbOriginal;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbSecond;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
	}
}
