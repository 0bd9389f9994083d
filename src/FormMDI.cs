/*
 * Hosts the main window, where saved reader instances are opened as docked MDI child windows,
 * created through a name dialog, closed, and written back to the instances file. Load flushes the
 * error log and starts a background worker; when it completes, on the UI thread, the saved
 * instances are reopened and an update check runs. Each open child is also recorded in the shared
 * Globals.instances list, and that list is serialized after every add, delete or shutdown. Help
 * items show or clear the log, open web pages and check for updates, and a daily timer keeps
 * flushing log entries older than 30 days.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

using Telerik.WinControls;
using Telerik.WinControls.UI.Docking;

using BLSoft;

namespace APReader
{
	public partial class FormMDI : Form
	{
		public FormMDI()
		{
			InitializeComponent();
		}

		private void FormMDI_Load(object sender, EventArgs e)
		{
			// flush the error log routinely
			ErrorLog.FlushOldLogs(DateTime.Now.AddDays(-30));

			ErrorLog.Log("Application Launched");

			// global shortcut for New Instance
			radMenuItemNewInstance.Shortcuts.Add(new RadShortcut((Keys.Control), new Keys[] { (Keys.N) }));

			// Instance restoring waits for the worker's completion handler, so it runs after the
			// form has loaded.
			bgWorkerLoading.RunWorkerAsync();

		}

		private void radMenuItemNewInstance_Click(object sender, EventArgs e)
		{
			FormInstanceName fN = new FormInstanceName();
			// The dialog returns the chosen name in its Tag; an empty name opens nothing even when
			// OK is pressed.
			if (fN.ShowDialog() == DialogResult.OK)
			{
				FormMain formMain = new FormMain();
				string instance = (string)fN.Tag;

				if (instance.Length > 0)
				{
					formMain.instance = instance;
					formMain.MdiParent = this;

					Globals.instances.Add(formMain.GetInstance());
					formMain.Show();
				}

			}
			fN.Dispose();

			// Runs on cancel as well, so the file is rewritten with the current list either way.
			XmlHelper.Serialize<List<MRinstance>>(Globals.instances, Globals.instancesFile);
		}

		private void FormMDI_FormClosed(object sender, FormClosedEventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			Globals.exit = true;
			// The list is emptied before the windows close, so the file is written from whatever
			// the list holds once CloseAllWindows returns.
			Globals.instances.Clear();

			radDock.CloseAllWindows();

			XmlHelper.Serialize<List<MRinstance>>(Globals.instances, Globals.instancesFile);

			Cursor = Cursors.Default;
		}

		private void radMenuItemReadLog_Click(object sender, EventArgs e)
		{
			ErrorLog.ShowCurrentLog();
		}

		private void radMenuItemClearLog_Click(object sender, EventArgs e)
		{
			ErrorLog.ClearCurrentLog();
		}

		private void radMenuItemContact_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.vendor.example/Company/Contact-Us");
		}

		private void radMenuItemReportBug_Click(object sender, EventArgs e)
		{
			Process.Start("http://support.vendor.example");
		}

		private void radMenuItemAbout_Click(object sender, EventArgs e)
		{
			Form formAbout = new BLSoft.FormAbout();
			formAbout.ShowDialog();
			formAbout.Dispose();
		}

		private void radMenuItemExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void bgWorkerLoading_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{

			// open current instances
			bool newInstanceCreated = false;
			if (File.Exists(Globals.instancesFile))
			{
				MRinstance[] existingInstances = XmlHelper.Deserialize<MRinstance[]>(Globals.instancesFile);

				// An instance whose name is already in Globals.instances is skipped, so the same
				// name is not opened twice.
				foreach (MRinstance existingInstance in existingInstances)
				{
					bool instanceIsOpen = false;
					foreach (MRinstance instance in Globals.instances)
					{
						if (instance.name == existingInstance.name)
						{
							instanceIsOpen = true;
							break;
						}
					}

					if (!instanceIsOpen)
					{
						FormMain formMain = new FormMain();
						formMain.Settings(existingInstance);

						formMain.MdiParent = this;
						formMain.Show();

						Globals.instances.Add(formMain.GetInstance());
						// With AutoDetectMdiChildren on, the child just shown becomes the active
						// dock window, which is given the instance's name.
						radDock.ActiveWindow.Name = existingInstance.name;

						newInstanceCreated = true;
					}
				}
			}

			// True when there is no saved file or every saved name was already open; the user is
			// then asked for a new instance.
			if (!newInstanceCreated)
			{
				radMenuItemNewInstance_Click(null, null);
			}
			else
			{
				radDock.ActiveWindow = radDock.DockWindows[0];
			}

			// check for app update
			if (!CheckForUpdates.IsUpToDate(Application.ProductName, Application.ProductVersion))
			{
				string currentVersion = CheckForUpdates.GetCurrentVersion(Application.ProductName);
				if (currentVersion.Length == 0)
				{
					System.Windows.Forms.MessageBox.Show(String.Format("{0} is not in the Check For Updates database", Application.ProductName));
					// Ends the handler without showing the update form when the product has no
					// known version.
					return;
				}

				Form formUpdate = new FormUpdate();
				formUpdate.ShowDialog();
				formUpdate.Dispose();
			}
		}

		private void radMenuItemDeleteInstance_Click(object sender, EventArgs e)
		{
			WindowBase wb = radDock.ActiveWindow;
			radDock.CloseWindow(wb);

			// The list is saved right after the active window closes.
			XmlHelper.Serialize<List<MRinstance>>(Globals.instances, Globals.instancesFile);
		}

		private void radMenuItemCheckForUpdates_Click(object sender, EventArgs e)
		{
			if (CheckForUpdates.IsUpToDate(Application.ProductName, Application.ProductVersion))
			{
				System.Windows.Forms.MessageBox.Show(string.Format("{0} is up-to-date", Application.ProductName));
				return;
			}

			string currentVersion = CheckForUpdates.GetCurrentVersion(Application.ProductName);
			if (currentVersion.Length == 0)
			{
				System.Windows.Forms.MessageBox.Show(String.Format("{0} is not in the Check For Updates database", Application.ProductName));
				return;
			}

			Form formUpdate = new FormUpdate();
			formUpdate.ShowDialog();
			formUpdate.Dispose();
		}

		private void radMenuItemReleaseNotes_Click(object sender, EventArgs e)
		{
			string releaseNotesURL = CheckForUpdates.GetReleaseNotesURL(Application.ProductName);
			// A null or empty URL shows a message instead of starting a process.
			if ((releaseNotesURL != null) && (releaseNotesURL.Length > 0))
			{
				Process.Start(releaseNotesURL);
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Release notes are unavailable.");
			}
		}

		private void bgWorkerLoading_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				// flush the error log routinely
				ErrorLog.FlushOldLogs(DateTime.Now.AddDays(-30));
			}
			catch (Exception x)
			{
				// A failed flush on the worker thread is logged instead of ending the worker with
				// an error.
				ErrorLog.Log(x.Message);
			}
		}

		private void timerDaily_Tick(object sender, EventArgs e)
		{
			// The designer sets the interval to 86,400,000 ms, so this runs once every 24 hours
			// while the app stays open.
			ErrorLog.FlushOldLogs(DateTime.Now.AddDays(-30));
		}
	}
}
