/*
 * Shows the product name and version on its label, one line each.
 */
using System;
using System.Windows.Forms;

namespace BLSoft
{
	public partial class FormAbout : Form
	{
		public FormAbout()
		{
			InitializeComponent();
			labelProduct.Text = String.Format("{0}\nVersion {1}", Application.ProductName, Application.ProductVersion);
		}
	}
}
