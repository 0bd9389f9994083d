namespace BLSoft
{
	partial class FormUpdate
	{
		private void InitializeComponent()
		{
			this.labelMessage = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelMessage
			// 
			this.labelMessage.AutoSize = true;
			this.labelMessage.Location = new System.Drawing.Point(12, 12);
			this.labelMessage.Name = "labelMessage";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(205, 60);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Text = "OK";
			// 
			// FormUpdate
			// 
			this.AcceptButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(292, 95);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormUpdate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Check For Updates";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.Button buttonOK;
	}
}
