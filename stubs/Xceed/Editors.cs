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
		public ButtonType(ButtonBackgroundImageType backgroundImageType, ButtonImageType imageType) { ImageType = imageType; }
		internal ButtonImageType ImageType { get; private set; }
	}

	public class ColumnInfo
	{
		public ColumnInfo(string title, Type dataType, int width, int displayIndex, ColumnSortDirection sortDirection, bool visible) { }
	}

	public class ComboBoxItem
	{
		public ComboBoxItem(object[] values) { Values = values; }
		public object[] Values { get; private set; }
		public override string ToString() { return Values.Length > 0 ? Convert.ToString(Values[0]) : string.Empty; }
	}

	/// <summary>A push button; CanSelect = false keeps it from taking the focus.</summary>
	public class WinButton : Button
	{
		ButtonType buttonType;
		protected override Size DefaultSize { get { return new Size(17, 17); } }
		/// <summary>The arrow and remove buttons show their glyph as text.</summary>
		public ButtonType ButtonType
		{
			get { return buttonType; }
			set
			{
				buttonType = value;
				if (value.ImageType == ButtonImageType.DownArrow1) Text = "\u25BE";
				else if (value.ImageType == ButtonImageType.Remove1) Text = "\u00D7";
			}
		}
		public new bool CanSelect
		{
			get { return base.CanSelect; }
			set { SetStyle(ControlStyles.Selectable, value); }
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
	/// DropDownControl under the box, DropDownSize big; it closes when it loses activation.
	/// </summary>
	public class WinTextBox : Control, ISupportInitialize
	{
		WinButton dropDownButton;
		DropDownForm popup;
		int closedAt;

		public WinTextBox() : this(EnhancedBorderStyle.Sunken) { }
		public WinTextBox(EnhancedBorderStyle borderStyle)
		{
			TextBoxArea = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None, Dock = DockStyle.Fill };
			Controls.Add(TextBoxArea);
			SideButtons = new SideButtonList(this);
			BorderStyle = borderStyle;
			BackColor = SystemColors.Window;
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
					popup = new DropDownForm(this, DropDownControl, DropDownSize, DropDownAllowFocus, () => DroppedDown = false);
				else
				{
					popup.Release();
					popup = null;
					closedAt = Environment.TickCount;
				}
				if (DroppedDownChanged != null) DroppedDownChanged(this, EventArgs.Empty);
			}
		}

		// A click on the button that closed the drop-down (by taking its activation) must not reopen it.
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
		DropDownForm popup;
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
			popup = new DropDownForm(this, DropDownControl, new Size(Math.Max(Width, listSize.Width), listSize.Height), true, CloseDropDown);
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

	/// <summary>The borderless window a drop-down shows its control in.</summary>
	sealed class DropDownForm : Form
	{
		readonly Control content;
		Action deactivated;

		internal DropDownForm(Control owner, Control content, Size size, bool focus, Action deactivated)
		{
			this.content = content;
			this.deactivated = deactivated;
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			content.Dock = DockStyle.Fill;
			Controls.Add(content);
			Bounds = new Rectangle(owner.PointToScreen(new Point(0, owner.Height)), size);
			Owner = owner.FindForm();
			Show();
			if (focus) content.Focus();
		}

		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			if (deactivated != null) deactivated();
		}

		/// <summary>Closes the window and keeps its control for the next time.</summary>
		internal void Release()
		{
			deactivated = null;
			Controls.Remove(content);
			Close();
			Dispose();
		}
	}
}
