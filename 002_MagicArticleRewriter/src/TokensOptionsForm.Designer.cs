namespace MagicArticleRewriter
{
	partial class TokensOptionsForm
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
			this.cbUseAll = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.numCount = new System.Windows.Forms.NumericUpDown();
			this.btnOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cbUseAll
			// 
			this.cbUseAll.AutoSize = true;
			this.cbUseAll.Location = new System.Drawing.Point(12, 12);
			this.cbUseAll.Name = "cbUseAll";
			this.cbUseAll.TabIndex = 0;
			this.cbUseAll.Text = "Use all the synonyms of each token";
			this.cbUseAll.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 42);
			this.label1.Name = "label1";
			this.label1.TabIndex = 1;
			this.label1.Text = "Or synonyms for each token, at most:";
			// 
			// numCount
			// 
			this.numCount.Location = new System.Drawing.Point(210, 40);
			this.numCount.Maximum = new decimal(new int[] {50, 0, 0, 0});
			this.numCount.Name = "numCount";
			this.numCount.Size = new System.Drawing.Size(60, 20);
			this.numCount.TabIndex = 2;
			this.numCount.Value = new decimal(new int[] {3, 0, 0, 0});
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(195, 74);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// TokensOptionsForm
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(282, 108);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.numCount);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbUseAll);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TokensOptionsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Magic Tokens";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.CheckBox cbUseAll;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numCount;
		private System.Windows.Forms.Button btnOk;
	}
}
