// Stands in for Xceed Editors for WinForms (namespace Xceed.Editors: WinTextBox, WinButton,
// WinComboBox and their small types), for the cell editor and viewer managers of Xceed Grid
// (Xceed.Grid.Editors, Xceed.Grid.Viewers) and for Xceed.UI.UIStyle, as the dbdesc GUI uses them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Editors;

namespace Xceed.UI
{
	public enum UIStyle { UseCustomStyle }
}

namespace Xceed.Grid.Editors
{
	public class CellEditorManager { }

	public delegate void CellEditorEventHandler(object sender, CellEditorEventArgs e);
	public class CellEditorEventArgs : EventArgs
	{
		public CellEditorEventArgs(Control control) { Control = control; }
		/// <summary>The editor control that is starting or ending its edit.</summary>
		public Control Control { get; private set; }
	}

	public delegate void QueryEditorFittedHeightEventHandler(object sender, QueryEditorFittedHeightEventArgs e);
	public class QueryEditorFittedHeightEventArgs : EventArgs
	{
		public int FittedHeight { get; set; }
	}

	/// <summary>Edits a cell in its TemplateControl, which the grid shows over the cell.</summary>
	public class TextEditor : CellEditorManager
	{
		public TextEditor() : this(new WinTextBox()) { }
		public TextEditor(WinTextBox templateControl) { TemplateControl = templateControl; }
		public WinTextBox TemplateControl { get; private set; }
		public event CellEditorEventHandler ActivatingControl;
		public event CellEditorEventHandler DeactivatingControl;
		public event QueryEditorFittedHeightEventHandler QueryFittedHeight;
		internal void OnActivatingControl(Control c) { if (ActivatingControl != null) ActivatingControl(this, new CellEditorEventArgs(c)); }
		internal void OnDeactivatingControl(Control c) { if (DeactivatingControl != null) DeactivatingControl(this, new CellEditorEventArgs(c)); }
	}

	public class NumericEditor : CellEditorManager
	{
		public WinNumericTextBox TemplateControl { get; } = new WinNumericTextBox();
	}

	public class CheckBoxEditor : CellEditorManager
	{
		public WinCheckBox TemplateControl { get; } = new WinCheckBox();
	}
}

namespace Xceed.Grid.Viewers
{
	public class CellViewerManager { }

	public delegate void QueryViewerFittedHeightEventHandler(object sender, QueryViewerFittedHeightEventArgs e);
	public class QueryViewerFittedHeightEventArgs : EventArgs
	{
		public int FittedHeight { get; set; }
	}

	public delegate void QueryViewerFittedWidthEventHandler(object sender, QueryViewerFittedWidthEventArgs e);
	public class QueryViewerFittedWidthEventArgs : EventArgs
	{
		public int FittedWidth { get; set; }
	}

	public class TextViewer : CellViewerManager
	{
		public TextViewer(WinTextBox templateControl) { }
		public event QueryViewerFittedHeightEventHandler QueryFittedHeight;
		public event QueryViewerFittedWidthEventHandler QueryFittedWidth;
		/// <summary>Lets QueryFittedWidth's handlers change a column's fitted width.</summary>
		internal int FitWidth(int width)
		{
			QueryViewerFittedWidthEventArgs e = new QueryViewerFittedWidthEventArgs { FittedWidth = width };
			if (QueryFittedWidth != null) QueryFittedWidth(this, e);
			return e.FittedWidth;
		}
	}

	public class NumericViewer : CellViewerManager { }
	public class ImageViewer : CellViewerManager { }
	public class CheckBoxViewer : CellViewerManager { }
}

namespace Xceed.Editors
{
	public enum EnhancedBorderStyle { None, Flat, Sunken }
	public enum ButtonBackgroundImageType { ThemedNormal, ThemedHot }
	public enum ButtonImageType { None, DownArrow1, Remove1 }
	public enum ColumnSortDirection { None, Ascending, Descending }

	public struct Margins
	{
		public Margins(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
		public int Left, Right, Top, Bottom;
	}

	public class ButtonType
	{
		/// <summary>
		/// This stub keeps only the glyph, so backgroundImageType is ignored and the button is
		/// always drawn as a plain ControlPaint button, whereas in Xceed Editors the background
		/// type chooses the themed look of the button.
		/// </summary>
		public ButtonType(ButtonBackgroundImageType backgroundImageType, ButtonImageType imageType) { ImageType = imageType; }
		internal ButtonImageType ImageType { get; private set; }
	}

	public class ColumnInfo
	{
		/// <summary>
		/// All arguments are dropped here, so the drop-down of WinComboBox is one plain list
		/// showing each item's first value, whereas Xceed's WinComboBox uses these column
		/// descriptions to show several titled columns in its drop-down.
		/// </summary>
		public ColumnInfo(string title, Type dataType, int width, int displayIndex, ColumnSortDirection sortDirection, bool visible) { }
	}

	public class ComboBoxItem
	{
		public ComboBoxItem(object[] values) { Values = values; }
		public object[] Values { get; private set; }
		public override string ToString() { return Values.Length > 0 ? Convert.ToString(Values[0]) : string.Empty; }
	}

	/// <summary>A push button that draws its glyph or text; CanSelect = false keeps it from taking the focus.</summary>
	public class WinButton : Button
	{
		bool pressed;
		protected override Size DefaultSize { get { return new Size(17, 17); } }
		public ButtonType ButtonType { get; set; }
		public new bool CanSelect
		{
			get { return base.CanSelect; }
			set { SetStyle(ControlStyles.Selectable, value); }
		}
		protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
		protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			ControlPaint.DrawButton(g, ClientRectangle, pressed ? ButtonState.Pushed : ButtonState.Normal);
			ButtonImageType glyph = ButtonType == null ? ButtonImageType.None : ButtonType.ImageType;
			int x = Width / 2, y = Height / 2;
			if (glyph == ButtonImageType.DownArrow1)
				g.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 3, y - 1), new Point(x + 4, y - 1), new Point(x, y + 3) });
			else if (glyph == ButtonImageType.Remove1)
				using (Pen p = new Pen(SystemColors.ControlText, 1.5f)) { g.DrawLine(p, x - 3, y - 3, x + 3, y + 3); g.DrawLine(p, x - 3, y + 3, x + 3, y - 3); }
			else
				TextRenderer.DrawText(g, Text, Font, ClientRectangle, SystemColors.ControlText,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
		}
	}

	public class SideButtonList : List<WinButton>
	{
		readonly Control owner;
		internal SideButtonList(Control owner) { this.owner = owner; }
		/// <summary>Side buttons sit at the right of the text area.</summary>
		public new void Add(WinButton button)
		{
			base.Add(button);
			button.Dock = DockStyle.Right;
			owner.Controls.Add(button);
		}
	}

	/// <summary>
	/// A text area with side buttons and an optional drop-down: clicking DropDownButton shows
	/// DropDownControl under the box, DropDownSize big; it closes when it loses the focus.
	/// </summary>
	public class WinTextBox : Control, ISupportInitialize
	{
		WinButton dropDownButton;
		DropDownHost popup;
		int closedAt;

		public WinTextBox() : this(EnhancedBorderStyle.Sunken) { }
		public WinTextBox(EnhancedBorderStyle borderStyle)
		{
			TextBoxArea = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None, Dock = DockStyle.Fill };
			Controls.Add(TextBoxArea);
			SideButtons = new SideButtonList(this);
			BorderStyle = borderStyle;
			BackColor = SystemColors.Window;
			if (borderStyle != EnhancedBorderStyle.None) Padding = new Padding(1);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (BorderStyle != EnhancedBorderStyle.None)
				ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}
		/// <summary>The focus goes on to the text area.</summary>
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			TextBoxArea.Focus();
		}
		public TextBox TextBoxArea { get; private set; }
		public SideButtonList SideButtons { get; private set; }
		public EnhancedBorderStyle BorderStyle { get; set; }
		public Margins TextPadding { get; set; }
		public bool DropDownAllowFocus { get; set; }
		public Control DropDownControl { get; set; }
		public Size DropDownSize { get; set; } = new Size(200, 100);
		public event EventHandler DroppedDownChanged;

		/// <summary>The text is the text area's.</summary>
		public override string Text
		{
			get { return TextBoxArea == null ? base.Text : TextBoxArea.Text; }
			set { if (TextBoxArea == null) base.Text = value; else TextBoxArea.Text = value; }
		}

		public WinButton DropDownButton
		{
			get { return dropDownButton; }
			set
			{
				if (dropDownButton != null) dropDownButton.Click -= ToggleDropDown;
				dropDownButton = value;
				if (value != null) value.Click += ToggleDropDown;
			}
		}

		public bool DroppedDown
		{
			get { return popup != null; }
			set
			{
				if (value == DroppedDown || (value && DropDownControl == null)) return;
				if (value)
				{
					popup = new DropDownHost(this, DropDownControl, DropDownSize, () => DroppedDown = false);
					if (DropDownAllowFocus) DropDownControl.Focus();
				}
				else
				{
					popup.Release();
					popup = null;
					closedAt = Environment.TickCount;
				}
				if (DroppedDownChanged != null) DroppedDownChanged(this, EventArgs.Empty);
			}
		}

		// A click on the button that closed the drop-down (by taking the focus) must not reopen it.
		void ToggleDropDown(object sender, EventArgs e)
		{
			if (DroppedDown || Environment.TickCount - closedAt > 300) DroppedDown = !DroppedDown;
		}

		public void BeginInit() { }
		public void EndInit() { }
	}

	public class WinNumericTextBox : WinTextBox
	{
		public WinNumericTextBox() { DropDownControl = new Control(); }
		public bool AllowDropDown { get; set; }
	}

	public class WinCheckBox : CheckBox { }

	public class ComboBoxItemList : List<ComboBoxItem>
	{
		public void Add(object[] values) { Add(new ComboBoxItem(values)); }
	}

	public class ComboBoxDropDownList : ListBox, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>
	/// A free-text box with a list of items: the drop-down button shows the items, and picking
	/// one puts its first value in TextBoxArea and then raises SelectedIndexChanged.
	/// </summary>
	public class WinComboBox : Control, ISupportInitialize
	{
		WinButton dropDownButton;
		DropDownHost popup;
		Size listSize;

		public WinComboBox()
		{
			TextBoxArea = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None, Dock = DockStyle.Fill };
			Controls.Add(TextBoxArea);
			DropDownControl = new ComboBoxDropDownList { IntegralHeight = false };
			DropDownControl.Click += PickItem;
			BackColor = SystemColors.Window;
		}
		public TextBox TextBoxArea { get; private set; }
		public List<ColumnInfo> Columns { get; } = new List<ColumnInfo>();
		public ComboBoxItemList Items { get; } = new ComboBoxItemList();
		public ComboBoxDropDownList DropDownControl { get; private set; }
		public event EventHandler SelectedIndexChanged;

		public WinButton DropDownButton
		{
			get { return dropDownButton; }
			set
			{
				if (dropDownButton != null) dropDownButton.Click -= ToggleDropDown;
				dropDownButton = value;
				if (value != null) value.Click += ToggleDropDown;
			}
		}

		void ToggleDropDown(object sender, EventArgs e)
		{
			if (popup != null) { CloseDropDown(); return; }
			if (listSize.IsEmpty) listSize = DropDownControl.Size;
			DropDownControl.Items.Clear();
			DropDownControl.Items.AddRange(Items.ToArray());
			popup = new DropDownHost(this, DropDownControl, new Size(Math.Max(Width, listSize.Width), listSize.Height), CloseDropDown);
			DropDownControl.Focus();
		}

		void CloseDropDown()
		{
			if (popup == null) return;
			popup.Release();
			popup = null;
		}

		void PickItem(object sender, EventArgs e)
		{
			ComboBoxItem item = DropDownControl.SelectedItem as ComboBoxItem;
			if (item == null) return;
			CloseDropDown();
			TextBoxArea.Text = item.ToString();
			if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
		}

		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>
	/// Shows a drop-down's control on the owner's form, under the owner (above it when there is
	/// no room below), and reports when the focus has left it.
	/// </summary>
	sealed class DropDownHost
	{
		readonly Control content;
		readonly Form form;
		Action lostFocus;

		internal DropDownHost(Control owner, Control content, Size size, Action lostFocus)
		{
			this.content = content;
			this.lostFocus = lostFocus;
			form = owner.FindForm();
			Point below = form.PointToClient(owner.PointToScreen(new Point(0, owner.Height)));
			if (below.Y + size.Height > form.ClientSize.Height) below.Y = Math.Max(0, below.Y - owner.Height - size.Height);
			below.X = Math.Max(0, Math.Min(below.X, form.ClientSize.Width - size.Width));
			content.Dock = DockStyle.None;
			content.Bounds = new Rectangle(below, size);
			form.Controls.Add(content);
			content.Visible = true;
			content.BringToFront();
			content.LostFocus += ContentLostFocus;
			foreach (Control c in content.Controls) c.LostFocus += ContentLostFocus;
		}

		void ContentLostFocus(object sender, EventArgs e)
		{
			form.BeginInvoke(new MethodInvoker(delegate {
				if (lostFocus != null && !content.ContainsFocus) lostFocus();
			}));
		}

		/// <summary>Takes the control off the form and keeps it for the next time.</summary>
		internal void Release()
		{
			lostFocus = null;
			content.LostFocus -= ContentLostFocus;
			foreach (Control c in content.Controls) c.LostFocus -= ContentLostFocus;
			form.Controls.Remove(content);
		}
	}
}
