namespace GMBSnap
{
    partial class SettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelWaitmax = new System.Windows.Forms.Label();
            this.numericWaitmax = new System.Windows.Forms.NumericUpDown();
            this.labelApikey = new System.Windows.Forms.Label();
            this.textBoxApikey = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelWaitmax
            // 
            this.labelWaitmax.AutoSize = true;
            this.labelWaitmax.Location = new System.Drawing.Point(12, 18);
            this.labelWaitmax.Name = "labelWaitmax";
            this.labelWaitmax.Text = "Wait for page (seconds)";
            // 
            // numericWaitmax
            // 
            this.numericWaitmax.Location = new System.Drawing.Point(150, 15);
            this.numericWaitmax.Name = "numericWaitmax";
            this.numericWaitmax.Size = new System.Drawing.Size(260, 20);
            this.numericWaitmax.TabIndex = 0;
            this.numericWaitmax.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericWaitmax.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            // 
            // labelApikey
            // 
            this.labelApikey.AutoSize = true;
            this.labelApikey.Location = new System.Drawing.Point(12, 48);
            this.labelApikey.Name = "labelApikey";
            this.labelApikey.Text = "API key";
            // 
            // textBoxApikey
            // 
            this.textBoxApikey.Location = new System.Drawing.Point(150, 45);
            this.textBoxApikey.Name = "textBoxApikey";
            this.textBoxApikey.Size = new System.Drawing.Size(260, 20);
            this.textBoxApikey.TabIndex = 1;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(254, 80);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(335, 80);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(422, 115);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.numericWaitmax);
            this.Controls.Add(this.labelWaitmax);
            this.Controls.Add(this.textBoxApikey);
            this.Controls.Add(this.labelApikey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelWaitmax;
        private System.Windows.Forms.NumericUpDown numericWaitmax;
        private System.Windows.Forms.Label labelApikey;
        private System.Windows.Forms.TextBox textBoxApikey;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
