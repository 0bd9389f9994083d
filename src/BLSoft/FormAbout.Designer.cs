namespace BLSoft
{
	partial class FormAbout
	{
		private void InitializeComponent()
		{
			this.labelProduct = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelProduct
			// 
			this.labelProduct.AutoSize = true;
			this.labelProduct.Location = new System.Drawing.Point(12, 12);
			this.labelProduct.Name = "labelProduct";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(205, 60);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Text = "OK";
			// 
			// FormAbout
			// 
			this.AcceptButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(292, 95);
			this.Controls.Add(this.labelProduct);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAbout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Label labelProduct;
		private System.Windows.Forms.Button buttonOK;
	}
}
