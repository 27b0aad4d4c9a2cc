/*
 * Stand-in for DevComponents.DotNetBar, a commercial bar and tab library that no registry serves.
 * Only the members that DraftSurvey calls or that its designer code sets are here, built on the
 * Windows Forms tool strips and tab control: a bar is a ToolStrip docked in a ToolStripPanel, an
 * item is a ToolStripMenuItem, and the manager raises ItemClick, MouseEnter and MouseLeave with
 * the item as sender, and saves which bars are visible and where they are docked.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace DevComponents.DotNetBar
{
	/// <summary>
	/// Owns the bars of one form, passes their item events on and keeps their layout.
	/// </summary>
	public class DotNetBarManager : Component
	{
		public event EventHandler ItemClick;
		public event EventHandler MouseEnter;
		public event EventHandler MouseLeave;

		public DotNetBarManager(IContainer container)
		{
			container.Add(this);
			Bars = new Bars(this);
		}

		public Form ParentForm { get; set; }
		public DockSite TopDockSite { get; set; }
		public DockSite BottomDockSite { get; set; }
		public DockSite LeftDockSite { get; set; }
		public DockSite RightDockSite { get; set; }
		public Bars Bars { get; private set; }

		/// <summary>
		/// The item of that name on any bar, at any depth, or null.
		/// </summary>
		public BaseItem GetItem(string name)
		{
			foreach (Bar bar in Bars)
			{
				BaseItem item = Find(bar.Items, name);
				if (item != null) return item;
			}
			return null;
		}

		static BaseItem Find(ToolStripItemCollection items, string name)
		{
			foreach (ToolStripItem i in items)
			{
				BaseItem item = i as BaseItem;
				if (item == null) continue;
				if (item.Name == name) return item;
				item = Find(item.DropDownItems, name);
				if (item != null) return item;
			}
			return null;
		}

		internal void RaiseItemClick(BaseItem item, EventArgs e)
		{
			if (ItemClick != null) ItemClick(item, e);
		}

		internal void RaiseMouseEnter(BaseItem item, EventArgs e)
		{
			if (MouseEnter != null) MouseEnter(item, e);
		}

		internal void RaiseMouseLeave(BaseItem item, EventArgs e)
		{
			if (MouseLeave != null) MouseLeave(item, e);
		}

		/// <summary>
		/// Writes one element a bar: its name, whether it is shown and the edge it is docked at.
		/// </summary>
		public void SaveLayout(string fileName)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("Layout");
			doc.AppendChild(root);
			foreach (Bar bar in Bars)
			{
				XmlElement e = doc.CreateElement("Bar");
				e.SetAttribute("Name", bar.Name);
				e.SetAttribute("Visible", bar.Shown.ToString());
				e.SetAttribute("Dock", bar.Parent == null ? "" : bar.Parent.Dock.ToString());
				root.AppendChild(e);
			}
			doc.Save(fileName);
		}

		/// <summary>
		/// Shows or hides each bar named in the file and moves it to the dock site it names.
		/// </summary>
		public void LoadLayout(string fileName)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(fileName);
			foreach (XmlElement e in doc.DocumentElement.SelectNodes("Bar"))
			{
				Bar bar = Bars[e.GetAttribute("Name")];
				if (bar == null) continue;
				bar.Visible = bool.Parse(e.GetAttribute("Visible"));
				foreach (DockSite site in new DockSite[] { TopDockSite, BottomDockSite, LeftDockSite, RightDockSite })
				{
					if (site != null && site.Dock.ToString() == e.GetAttribute("Dock") && bar.Parent != site)
						site.Controls.Add(bar);
				}
			}
		}
	}

	/// <summary>
	/// The manager's bars, reached by index or by name; a bar added here passes its item events to
	/// the manager.
	/// </summary>
	public class Bars : Collection<Bar>
	{
		readonly DotNetBarManager manager;

		internal Bars(DotNetBarManager manager)
		{
			this.manager = manager;
		}

		public Bar this[string name]
		{
			get
			{
				foreach (Bar bar in this)
					if (bar.Name == name) return bar;
				return null;
			}
		}

		protected override void InsertItem(int index, Bar item)
		{
			base.InsertItem(index, item);
			item.Manager = manager;
		}
	}

	/// <summary>
	/// A menu or status bar: a tool strip stretched across its dock site.
	/// </summary>
	public class Bar : ToolStrip
	{
		internal bool Shown { get; private set; }
		internal DotNetBarManager Manager;

		public Bar()
		{
			Shown = true;
			Stretch = true;
			GripStyle = ToolStripGripStyle.Hidden;
		}

		/// <summary>
		/// Visible reads false while the form is hidden, so the bar's own choice is kept apart.
		/// </summary>
		protected override void SetVisibleCore(bool value)
		{
			Shown = value;
			base.SetVisibleCore(value);
		}
	}

	/// <summary>
	/// An edge of the form where bars dock.
	/// </summary>
	public class DockSite : ToolStripPanel
	{
	}

	/// <summary>
	/// A bar item: its name, text, tooltip, enabled state and sub-items. Its click and mouse
	/// events reach the manager of the bar it stands on, at any depth.
	/// </summary>
	public class BaseItem : ToolStripMenuItem
	{
		public BaseItem()
		{
			Click += delegate(object sender, EventArgs e) { if (Manager != null) Manager.RaiseItemClick(this, e); };
			MouseEnter += delegate(object sender, EventArgs e) { if (Manager != null) Manager.RaiseMouseEnter(this, e); };
			MouseLeave += delegate(object sender, EventArgs e) { if (Manager != null) Manager.RaiseMouseLeave(this, e); };
		}

		DotNetBarManager Manager
		{
			get
			{
				ToolStripItem top = this;
				while (top.OwnerItem != null) top = top.OwnerItem;
				Bar bar = top.Owner as Bar;
				return bar == null ? null : bar.Manager;
			}
		}

		public string Tooltip
		{
			get { return ToolTipText; }
			set { ToolTipText = value; }
		}

		public ToolStripItemCollection SubItems
		{
			get { return DropDownItems; }
		}
	}

	public class ButtonItem : BaseItem
	{
	}

	public class LabelItem : BaseItem
	{
	}

	/// <summary>
	/// Tabs whose pages are TabControlPanels; the selected tab's panel is the one shown.
	/// </summary>
	public class TabControl : System.Windows.Forms.TabControl
	{
	}

	public class TabControlPanel : TabPage
	{
	}

	/// <summary>
	/// The tab header of a panel: its text is the panel's caption.
	/// </summary>
	public class TabItem : Component
	{
		public TabItem(IContainer container)
		{
			container.Add(this);
		}

		public TabControlPanel AttachedControl { get; set; }

		public string Text
		{
			get { return AttachedControl.Text; }
			set { AttachedControl.Text = value; }
		}
	}
}
