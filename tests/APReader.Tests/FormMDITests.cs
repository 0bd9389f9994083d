/*
 * Drives FormMDI as a user would and checks the windows, the instances file, the day logs and the
 * update database. Each test opens a fresh main window, answers its modal dialogs from a timer and
 * clicks menu items by name. The constructor points Globals.instancesFile at a new temp file and
 * writes a database holding this product at its own version, so the program counts as up to date
 * unless a test rewrites it. Dispose closes the form and deletes that file. Tests share static
 * state and real files, so the assembly turns off parallel runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using BLSoft;
using Telerik.WinControls.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace APReader.Tests
{
	// the jobs of FormMDI, through its menus, and the rules they rest on
	public class FormMDITests : IDisposable
	{
		/// <summary>
		/// Private instance members reached by reflection: timerDaily, bgWorkerLoading,
		/// Timer.OnTick and msgbox_text.
		/// </summary>
		private const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
		/// <summary>
		/// The folder that today's log lies in, where LogOfDaysAgo plants dated files.
		/// </summary>
		private static readonly string logs = Path.GetDirectoryName(ErrorLog.CurrentLog);
		// the product's name and version as the program sees them
		private static readonly Assembly program = typeof(FormMDI).Assembly;
		private static readonly string product = program.GetCustomAttribute<AssemblyProductAttribute>().Product;
		private static readonly string version = program.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
		private FormMDI form;

		public FormMDITests()
		{
			// A new file for each test, so no test sees instances that another one saved.
			Globals.instancesFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
			WriteDatabase(version, null);
		}

		public void Dispose()
		{
			if (form != null)
			{
				form.Close();
			}
			File.Delete(Globals.instancesFile);
		}

		[Fact]
		public void Start_ReopensTheSavedInstancesAndLogs()
		{
			string oldLog = LogOfDaysAgo(40);
			Save("alpha", "beta");

			// Two instances are saved, so no name is asked, and the database matches the version,
			// so no message is shown at all.
			Assert.Empty(Open(null));
			Assert.Equal("Mass Relevance Reader", form.Text);
			Assert.Equal(new[] { "File", "Help" }, Menu().Items.Cast<ToolStripItem>().Select(i => i.Text));
			Assert.Equal(new[] { "alpha", "beta" }, form.MdiChildren.Select(f => f.Text).OrderBy(t => t));
			Assert.Equal("alpha", form.ActiveMdiChild.Text);
			Assert.Contains("Application Launched", File.ReadAllText(ErrorLog.CurrentLog));
			// A 40-day-old log is gone once the window has loaded.
			Assert.False(File.Exists(oldLog));
		}

		[Fact]
		public void Start_WithNoneSaved_AsksForANewInstance()
		{
			// No instances file has been written, so the start shows FormInstanceName, which
			// Answer fills with alpha and accepts.
			Assert.StartsWith("FormInstanceName", Open("alpha").Single());
			Assert.Equal("alpha", form.MdiChildren.Single().Text);
			Assert.Equal(new[] { "alpha" }, Saved());
		}

		[Fact]
		public void Start_ChecksForUpdates()
		{
			Save("alpha");
			WriteDatabase("99.0", null);
			// Database version 99.0 is above the program's, so the only message names 99.0.
			Assert.Contains("99.0", Open(null).Single());
			form.Close();

			WriteDatabase(null, null);
			// An empty product list gives the not-in-database message.
			Assert.Equal(product + " is not in the Check For Updates database", Open(null).Single());
		}

		[Fact]
		public void NewInstance_OpensANamedWindowOnly()
		{
			Save("alpha");
			Open(null);

			Answer("beta", () => ClickMenu("radMenuItemNewInstance"));
			// An empty name and a Cancel both leave the windows at alpha and beta.
			Answer("", () => ClickMenu("radMenuItemNewInstance"));
			Answer(null, () => ClickMenu("radMenuItemNewInstance"));

			Assert.Equal(new[] { "alpha", "beta" }, form.MdiChildren.Select(f => f.Text).OrderBy(t => t));
			Assert.Equal(new[] { "alpha", "beta" }, Saved());
		}

		[Fact]
		public void DeleteInstance_ClosesTheActiveWindow()
		{
			Save("alpha", "beta");
			Open(null);

			// Delete acts on the active window, alpha after start. The third click finds no window
			// left and must not throw.
			ClickMenu("radMenuItemDeleteInstance");
			Assert.Equal("beta", form.MdiChildren.Single().Text);
			Assert.Equal(new[] { "beta" }, Saved());

			ClickMenu("radMenuItemDeleteInstance");
			ClickMenu("radMenuItemDeleteInstance");
			Assert.Empty(form.MdiChildren);
			Assert.Empty(Saved());
		}

		[Fact]
		public void Exit_SavesTheInstancesStillOpen()
		{
			Save("alpha", "beta");
			Open(null);

			ClickMenu("radMenuItemExit");

			Assert.True(form.IsDisposed);
			Assert.Equal(new[] { "alpha", "beta" }, Saved().OrderBy(n => n));
		}

		[Fact]
		public void ClearTodaysLog_EmptiesIt()
		{
			Save("alpha");
			Open(null);

			ClickMenu("radMenuItemClearLog");

			Assert.Equal("", File.ReadAllText(ErrorLog.CurrentLog));
		}

		[Fact]
		public void HelpMenu_SaysWhatTheDatabaseHas()
		{
			Save("alpha");
			Open(null);

			// Each Answer gathers the dialogs of one click. The constructor's database has no
			// release notes URL.
			Assert.Equal("Release notes are unavailable.", Answer(null, () => ClickMenu("radMenuItemReleaseNotes")).Single());
			Assert.Equal(product + " is up-to-date", Answer(null, () => ClickMenu("radMenuItemCheckForUpdates")).Single());
			WriteDatabase("99.0", null);
			// FormUpdate's text is its form name followed by its controls' texts, as Answer builds
			// it.
			Assert.StartsWith("FormUpdate", Answer(null, () => ClickMenu("radMenuItemCheckForUpdates")).Single());
			WriteDatabase(null, null);
			Assert.Equal(product + " is not in the Check For Updates database", Answer(null, () => ClickMenu("radMenuItemCheckForUpdates")).Single());
		}

		[Fact]
		public void About_ShowsTheNameAndVersion()
		{
			Save("alpha");
			Open(null);

			string about = Answer(null, () => ClickMenu("radMenuItemAbout")).Single();

			Assert.Contains(product, about);
			Assert.Contains(version, about);
		}

		[Fact]
		public void DailyTimer_FlushesOldLogs()
		{
			Save("alpha");
			Open(null);
			string oldLog = LogOfDaysAgo(40);

			Timer timerDaily = (Timer)typeof(FormMDI).GetField("timerDaily", hidden).GetValue(form);
			// OnTick is protected, so reflection raises a tick without waiting a day. The timer
			// must stay enabled afterwards.
			typeof(Timer).GetMethod("OnTick", hidden).Invoke(timerDaily, new object[] { EventArgs.Empty });

			Assert.True(timerDaily.Enabled);
			Assert.False(File.Exists(oldLog));
		}

		[Fact]
		public void ErrorLog_LogsAndFlushesOnlyOlderDays()
		{
			// With before at 30 days back, the 31-day file is older than before.Date and goes, and
			// the 29-day file stays.
			string older = LogOfDaysAgo(31);
			string newer = LogOfDaysAgo(29);

			ErrorLog.Log("something happened");
			ErrorLog.FlushOldLogs(DateTime.Now.AddDays(-30));

			Assert.EndsWith(" something happened" + Environment.NewLine, File.ReadAllText(ErrorLog.CurrentLog));
			Assert.False(File.Exists(older));
			Assert.True(File.Exists(newer));
			File.Delete(newer);
		}

		[Fact]
		public void CheckForUpdates_ComparesVersionsAsVersions()
		{
			// 1.0.10 against 1.0.9 shows the comparison is by Version. As strings, 1.0.10 would
			// sort below 1.0.9.
			WriteDatabase("1.0.10", "http://localhost/notes");

			Assert.False(CheckForUpdates.IsUpToDate(product, "1.0.9"));
			Assert.True(CheckForUpdates.IsUpToDate(product, "1.0.10"));
			Assert.True(CheckForUpdates.IsUpToDate(product, "1.0.11"));
			Assert.Equal("http://localhost/notes", CheckForUpdates.GetReleaseNotesURL(product));
			// A product missing from the database is not up to date, and its version is empty.
			Assert.False(CheckForUpdates.IsUpToDate("Other", "1.0.0"));
			Assert.Equal("", CheckForUpdates.GetCurrentVersion("Other"));
		}

		[Fact]
		public void CheckForUpdates_LogsAnUnreadableDatabase()
		{
			// Text that isn't XML makes the parse throw, so Find logs it and returns null. The
			// next constructor writes a valid database again.
			File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CheckForUpdates.xml"), "not xml");
			ErrorLog.ClearCurrentLog();

			Assert.Equal("", CheckForUpdates.GetCurrentVersion(product));
			Assert.NotEqual("", File.ReadAllText(ErrorLog.CurrentLog));
		}

		// shows the main window as a new start of the program does and waits for its loading, answering its dialogs
		private List<string> Open(string instanceName)
		{
			// Resets the static state that a real start begins with. The synchronization context
			// lets the BackgroundWorker's completion be posted to this thread's message loop.
			Globals.instances.Clear();
			Globals.exit = false;
			System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			form = new FormMDI();
			BackgroundWorker loading = (BackgroundWorker)typeof(FormMDI).GetField("bgWorkerLoading", hidden).GetValue(form);
			return Answer(instanceName, () =>
			{
				form.Show();
				// Pumps messages until loading finishes, so both the completion and the timer's
				// ticks run on this thread.
				while (loading.IsBusy)
				{
					Application.DoEvents();
				}
			});
		}

		// answers each modal dialog that the action shows: the instance name (null: Cancel), else closes it; gives what each said
		private static List<string> Answer(string instanceName, Action action)
		{
			List<string> seen = new List<string>();
			// A Windows Forms timer ticks from whatever message loop is running, including a modal
			// dialog's own loop. So it can answer a dialog that the action is blocked on.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				// Only a visible modal form counts. If there is none, the tick waits for the next
				// one.
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
				if (dialog == null)
				{
					return;
				}

				FieldInfo message = dialog.GetType().GetField("msgbox_text", hidden);
				// A dialog with a private msgbox_text field is reported by that text. Any other is
				// reported by its Name and its controls' texts.
				seen.Add((message != null) ? (string)message.GetValue(dialog) : dialog.Name + ": " + string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text)));
				if (dialog is FormInstanceName)
				{
					// A null name clicks Cancel, which leaves Tag unset. Any other name clicks OK,
					// which stores the text in Tag.
					dialog.Controls["textBoxName"].Text = instanceName;
					((Button)(instanceName == null ? dialog.CancelButton : dialog.AcceptButton)).PerformClick();
				}
				else
				{
					dialog.Close();
				}
			};
			timer.Start();
			action();
			// Disposing stops the ticks, so later dialogs are no longer answered.
			timer.Dispose();
			return seen;
		}

		private RadMenu Menu()
		{
			return form.Controls.OfType<RadMenu>().Single();
		}

		private void ClickMenu(string name)
		{
			Find(Menu().Items, name).PerformClick();
		}

		private static ToolStripMenuItem Find(ToolStripItemCollection items, string name)
		{
			// Depth-first search: an item matches by Name, otherwise its submenu is searched.
			// Gives null when nothing matches.
			return items.OfType<ToolStripMenuItem>().Select(i => (i.Name == name) ? i : Find(i.DropDownItems, name)).FirstOrDefault(i => i != null);
		}

		private static void Save(params string[] names)
		{
			// A List and an array of MRinstance share the root ArrayOfMRinstance under
			// XmlSerializer, so Saved can read this back as an array.
			XmlHelper.Serialize(names.Select(n => new MRinstance { name = n }).ToList(), Globals.instancesFile);
		}

		private static string[] Saved()
		{
			return XmlHelper.Deserialize<MRinstance[]>(Globals.instancesFile).Select(i => i.name).ToArray();
		}

		// the database that the CheckForUpdates setting points at: this product at that version, or none
		private static void WriteDatabase(string version, string releaseNotesURL)
		{
			// A null version gives an empty array, so the product is not found.
			Product[] products = (version == null) ? new Product[0] : new[] { new Product { name = product, currentVersion = version, releaseNotesURL = releaseNotesURL } };
			XmlHelper.Serialize(products, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CheckForUpdates.xml"));
		}

		private static string LogOfDaysAgo(int days)
		{
			// Uses ErrorLog's date format, so FlushOldLogs treats these as day files.
			string file = Path.Combine(logs, DateTime.Now.AddDays(-days).ToString("yyyy-MM-dd") + ".log");
			Directory.CreateDirectory(logs);
			File.WriteAllText(file, "");
			return file;
		}
	}
}
