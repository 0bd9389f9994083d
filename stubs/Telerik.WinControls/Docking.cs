// Stand-in for Telerik UI for WinForms: RadDock, which keeps the MDI children of its form as document windows.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls
{
	public class RadElement
	{
		public Size MinSize { get; set; }
	}
}

namespace Telerik.WinControls.UI.Docking
{
	public enum DockWindowInsertOrder
	{
		ToBack
	}

	public enum SplitPanelSizeMode
	{
		Fill
	}

	public class SplitPanelSizeInfo
	{
		public SplitPanelSizeMode SizeMode { get; set; }
	}

	public class DocumentManager
	{
		public DockWindowInsertOrder DocumentInsertOrder { get; set; }
	}

	public class WindowBase
	{
		internal readonly Form form;

		internal WindowBase(Form form)
		{
			this.form = form;
		}

		public string Name { get; set; }
	}

	public class SplitPanel : Control, ISupportInitialize
	{
		public RadElement RootElement { get; } = new RadElement();
		public SplitPanelSizeInfo SizeInfo { get; } = new SplitPanelSizeInfo();

		public void BeginInit()
		{
		}

		public virtual void EndInit()
		{
		}
	}

	public class DocumentContainer : SplitPanel
	{
	}

	public class RadDock : SplitPanel
	{
		private Form form;
		private MdiClient mdiClient;

		public bool AutoDetectMdiChildren { get; set; }
		public DocumentManager DocumentManager { get; } = new DocumentManager();
		public bool IsCleanUpTarget { get; set; }
		public DocumentContainer MainDocumentContainer { get; set; }
		public bool ShowItemToolTips { get; set; }
		public List<WindowBase> DockWindows { get; } = new List<WindowBase>();

		public WindowBase ActiveWindow
		{
			get { return DockWindows.Find(w => w.form == form.ActiveMdiChild); }
			set { value.form.Activate(); }
		}

		public void CloseWindow(WindowBase window)
		{
			if (window != null)
			{
				window.form.Close();
			}
		}

		public void CloseAllWindows()
		{
			foreach (WindowBase window in DockWindows.ToArray())
			{
				window.form.Close();
			}
		}

		/// <summary>
		/// This stub tracks documents only for an MDI container with AutoDetectMdiChildren. It
		/// hides itself and leaves each child in the form's MdiClient, unlike RadDock, which hosts
		/// detected MDI children as its own document windows.
		/// </summary>
		public override void EndInit()
		{
			form = FindForm();
			if (!AutoDetectMdiChildren || !form.IsMdiContainer)
			{
				return;
			}

			// the documents stay MDI children in the form's own MDI area
			Visible = false;
			mdiClient = form.Controls.OfType<MdiClient>().First();
			mdiClient.ControlAdded += new ControlEventHandler(mdiClient_ControlAdded);
			form.FormClosing += new FormClosingEventHandler(form_FormClosing);
		}

		private void mdiClient_ControlAdded(object sender, ControlEventArgs e)
		{
			Form document = (Form)e.Control;
			if (!DockWindows.Any(w => w.form == document))
			{
				DockWindows.Add(new WindowBase(document));
				document.FormClosed += new FormClosedEventHandler(document_FormClosed);
			}
		}

		private void document_FormClosed(object sender, FormClosedEventArgs e)
		{
			DockWindows.RemoveAll(w => w.form == sender);
		}

		private void form_FormClosing(object sender, FormClosingEventArgs e)
		{
			// the dock keeps its documents open past the form's closing, until CloseAllWindows
			foreach (WindowBase window in DockWindows)
			{
				mdiClient.Controls.Remove(window.form);
			}
		}
	}
}
