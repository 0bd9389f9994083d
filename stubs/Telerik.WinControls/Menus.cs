// Stand-in for Telerik UI for WinForms: its menus, built on MenuStrip and ToolStripMenuItem.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
	public class RadItem : ToolStripMenuItem
	{
	}

	public class RadShortcut
	{
		internal readonly Keys keyData;

		public RadShortcut(Keys modifiers, Keys[] keys)
		{
			// Only the first key is kept, joined with the modifiers, unlike Telerik's RadShortcut,
			// which can hold a sequence of keys.
			keyData = modifiers | keys[0];
		}
	}
}

namespace Telerik.WinControls.UI
{
	public class RadMenu : MenuStrip, ISupportInitialize
	{
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class RadMenuItem : RadItem
	{
		public RadMenuItem()
		{
			Shortcuts = new RadShortcutCollection(this);
		}

		public ToolStripItemCollection Items
		{
			get { return DropDownItems; }
		}

		public string HintText
		{
			get { return ShortcutKeyDisplayString; }
			set { ShortcutKeyDisplayString = value; }
		}

		public RadShortcutCollection Shortcuts { get; private set; }
	}

	public class RadShortcutCollection
	{
		private readonly RadMenuItem item;

		internal RadShortcutCollection(RadMenuItem item)
		{
			this.item = item;
		}

		public void Add(RadShortcut shortcut)
		{
			item.ShortcutKeys = shortcut.keyData;
		}
	}

	public class RadMenuSeparatorItem : RadItem
	{
		public RadMenuSeparatorItem()
		{
			Enabled = false;
		}

		// its width comes from the other items; its Text is not shown
		public override Size GetPreferredSize(Size constrainingSize)
		{
			return Size.Empty;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.DrawLine(SystemPens.ControlDark, 4, Height / 2, Width - 4, Height / 2);
		}
	}
}
