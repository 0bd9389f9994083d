using System;
using System.Windows.Forms;

namespace BLSoft
{
	// tells that the Check For Updates database has a newer version
	public partial class FormUpdate : Form
	{
		public FormUpdate()
		{
			InitializeComponent();
			// This reads the database again. If that read fails, the newer version shows as empty.
			labelMessage.Text = String.Format("A newer version of {0} is available: {1}.\nYou have version {2}.", Application.ProductName, CheckForUpdates.GetCurrentVersion(Application.ProductName), Application.ProductVersion);
		}
	}
}
