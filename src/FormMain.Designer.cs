namespace APReader
{
	partial class FormMain
	{
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FormMain
			// 
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.Name = "FormMain";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.ResumeLayout(false);

		}
	}
}
