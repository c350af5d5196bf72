// Stands in for Xceed Grid for WinForms (namespace Xceed.Grid): the GridControl and its columns,
// as the dbdesc GUI uses them. A painted list of group headers and data rows with a scroll bar;
// text cells are edited in the column's WinTextBox, tick boxes toggle on a click.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Editors;
using Xceed.Grid.Editors;
using Xceed.Grid.Viewers;

namespace Xceed.Grid
{
	public class Column
	{
		internal GridControl grid;
		int width = 75;
		bool visible = true;

		public void Initialize(string fieldName, Type dataType) { FieldName = fieldName; DataType = dataType; }
		public string FieldName { get; private set; }
		internal Type DataType { get; private set; }
		/// <summary>The column's position in the grid's Columns, which is also its cells' position in a row.</summary>
		public int Index { get { return grid == null ? -1 : grid.Columns.IndexOf(this); } }
		public bool Visible { get { return visible; } set { visible = value; if (grid != null) grid.Invalidate(); } }
		public int Width { get { return width; } set { width = value; if (grid != null) grid.Invalidate(); } }
		/// <summary>
		/// MinWidth is stored but never enforced in this stub, which has no column resizing at all,
		/// whereas Xceed Grid keeps a column from being made narrower than its MinWidth.
		/// </summary>
		public int MinWidth { get; set; }
		public bool ReadOnly { get; set; }
		public CellEditorManager CellEditorManager { get; set; }
		public CellViewerManager CellViewerManager { get; set; }
		public CellEditorDisplayConditions CellEditorDisplayConditions { get; set; }
		public string Title { get; set; }
		/// <summary>Display order of the visible columns.</summary>
		public int VisibleIndex { get; set; }
		/// <summary>
		/// SortDirection, CanBeGrouped, CanBeSorted and Fixed are stored but never read here, so
		/// rows stay in the order they were committed and no column is held in place, unlike Xceed
		/// Grid, which sorts rows by a column's SortDirection and keeps Fixed columns at the left
		/// while scrolling.
		/// </summary>
		public SortDirection SortDirection { get; set; }
		public bool CanBeGrouped { get; set; }
		public bool CanBeSorted { get; set; }
		public bool Fixed { get; set; }

		/// <summary>The widest content among the visible data rows (a TextViewer may cap it).</summary>
		public int GetFittedWidth()
		{
			int w = 0;
			if (grid != null)
				foreach (DataRow r in grid.DataRows)
					if (r.Visible) w = Math.Max(w, ((DataCell)r.Cells[Index]).GetFittedWidth());
			TextViewer viewer = CellViewerManager as TextViewer;
			return viewer == null ? w : viewer.FitWidth(w);
		}
	}

	public class ColumnList : List<Column>
	{
		readonly GridControl grid;
		internal ColumnList(GridControl grid) { this.grid = grid; }
		public new void Add(Column column) { column.grid = grid; base.Add(column); }
		public Column this[string fieldName] { get { return Find(c => c.FieldName == fieldName); } }
	}

	public class DataRowList : List<DataRow>
	{
		readonly GridControl grid;
		internal DataRowList(GridControl grid) { this.grid = grid; }

		/// <summary>
		/// A new row from DataRowTemplate: one cell per column, in column order, copied from the
		/// template cell of the same field. It joins the grid (and its group) at EndEdit.
		/// </summary>
		public DataRow AddNew()
		{
			DataRow template = grid.DataRowTemplate;
			DataRow row = new DataRow { grid = grid, pending = true };
			foreach (Column col in grid.Columns)
			{
				Cell t = template == null ? null : template.Cells[col.FieldName];
				Cell c = t == null ? new DataCell(col) : t.CreateInstance();
				c.column = col;
				row.Cells.Add(c);
			}
			if (template != null) { row.Height = template.Height; row.BackColor = template.BackColor; }
			return row;
		}
		/// <summary>Removes every row and every group.</summary>
		public new void Clear() { grid.Reset(); }
		internal void RemoveAll() { base.Clear(); }
	}

	public class RowSelectorPane
	{
		public Color BackColor { get; set; }
		public bool Visible { get; set; }
		public int Width { get; set; } = 17;
	}

	public class FixedColumnSplitter
	{
		public bool Visible { get; set; }
	}

	public class GridControl : Control, ISupportInitialize
	{
		readonly VScrollBar vbar = new VScrollBar { Dock = DockStyle.Right, Visible = false };
		Row currentRow, hotRow;
		Cell currentCell, hotCell;
		internal Cell editCell;
		internal Control editControl;
		TextEditor editManager;
		WinTextBox defaultEditor;

		public GridControl()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			Columns = new ColumnList(this);
			DataRows = new DataRowList(this);
			vbar.ValueChanged += delegate { EndCellEdit(true, true); Invalidate(); };
			Controls.Add(vbar);
		}

		public ColumnList Columns { get; private set; }
		public DataRow DataRowTemplate { get; set; }
		public DataRowList DataRows { get; private set; }
		public List<Group> Groups { get; } = new List<Group>();
		public List<Group> GroupTemplates { get; } = new List<Group>();
		public List<Row> FixedHeaderRows { get; } = new List<Row>();
		public List<Row> SelectedRows { get; } = new List<Row>();
		public List<VisualGridElementStyle> DataRowTemplateStyles { get; } = new List<VisualGridElementStyle>();
		public Pen GridLinePen { get; } = new Pen(Color.Gainsboro);
		public Color GridLineColor { get { return GridLinePen.Color; } set { GridLinePen.Color = value; } }
		/// <summary>
		/// This stub never paints or hit-tests the row selector pane, whatever its Visible and
		/// Width, whereas Xceed Grid draws it at the left of each row when Visible is true.
		/// </summary>
		public RowSelectorPane RowSelectorPane { get; } = new RowSelectorPane();
		public FixedColumnSplitter FixedColumnSplitter { get; } = new FixedColumnSplitter();
		public BorderStyle BorderStyle { get; set; }
		public bool HideSelection { get; set; }
		/// <summary>
		/// SelectionMode is ignored here, so a click or an arrow key always leaves at most one data
		/// row in SelectedRows, whereas Xceed Grid lets several rows be selected when SelectionMode
		/// allows it.
		/// </summary>
		public SelectionMode SelectionMode { get; set; }
		public bool ShowFocusRectangle { get; set; }
		public bool ShowTreeLines { get; set; }
		public bool ShowUnlinkedColumns { get; set; }
		/// <summary>One click enters edit (a tick box toggles on any click).</summary>
		public bool SingleClickEdit { get; set; }
		public Xceed.UI.UIStyle UIStyle { get; set; }
		public event EventHandler CurrentRowChanged;

		public void BeginInit() { }
		public void EndInit() { Invalidate(); }

		public Row CurrentRow
		{
			get { return currentRow; }
			set { SetCurrent(value, CellOf(value, currentCell == null ? null : currentCell.ParentColumn)); }
		}
		public Cell CurrentCell
		{
			get { return currentCell; }
			set { SetCurrent(value == null ? currentRow : value.ParentRow, value); }
		}
		public Column CurrentColumn { get { return currentCell == null ? null : currentCell.ParentColumn; } }

		void SetCurrent(Row row, Cell cell)
		{
			if (editCell != null && editCell != cell) EndCellEdit(true, true);
			bool changed = row != currentRow;
			currentRow = row;
			currentCell = cell;
			Invalidate();
			if (changed && CurrentRowChanged != null) CurrentRowChanged(this, EventArgs.Empty);
		}

		// The row's cell in the given column, else in the first column shown.
		Cell CellOf(Row row, Column column)
		{
			CellRow r = row as CellRow;
			if (r == null) return null;
			if (column == null || !column.Visible) { List<Column> cols = ShownColumns(); column = cols.Count > 0 ? cols[0] : null; }
			return column == null || column.Index >= r.Cells.Count ? null : r.Cells[column.Index];
		}

		internal void Commit(DataRow row)
		{
			DataRows.Add(row);
			if (GroupTemplates.Count == 0) { Invalidate(); return; }
			// Only the first group template is used, so rows are grouped on one level by that
			// template's GroupBy cell, whereas Xceed Grid adds a nested group level for each
			// further template.
			Group template = GroupTemplates[0];
			Cell keyCell = row.Cells[template.GroupBy];
			object key = keyCell == null ? null : keyCell.Value;
			Group g = Groups.Find(x => Equals(x.key, key));
			if (g == null) { g = template.CreateGroup(this, key); Groups.Add(g); }
			g.rows.Add(row);
			row.group = g;
			Invalidate();
		}

		internal void Reset()
		{
			EndCellEdit(true, false);
			DataRows.RemoveAll();
			Groups.Clear();
			SelectedRows.Clear();
			hotRow = null; hotCell = null;
			if (currentRow != null || currentCell != null) SetCurrent(null, null);
			Invalidate();
		}

		internal void GroupCollapsing(Group g)
		{
			if (editCell != null && editCell.row.group == g) EndCellEdit(true, true);
			Invalidate();
		}

		// ---- layout ----

		List<Column> ShownColumns()
		{
			List<Column> cols = Columns.FindAll(c => c.Visible);
			cols.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : a.Index.CompareTo(b.Index));
			return cols;
		}

		// Group headers, each followed by its visible data rows unless it is collapsed.
		List<Row> ShownRows()
		{
			List<Row> list = new List<Row>();
			foreach (Group g in Groups)
			{
				foreach (Row h in g.HeaderRows) if (h.Visible) list.Add(h);
				if (!g.IsCollapseRoot) foreach (DataRow r in g.rows) if (r.Visible) list.Add(r);
			}
			foreach (DataRow r in DataRows) if (r.group == null && r.Visible) list.Add(r);
			return list;
		}

		int RowTop(Row row)
		{
			int y = vbar.Visible ? -vbar.Value : 0;
			foreach (Row r in ShownRows()) { if (r == row) return y; y += r.Height; }
			return int.MinValue;
		}

		static int Indent(Row r) { return r is DataRow && r.group != null ? r.group.SideMargin.Width : 0; }

		internal Rectangle BoundsOf(VisualGridElement element)
		{
			Cell cell = element as Cell;
			Row row = cell != null ? (Row)cell.row : (Row)element;
			int top = RowTop(row);
			if (cell == null) return new Rectangle(0, top, ClientSize.Width, row.Height);
			int x = Indent(row);
			foreach (Column c in ShownColumns()) { if (c == cell.column) break; x += c.Width; }
			return new Rectangle(x, top, cell.column.Width, row.Height);
		}

		Row RowAt(int y, out int top)
		{
			top = vbar.Visible ? -vbar.Value : 0;
			foreach (Row r in ShownRows()) { if (y >= top && y < top + r.Height) return r; top += r.Height; }
			return null;
		}

		Cell CellAt(DataRow row, int x, out int left)
		{
			left = Indent(row);
			foreach (Column c in ShownColumns()) { if (x >= left && x < left + c.Width) return row.Cells[c.Index]; left += c.Width; }
			return null;
		}

		/// <summary>Expands the row's group and scrolls until the row is in view.</summary>
		internal void ShowRow(Row row)
		{
			if (row is DataRow && row.group != null && row.group.IsCollapseRoot) row.group.Expand();
			UpdateScrollBar();
			int top = RowTop(row);
			if (top == int.MinValue || !vbar.Visible) return;
			if (top < 0) vbar.Value = Math.Max(0, vbar.Value + top);
			else if (top + row.Height > ClientSize.Height)
				vbar.Value = Math.Min(vbar.Maximum - vbar.LargeChange + 1, vbar.Value + top + row.Height - ClientSize.Height);
		}

		void UpdateScrollBar()
		{
			int total = 0;
			foreach (Row r in ShownRows()) total += r.Height;
			int h = Math.Max(1, ClientSize.Height);
			bool need = total > h;
			if (need)
			{
				vbar.Maximum = total - 1;
				vbar.LargeChange = h;
				vbar.SmallChange = 17;
				if (vbar.Value > total - h) vbar.Value = total - h;
			}
			else if (vbar.Value != 0) vbar.Value = 0;
			if (vbar.Visible != need) vbar.Visible = need;
		}

		internal static int MeasureValue(object value, Font font)
		{
			if (value is bool) return 16;
			Image img = value as Image;
			if (img != null) return img.Width + 4;
			string s = Convert.ToString(value);
			return s.Length == 0 ? 0 : TextRenderer.MeasureText(OneLine(s), font).Width + 4;
		}

		static string OneLine(string s) { return s.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' '); }

		// ---- painting ----

		protected override void OnPaint(PaintEventArgs pe)
		{
			UpdateScrollBar();
			Graphics g = pe.Graphics;
			g.Clear(BackColor);
			int w = ClientSize.Width - (vbar.Visible ? vbar.Width : 0);
			int y = vbar.Visible ? -vbar.Value : 0;
			List<Column> cols = ShownColumns();
			int stripe = 0;
			foreach (Row r in ShownRows())
			{
				if (y + r.Height > 0 && y < ClientSize.Height)
				{
					System.Drawing.Drawing2D.GraphicsState state = g.Save();
					g.TranslateTransform(0, y);
					g.IntersectClip(new Rectangle(0, 0, w, r.Height));
					if (r is DataRow) PaintDataRow(g, (DataRow)r, w, cols, stripe); else PaintHeaderRow(g, r, y, w);
					g.Restore(state);
				}
				stripe = r is DataRow ? stripe + 1 : 0;
				y += r.Height;
			}
			if (BorderStyle != BorderStyle.None)
				ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}

		void PaintHeaderRow(Graphics g, Row r, int y, int w)
		{
			using (Brush b = new SolidBrush(r.BackColor.IsEmpty ? BackColor : r.BackColor)) g.FillRectangle(b, 0, 0, w, r.Height);
			if (r.group != null)
			{
				// the +/- glyph, left of the header's own drawing
				int m = r.Height / 2;
				g.DrawRectangle(SystemPens.ControlDark, 3, m - 4, 8, 8);
				g.DrawLine(SystemPens.ControlText, 5, m, 9, m);
				if (r.group.IsCollapseRoot) g.DrawLine(SystemPens.ControlText, 7, m - 2, 7, m + 2);
			}
			g.DrawLine(GridLinePen, 0, r.Height - 1, w, r.Height - 1);
			GridPaintEventArgs e = new GridPaintEventArgs(g, new Point(0, y), new Rectangle(16, 0, w - 16, r.Height),
				new Rectangle(0, 0, w, r.Height), null, 1, false);
			GroupManagerRow gm = r as GroupManagerRow;
			if (gm != null && r == hotRow) gm.PaintHotState(e);
			r.PaintForeground(e);
			if (r == currentRow && ShowFocusRectangle && Focused) ControlPaint.DrawFocusRectangle(g, new Rectangle(0, 0, w, r.Height));
		}

		void PaintDataRow(Graphics g, DataRow r, int w, List<Column> cols, int stripe)
		{
			int x = Indent(r);
			if (x > 0) using (Brush b = new SolidBrush(r.group.SideMargin.BackColor)) g.FillRectangle(b, 0, 0, x, r.Height);
			bool selected = SelectedRows.Contains(r) && (Focused || ContainsFocus || !HideSelection);
			Color back = selected ? SystemColors.Highlight : !r.BackColor.IsEmpty ? r.BackColor
				: DataRowTemplateStyles.Count > 0 ? DataRowTemplateStyles[stripe % DataRowTemplateStyles.Count].BackColor : BackColor;
			using (Brush b = new SolidBrush(back)) g.FillRectangle(b, x, 0, w - x, r.Height);
			Color fore = selected ? SystemColors.HighlightText : ForeColor;
			foreach (Column c in cols)
			{
				Rectangle rect = new Rectangle(x, 0, c.Width, r.Height);
				PaintCell(g, r.Cells[c.Index], rect, fore);
				g.DrawLine(GridLinePen, rect.Right - 1, 0, rect.Right - 1, r.Height);
				if (r.Cells[c.Index] == currentCell && ShowFocusRectangle && Focused) ControlPaint.DrawFocusRectangle(g, rect);
				x += c.Width;
			}
			g.DrawLine(GridLinePen, Indent(r), r.Height - 1, w, r.Height - 1);
		}

		void PaintCell(Graphics g, Cell cell, Rectangle rect, Color fore)
		{
			object v = cell.Value;
			Image img = v as Image;
			if (cell.column.DataType == typeof(bool))
				ControlPaint.DrawCheckBox(g, rect.X + (rect.Width - 13) / 2, rect.Y + (rect.Height - 13) / 2, 13, 13,
					(v is bool && (bool)v ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
			else if (img != null)
				g.DrawImage(img, rect.X + 2, rect.Y + (rect.Height - img.Height) / 2, img.Width, img.Height);
			else if (v != null)
				using (StringFormat f = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
				using (Brush b = new SolidBrush(fore))
					g.DrawString(OneLine(Convert.ToString(v)), cell.Font, b, new RectangleF(rect.X + 2, rect.Y, rect.Width - 4, rect.Height), f);
		}

		// ---- editing ----

		/// <summary>
		/// Shows the column's WinTextBox (its TextEditor's template, or a plain one) over the cell,
		/// loaded with the value. Read-only cells, tick boxes and pictures do not enter edit.
		/// </summary>
		internal void BeginCellEdit(Cell cell)
		{
			if (cell == editCell || cell.ReadOnly || cell.row == null) return;
			Type t = cell.column.DataType;
			if (t == typeof(bool) || typeof(Image).IsAssignableFrom(t)) return;
			if (currentCell != cell) SetCurrent(cell.row, cell);
			EndCellEdit(true, false);
			ShowRow(cell.row);
			editManager = cell.column.CellEditorManager as TextEditor;
			WinTextBox box = editManager != null ? editManager.TemplateControl : defaultEditor ?? (defaultEditor = new WinTextBox());
			editCell = cell;
			editControl = box;
			box.Text = Convert.ToString(cell.Value);
			box.Bounds = BoundsOf(cell);
			Controls.Add(box);
			box.Visible = true;
			box.BringToFront();
			box.TextBoxArea.LostFocus += EditorFocusChanged;
			box.DroppedDownChanged += EditorFocusChanged;
			if (editManager != null) editManager.OnActivatingControl(box);
			cell.RaiseEditEntered();
			box.TextBoxArea.Focus();
			box.TextBoxArea.Select(box.TextBoxArea.TextLength, 0);
		}

		/// <summary>Closes the drop-down, hides the editor and, on commit, writes its text to the cell.</summary>
		internal void EndCellEdit(bool commit, bool keepFocus)
		{
			Cell cell = editCell;
			if (cell == null) return;
			WinTextBox box = (WinTextBox)editControl;
			if (box.DroppedDown) box.DroppedDown = false;
			editCell = null;
			editControl = null;
			box.TextBoxArea.LostFocus -= EditorFocusChanged;
			box.DroppedDownChanged -= EditorFocusChanged;
			string text = box.Text;
			bool hadFocus = box.ContainsFocus;
			if (editManager != null) editManager.OnDeactivatingControl(box);
			box.Visible = false;
			Controls.Remove(box);
			if (hadFocus && keepFocus) Focus();
			if (commit && text != Convert.ToString(cell.Value)) cell.Value = text;
			Invalidate();
		}

		// When the focus has left both the editor and its drop-down, the edit is committed.
		void EditorFocusChanged(object sender, EventArgs e)
		{
			if (IsHandleCreated)
				BeginInvoke(new MethodInvoker(delegate {
					WinTextBox box = editControl as WinTextBox;
					if (box != null && !box.DroppedDown && !box.ContainsFocus) EndCellEdit(true, false);
				}));
		}

		protected override void OnLeave(EventArgs e)
		{
			WinTextBox box = editControl as WinTextBox;
			if (box != null && !box.DroppedDown) EndCellEdit(true, false);
			base.OnLeave(e);
		}

		// ---- keyboard ----

		/// <summary>
		/// While a cell editor has the focus, Tab, Shift+Tab, Up and Down go to the grid's KeyDown
		/// first, and Escape cancels the edit.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (editControl != null && editControl.ContainsFocus)
			{
				if (keyData == Keys.Escape) { EndCellEdit(false, true); return true; }
				if (keyData == Keys.Tab || keyData == (Keys.Shift | Keys.Tab) || keyData == Keys.Up || keyData == Keys.Down)
				{
					KeyEventArgs e = new KeyEventArgs(keyData);
					OnKeyDown(e);
					if (e.Handled) return true;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override bool IsInputKey(Keys keyData)
		{
			Keys k = keyData & Keys.KeyCode;
			return k == Keys.Up || k == Keys.Down || k == Keys.Left || k == Keys.Right || base.IsInputKey(keyData);
		}

		/// <summary>Up and Down move the current row, Enter or F2 edit, Space toggles a tick box, Left/Right fold a group.</summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Handled || editCell != null) return;
			List<Row> rows = ShownRows();
			int i = rows.IndexOf(currentRow);
			switch (e.KeyData)
			{
				case Keys.Up:
				case Keys.Down:
					int n = i < 0 ? 0 : Math.Max(0, Math.Min(rows.Count - 1, i + (e.KeyData == Keys.Up ? -1 : 1)));
					if (n < rows.Count) { SelectRow(rows[n]); ShowRow(rows[n]); }
					break;
				case Keys.Left:
				case Keys.Right:
					if (currentRow != null && !(currentRow is DataRow) && currentRow.group != null)
					{
						if (e.KeyData == Keys.Left) currentRow.group.Collapse(); else currentRow.group.Expand();
					}
					break;
				case Keys.Enter:
				case Keys.F2:
					if (currentCell != null) BeginCellEdit(currentCell);
					break;
				case Keys.Space:
					if (currentCell != null && currentCell.column.DataType == typeof(bool) && !currentCell.ReadOnly)
						currentCell.Value = !(currentCell.Value is bool && (bool)currentCell.Value);
					break;
				default:
					return;
			}
			e.Handled = true;
		}

		void SelectRow(Row row)
		{
			SelectedRows.Clear();
			if (row is DataRow) SelectedRows.Add(row);
			SetCurrent(row, CellOf(row, CurrentColumn));
		}

		// ---- mouse ----

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			int top;
			Row row = RowAt(e.Y, out top);
			if (row == null) return;
			DataRow dr = row as DataRow;
			if (dr == null)
			{
				EndCellEdit(true, false);
				Focus();
				row.OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y - top, e.Delta));
				return;
			}
			int left;
			Cell cell = CellAt(dr, e.X, out left);
			if (cell == null || cell == editCell) return;
			EndCellEdit(true, false);
			Focus();
			cell.RaiseMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X - left, e.Y - top, e.Delta));
			SelectedRows.Clear();
			SelectedRows.Add(dr);
			SetCurrent(dr, cell);
			if (e.Button != MouseButtons.Left || cell.ReadOnly) return;
			if (cell.column.DataType == typeof(bool)) cell.Value = !(cell.Value is bool && (bool)cell.Value);
			else if (SingleClickEdit || e.Clicks > 1) BeginCellEdit(cell);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			int top, left;
			Row row = RowAt(e.Y, out top);
			if (row != hotRow)
			{
				if (hotRow != null && !(hotRow is DataRow)) hotRow.OnMouseLeave(EventArgs.Empty);
				hotRow = row;
				Invalidate();
			}
			Cell cell = row is DataRow ? CellAt((DataRow)row, e.X, out left) : null;
			if (row != null && !(row is DataRow)) row.OnMouseMove(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y - top, e.Delta));
			if (cell != hotCell)
			{
				hotCell = cell;
				if (cell != null) cell.RaiseMouseEnter();
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			if (hotRow != null && !(hotRow is DataRow)) hotRow.OnMouseLeave(e);
			hotRow = null;
			hotCell = null;
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			if (vbar.Visible)
				vbar.Value = Math.Max(0, Math.Min(vbar.Maximum - vbar.LargeChange + 1, vbar.Value - e.Delta / 120 * 3 * vbar.SmallChange));
		}

		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
		protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
	}
}
