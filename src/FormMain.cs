using System;
using System.Windows.Forms;

namespace APReader
{
	// the document window of one reader instance
	public partial class FormMain : Form
	{
		public string instance;

		public FormMain()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only the name is carried. GetInstance builds a fresh MRinstance from it.
		/// </summary>
		public void Settings(MRinstance mrInstance)
		{
			instance = mrInstance.name;
		}

		public MRinstance GetInstance()
		{
			MRinstance mrInstance = new MRinstance();
			mrInstance.name = instance;
			return mrInstance;
		}

		private void FormMain_Load(object sender, EventArgs e)
		{
			Text = instance;
		}

		private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			// closed by the main window's exit: kept for the next start; else deleted
			if (Globals.exit)
			{
				// This adds without checking whether the name is already listed.
				Globals.instances.Add(GetInstance());
			}
			else
			{
				// Removes every entry with this name, duplicates included.
				Globals.instances.RemoveAll(i => i.name == instance);
			}
		}
	}
}
