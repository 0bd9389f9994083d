using System;
using System.Windows.Forms;

namespace APReader
{
	// asks for the name of a new instance: OK leaves it in Tag
	public partial class FormInstanceName : Form
	{
		public FormInstanceName()
		{
			InitializeComponent();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Only OK sets Tag, so Cancel leaves it unset and differs from an empty name.
			Tag = textBoxName.Text;
		}
	}
}
