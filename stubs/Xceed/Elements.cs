// Stands in for Xceed Grid for WinForms (namespace Xceed.Grid): the rows, cells and groups the
// dbdesc GUI builds and reads. Written from the GUI's calls; GridControl.cs holds the control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Xceed.Grid
{
	public enum SortDirection { None, Ascending, Descending }
	public enum CellEditorDisplayConditions { None, RowIsCurrent, Always }
	public enum VerticalAlignment { Top, Center, Bottom }

	public class VisualGridElementStyle
	{
		public Color BackColor { get; set; }
	}

	public class GridPaintEventArgs : EventArgs
	{
		public GridPaintEventArgs(Graphics graphics, Point clientPosition, Rectangle clientRectangle, Rectangle displayRectangle,
			object displayVisualStyle, int bottomBorderWidth, bool printing)
		{
			Graphics = graphics; ClientPosition = clientPosition; ClientRectangle = clientRectangle;
			DisplayRectangle = displayRectangle; DisplayVisualStyle = displayVisualStyle;
			BottomBorderWidth = bottomBorderWidth; Printing = printing;
		}
		public Graphics Graphics { get; private set; }
		public Point ClientPosition { get; private set; }
		/// <summary>The area the element's text goes in, relative to the element.</summary>
		public Rectangle ClientRectangle { get; private set; }
		public Rectangle DisplayRectangle { get; private set; }
		public object DisplayVisualStyle { get; private set; }
		public int BottomBorderWidth { get; private set; }
		public bool Printing { get; private set; }
	}

	public abstract class VisualGridElement
	{
		Font font;
		internal abstract GridControl Grid { get; }

		/// <summary>Falls back to the grid's font, or the default one before the element joins a grid.</summary>
		public Font Font
		{
			get { return font ?? (Grid != null ? Grid.Font : Control.DefaultFont); }
			set { font = value; Invalidate(); }
		}
		public Color BackColor { get; set; }
		public bool Capture
		{
			get { return Grid != null && Grid.Capture; }
			set { if (Grid != null) Grid.Capture = value; }
		}
		public Point PointToScreen(Point p)
		{
			Rectangle r = Grid.BoundsOf(this);
			return Grid.PointToScreen(new Point(p.X + r.X, p.Y + r.Y));
		}
		public void Invalidate()
		{
			if (Grid != null) Grid.Invalidate();
		}
	}

	public class RowSelector
	{
		public bool Visible { get; set; }
	}

	public abstract class Row : VisualGridElement
	{
		internal GridControl grid;
		internal Group group;
		int height = 17;
		bool visible = true;

		protected Row() { }
		protected Row(Row template)
		{
			height = template.height;
			BackColor = template.BackColor;
		}
		internal override GridControl Grid { get { return grid; } }
		public Group ParentGroup { get { return group; } }
		public virtual bool CanBeCurrent { get { return true; } }
		public int Height { get { return height; } set { height = value; Invalidate(); } }
		public bool Visible { get { return visible; } set { visible = value; Invalidate(); } }
		/// <summary>Expands a collapsed group and scrolls the row into the grid's view.</summary>
		public void BringIntoView()
		{
			if (grid != null) grid.ShowRow(this);
		}
		/// <summary>Builds the row the grid uses for each new group from a template row.</summary>
		protected internal virtual Row CreateInstance() { return null; }
		// Mouse coordinates are relative to the row's top-left corner.
		protected internal virtual void OnMouseMove(MouseEventArgs e) { }
		protected internal virtual void OnMouseLeave(EventArgs e) { }
		protected internal virtual void OnMouseDown(MouseEventArgs e)
		{
			if (grid != null) grid.CurrentRow = this;
		}
		protected internal virtual void PaintForeground(GridPaintEventArgs e) { }
	}

	/// <summary>A row made of one cell per column.</summary>
	public abstract class CellRow : Row
	{
		protected CellRow() { Cells = new CellList(this); }
		public CellList Cells { get; private set; }
	}

	public class CellList : List<Cell>
	{
		readonly CellRow row;
		internal CellList(CellRow row) { this.row = row; }
		public new void Add(Cell cell) { cell.row = row; base.Add(cell); }
		public Cell this[string fieldName] { get { return Find(c => c.fieldName == fieldName); } }
	}

	public class DataRow : CellRow, ISupportInitialize
	{
		// A row from DataRows.AddNew joins the grid only at EndEdit.
		internal bool pending;
		public DataRow() { RowSelector = new RowSelector(); }
		public RowSelector RowSelector { get; private set; }
		/// <summary>The row's position in the grid's DataRows.</summary>
		public int Index { get { return grid == null ? -1 : grid.DataRows.IndexOf(this); } }
		public void BeginEdit() { }
		public void EndEdit()
		{
			if (pending) { pending = false; grid.Commit(this); }
			else Invalidate();
		}
		public void CancelEdit()
		{
			if (pending) { pending = false; grid = null; }
		}
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class ColumnManagerRow : CellRow, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class GroupByRow : Row
	{
		public Color CellBackColor { get; set; }
		public Font CellFont { get; set; }
	}

	/// <summary>The header row of a group: shows the title and collapses or expands the group.</summary>
	public class GroupManagerRow : Row
	{
		string titleFormat = "%GROUPKEY%";
		public GroupManagerRow() { VerticalAlignment = VerticalAlignment.Center; }
		protected GroupManagerRow(GroupManagerRow template) : base(template)
		{
			titleFormat = template.titleFormat;
			VerticalAlignment = template.VerticalAlignment;
		}
		public GroupManagerRow(RowSelector rowSelector) : this() { }

		public string TitleFormat { get { return titleFormat; } set { titleFormat = value; Invalidate(); } }
		public VerticalAlignment VerticalAlignment { get; set; }

		/// <summary>
		/// TitleFormat with %GROUPKEY% and %DATAROWCOUNT% (any case) replaced by the group's key
		/// and number of data rows; %% gives a single %.
		/// </summary>
		public string Title
		{
			get
			{
				return Regex.Replace(titleFormat ?? string.Empty, "%(\\w*)%", m => {
					string name = m.Groups[1].Value.ToUpperInvariant();
					if (name.Length == 0) return "%";
					if (name == "GROUPKEY") return group == null ? string.Empty : group.Title;
					if (name == "DATAROWCOUNT") return group == null ? "0" : group.rows.Count.ToString();
					return m.Value;
				});
			}
		}

		protected internal override Row CreateInstance() { return new GroupManagerRow(this); }

		protected internal virtual void PaintHotState(GridPaintEventArgs e) { }

		protected internal override void PaintForeground(GridPaintEventArgs e)
		{
			using (StringFormat f = new StringFormat(StringFormatFlags.NoWrap))
			using (Brush b = new SolidBrush(grid != null ? grid.ForeColor : Color.Black))
			{
				f.LineAlignment = VerticalAlignment == VerticalAlignment.Top ? StringAlignment.Near
					: VerticalAlignment == VerticalAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
				f.Trimming = StringTrimming.EllipsisCharacter;
				e.Graphics.DrawString(Title, Font, b, e.ClientRectangle, f);
			}
		}

		/// <summary>Makes the header current; a click on the +/- glyph or a double click toggles the group.</summary>
		protected internal override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (group != null && e.Button == MouseButtons.Left && (e.X < 15 || e.Clicks > 1))
			{
				if (group.IsCollapseRoot) group.Expand(); else group.Collapse();
			}
		}
	}

	public abstract class Cell : VisualGridElement
	{
		internal CellRow row;
		internal Column column;
		internal string fieldName;
		object value;
		bool readOnly;

		protected Cell() { }
		protected Cell(Column parentColumn)
		{
			column = parentColumn;
			if (parentColumn != null) fieldName = parentColumn.FieldName;
		}
		protected Cell(Cell template)
		{
			fieldName = template.fieldName;
			column = template.column;
			readOnly = template.readOnly;
			BackColor = template.BackColor;
		}
		internal override GridControl Grid { get { return row == null ? null : row.grid; } }

		/// <summary>Copies the cell for a new row.</summary>
		protected internal virtual Cell CreateInstance() { return null; }
		protected internal virtual object GetValue() { return value; }
		protected internal virtual void SetValue(object value) { this.value = value; }

		/// <summary>Raises ValueChanged whenever the value really changes, whoever sets it.</summary>
		public object Value
		{
			get { return GetValue(); }
			set
			{
				if (Equals(GetValue(), value)) return;
				SetValue(value);
				Invalidate();
				if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
			}
		}
		/// <summary>A cell is read-only by itself or through its column.</summary>
		public bool ReadOnly
		{
			get { return readOnly || (column != null && column.ReadOnly); }
			set { readOnly = value; }
		}
		public event EventHandler ValueChanged;
		public event EventHandler EditEntered;
		public event EventHandler MouseEnter;
		public event MouseEventHandler MouseDown;

		public bool IsBeingEdited { get { return Grid != null && Grid.editCell == this; } }
		public void EnterEdit() { if (Grid != null) Grid.BeginCellEdit(this); }
		public void LeaveEdit(bool commit) { if (IsBeingEdited) Grid.EndCellEdit(commit, true); }
		public Control CellEditorControl { get { return IsBeingEdited ? Grid.editControl : null; } }
		public void BringIntoView() { if (row != null) row.BringIntoView(); }
		public Column ParentColumn { get { return column; } }
		public CellRow ParentRow { get { return row; } }
		public bool Visible { get { return (column == null || column.Visible) && (row == null || row.Visible); } }

		internal void RaiseEditEntered() { if (EditEntered != null) EditEntered(this, EventArgs.Empty); }
		internal void RaiseMouseEnter() { if (MouseEnter != null) MouseEnter(this, EventArgs.Empty); }
		internal void RaiseMouseDown(MouseEventArgs e) { if (MouseDown != null) MouseDown(this, e); }
	}

	public class DataCell : Cell
	{
		public DataCell() { }
		internal DataCell(Column parentColumn) : base(parentColumn) { }
		protected DataCell(DataCell template) : base(template) { }
		public void Initialize(string fieldName) { this.fieldName = fieldName; }
		public string FieldName { get { return fieldName; } }
		protected internal override Cell CreateInstance() { return new DataCell(this); }
		/// <summary>The width the cell's content needs.</summary>
		public int GetFittedWidth() { return GridControl.MeasureValue(Value, Font); }
	}

	public class ColumnManagerCell : Cell
	{
		public void Initialize(string fieldName) { this.fieldName = fieldName; }
		protected internal override Cell CreateInstance() { return new ColumnManagerCell { fieldName = fieldName }; }
	}

	public abstract class GroupBase
	{
		internal readonly List<DataRow> rows = new List<DataRow>();
		public List<Row> HeaderRows { get; } = new List<Row>();
		public Collections.ReadOnlyDataRowList GetSortedDataRows(bool recursive)
		{
			// The recursive argument is ignored here, and the list keeps the order in which rows
			// were added to the group, with no sorting. Xceed's GetSortedDataRows returns the rows
			// in the grid's sort order, and with recursive set it also takes in the rows of
			// sub-groups.
			return new Collections.ReadOnlyDataRowList(new List<DataRow>(rows));
		}
	}

	public class GroupMargin
	{
		public Color BackColor { get; set; }
		public int Width { get; set; }
	}

	/// <summary>
	/// Used as a template in GridControl.GroupTemplates: the grid makes one group per distinct
	/// value of the GroupBy field, with header rows from the template's CreateInstance.
	/// </summary>
	public class Group : GroupBase
	{
		internal GridControl grid;
		internal object key;
		bool collapsed;
		public string GroupBy { get; set; }
		public GroupMargin SideMargin { get; } = new GroupMargin { BackColor = Color.White, Width = 20 };
		public event EventHandler CollapsedChanged;
		public string Title { get { return Convert.ToString(key); } }
		public bool IsCollapseRoot { get { return collapsed; } }
		public void Collapse() { SetCollapsed(true); }
		public void Expand() { SetCollapsed(false); }
		void SetCollapsed(bool value)
		{
			if (collapsed == value) return;
			collapsed = value;
			if (grid != null) grid.GroupCollapsing(this);
			if (CollapsedChanged != null) CollapsedChanged(this, EventArgs.Empty);
		}
		internal Group CreateGroup(GridControl grid, object key)
		{
			Group g = new Group { grid = grid, key = key, GroupBy = GroupBy, CollapsedChanged = CollapsedChanged };
			g.SideMargin.BackColor = SideMargin.BackColor;
			g.SideMargin.Width = SideMargin.Width;
			foreach (Row template in HeaderRows)
			{
				Row h = template.CreateInstance();
				h.grid = grid;
				h.group = g;
				g.HeaderRows.Add(h);
			}
			return g;
		}
	}
}

namespace Xceed.Grid.Collections
{
	public class ReadOnlyDataRowList : ReadOnlyCollection<DataRow>
	{
		internal ReadOnlyDataRowList(IList<DataRow> rows) : base(rows) { }
	}
}
