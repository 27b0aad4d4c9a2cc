/*
 * Stand-in for Raxp.Utils, a control library that no registry serves. Only the members that
 * DraftSurvey calls or that its designer code sets are here: the text box and button its forms
 * use, an owner-drawn icon menu, a tray icon on NotifyIcon, and ShellApi, whose recent-documents
 * call does nothing where there is no Windows shell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Raxp.Utils
{
	/// <summary>
	/// The text box of every data field.
	/// </summary>
	public class MaskedTextBox : TextBox
	{
	}

	public class emunType
	{
		public enum BtnShape
		{
			Standard,
			Rectangle
		}

		public enum XPStyle
		{
			Default
		}
	}

	/// <summary>
	/// A push button; the Rectangle shape draws it flat.
	/// </summary>
	public class XPButton : Button
	{
		emunType.BtnShape shape;

		public Point AdjustImageLocation { get; set; }
		public emunType.XPStyle BtnStyle { get; set; }

		public emunType.BtnShape BtnShape
		{
			get { return shape; }
			set
			{
				shape = value;
				FlatStyle = value == emunType.BtnShape.Rectangle ? FlatStyle.Flat : FlatStyle.Standard;
			}
		}
	}

	/// <summary>
	/// A context menu whose IconMenuItems draw their icon from IconImageList.
	/// </summary>
	public class IconContextMenu : ContextMenu
	{
		public ImageList IconImageList { get; set; }
	}

	/// <summary>
	/// An owner-drawn menu item: its icon, then its text; "-" draws a separator line.
	/// </summary>
	public class IconMenuItem : MenuItem
	{
		public IconMenuItem()
		{
			IconIndex = -1;
			Font = SystemInformation.MenuFont;
		}

		public int IconIndex { get; set; }
		public Font Font { get; set; }

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			if (Text == "-")
			{
				e.ItemHeight = 5;
				return;
			}
			Size size = TextRenderer.MeasureText(Text.Replace("&", ""), Font);
			e.ItemWidth = size.Width + 28;
			e.ItemHeight = Math.Max(size.Height, 16) + 4;
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			Rectangle r = e.Bounds;
			if (Text == "-")
			{
				e.Graphics.DrawLine(SystemPens.ControlDark, r.Left + 2, r.Top + r.Height / 2, r.Right - 2, r.Top + r.Height / 2);
				return;
			}
			IconContextMenu menu = Parent as IconContextMenu;
			if (menu != null && menu.IconImageList != null && IconIndex >= 0 && IconIndex < menu.IconImageList.Images.Count)
				e.Graphics.DrawImage(menu.IconImageList.Images[IconIndex], r.Left + 2, r.Top + (r.Height - 16) / 2, 16, 16);
			TextRenderer.DrawText(e.Graphics, Text, Font, new Point(r.Left + 24, r.Top + 2), Enabled ? e.ForeColor : SystemColors.GrayText);
		}
	}

	/// <summary>
	/// The tray icon of a form: an image from a list, a menu, a tool tip and a double-click.
	/// </summary>
	public class SysTray
	{
		readonly NotifyIcon icon = new NotifyIcon();
		int iconIndex;

		public SysTray(Form owner)
		{
			owner.Disposed += delegate { icon.Dispose(); };
		}

		public ImageList IconImageList { get; set; }

		public int IconIndex
		{
			get { return iconIndex; }
			set
			{
				iconIndex = value;
				icon.Icon = Icon.FromHandle(((Bitmap)IconImageList.Images[value]).GetHicon());
			}
		}

		public ContextMenu Menu
		{
			get { return icon.ContextMenu; }
			set { icon.ContextMenu = value; }
		}

		public string ToolTipText
		{
			get { return icon.Text; }
			set { icon.Text = value; }
		}

		public event EventHandler DoubleClick
		{
			add { icon.DoubleClick += value; }
			remove { icon.DoubleClick -= value; }
		}

		public bool ShowInSysTray
		{
			get { return icon.Visible; }
			set { icon.Visible = value; }
		}

		/// <summary>
		/// NotifyIcon keeps a message window of its own, so a new form handle needs nothing here.
		/// </summary>
		public void AssignHandle(IntPtr handle)
		{
		}
	}

	/// <summary>
	/// Calls into the Windows shell.
	/// </summary>
	public static class ShellApi
	{
		/// <summary>
		/// Stand-in: adds nothing, since there is no Windows shell recent-documents list here.
		/// </summary>
		public static void AddToRecentDocs(string path)
		{
		}
	}
}
