/*
 * A grid group header row that draws its own checkbox and an optional icon ahead of the group
 * title. Left clicks inside a fixed horizontal band toggle the check and raise a static event.
 * Painting shifts the client rectangle right before base painting, so the title text starts after
 * the checkbox and icon. The mixed state and the two percentages are set from outside, and the
 * percentages rebuild the title format. The hot look depends on mouseOver, which mouse move and
 * mouse leave keep current.
 */
using System;
using Xceed.Grid;
using System.Windows.Forms;

namespace Tellavan.dbdesc_gui
{
	public class CheckedGroupManagerRow : GroupManagerRow
	{
		/// <summary>
		/// Public field: assigning it directly skips Invalidate and the CheckedChanged event that
		/// the Checked setter performs.
		/// </summary>
		public bool isChecked;
		bool isMixedState;
		System.Drawing.Image icon;
		int percentDocumented;
		/// <summary>
		/// A value of -1 (set in the constructor) leaves the column percentage out of the title.
		/// </summary>
		int columnsPercentDocumented;

		public bool Checked
		{
			get
			{
				return isChecked;
			}
			set
			{
				isChecked = value;
				// Any explicit set clears the mixed state. Clicking a mixed row, which is always
				// checked, therefore gives a plain unchecked row.
				isMixedState = false;
				Invalidate();

				// Raised on every assignment, even when the value does not change.
				OnCheckChanged();
			}
		}
		public bool CheckVisible
		{
			get
			{
				return checkVisible;
			}
			set
			{
				checkVisible = value;
			}
		}

		public bool IsMixedState
		{
			get
			{
				return isMixedState;
			}
			set
			{
				// Mixed implies checked, so both paint branches can test Checked first and still
				// reach the mixed element. Clearing mixed leaves isChecked as it was.
				if (value)
				{
					isChecked = true;
				}
				isMixedState = value;
				Invalidate();
			}
		}

		public System.Drawing.Image Icon
		{
			get
			{
				return icon;
			}
			set
			{
				icon = value;
				Invalidate();
			}
		}

		public int PercentDocumented
		{
			get
			{
				return percentDocumented;
			}
			set
			{
				percentDocumented = value;
				UpdateTitleFormat();
			}
		}
		public int ColumnsPercentDocumented {
			get
			{
				return columnsPercentDocumented;
			}
			set
			{
				columnsPercentDocumented = value;
				UpdateTitleFormat();
			}
		}

		private void UpdateTitleFormat()
		{	
			if (ColumnsPercentDocumented > -1)
			{
				// Example: PercentDocumented 50 and ColumnsPercentDocumented 80 give "%GROUPKEY%
				// (%DataRowCount%) 50%% documented 80%% columns documented". string.Format leaves
				// the %% pairs as they are.
				TitleFormat = string.Format("%GROUPKEY% (%DataRowCount%) {0}%% documented {1}%% columns documented", PercentDocumented, ColumnsPercentDocumented);
			}
			else
			{
				TitleFormat = string.Format("%GROUPKEY% (%DataRowCount%) {0}%% documented", percentDocumented);
			}
			
		}

		/// <summary>
		/// Static, so one subscription hears every row; the sender is the row whose check changed.
		/// </summary>
		public static event EventHandler CheckedChanged;

		CheckBox checkBox = new CheckBox();
		bool checkVisible = true;

		readonly System.Windows.Forms.VisualStyles.VisualStyleElement element_checkedNormal = System.Windows.Forms.VisualStyles.VisualStyleElement.Button.CheckBox.CheckedNormal;
		readonly System.Windows.Forms.VisualStyles.VisualStyleElement element_checkedHot= System.Windows.Forms.VisualStyles.VisualStyleElement.Button.CheckBox.CheckedHot;
		readonly System.Windows.Forms.VisualStyles.VisualStyleElement element_uncheckedNormal = System.Windows.Forms.VisualStyles.VisualStyleElement.Button.CheckBox.UncheckedNormal;
		readonly System.Windows.Forms.VisualStyles.VisualStyleElement element_uncheckedHot = System.Windows.Forms.VisualStyles.VisualStyleElement.Button.CheckBox.UncheckedHot;
		readonly System.Windows.Forms.VisualStyles.VisualStyleElement element_mixedNormal = System.Windows.Forms.VisualStyles.VisualStyleElement.Button.CheckBox.MixedNormal;
		readonly System.Windows.Forms.VisualStyles.VisualStyleElement element_mixedHot = System.Windows.Forms.VisualStyles.VisualStyleElement.Button.CheckBox.MixedHot;

		public CheckedGroupManagerRow() {
			isChecked = true;
			isMixedState = false;
            percentDocumented = 0;
            // Keeps the column part out of the title until ColumnsPercentDocumented is given a
            // value of 0 or more.
            columnsPercentDocumented = -1;

			Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
			BackColor = System.Drawing.Color.White;

			TitleFormat = "%GROUPKEY% (%DataRowCount%)";

            /*
             * For some reason the CheckBox was cut-off around it edges
             * Increasing the height by 2 makes it not go beyond it's limits
             */
			Height = Height + 2;
		}
		public CheckedGroupManagerRow(CheckedGroupManagerRow template) : base(template) { }
		public CheckedGroupManagerRow(RowSelector selector) : base(selector) { }

		protected CheckedCell CreateCell(Column parentColumn) {
			return new CheckedCell(parentColumn);
		}

		// virtual constructor is mandatory for all user built row objects
		protected override Row CreateInstance() {
			return new CheckedGroupManagerRow();
		}

		protected override void PaintHotState(GridPaintEventArgs e)
		{
			//don't do any painting. The GroupManagerRow will normally paint a hover hue to indicate hot state.
		}

		protected override void PaintForeground(GridPaintEventArgs e) {
			// Base painting gets the shifted rectangle, so the group title is drawn to the right
			// of the checkbox and icon.
			base.PaintForeground(PaintCheckBoxAndIcon(e));
		}

		private GridPaintEventArgs PaintCheckBoxAndIcon(GridPaintEventArgs e)
		{
			var rect = e.ClientRectangle;

            /*
             * When the icon is displayed, the checkbox
             * Should not overlap the text
             * So this value should be increased by 20
             * which is the Icon's width
             */
            if (checkVisible)
            {
                rect.Offset(40, 0);
            }
            else
            {
                rect.Offset(20, 0);
            }
			// Only the rectangle differs from e. The checkbox and icon below are still drawn
			// through e.Graphics at fixed coordinates.
			var textArgs = new GridPaintEventArgs(e.Graphics, e.ClientPosition, rect, e.DisplayRectangle, e.DisplayVisualStyle, e.BottomBorderWidth, e.Printing);

            if (checkVisible)
            {
                if (System.Windows.Forms.VisualStyles.VisualStyleInformation.IsEnabledByUser)
                {
                    // Fixed coordinates, not taken from e.ClientRectangle. The x range 15 to 35
                    // roughly matches the 15 to 30 band used for hover and clicks.
                    System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(15, 1, 20, 16);

                    System.Windows.Forms.VisualStyles.VisualStyleElement element = null;
                    // The hot branch tests mixed before checked, and the normal branch overrides
                    // checked with mixed. Both pick the mixed element because mixed implies
                    // checked.
                    if (mouseOver)
                    {
                        if (isMixedState)
                        {
                            element = element_mixedHot;
                        }
                        else if (Checked)
                        {
                            element = element_checkedHot;
                        }
                        else
                        {
                            element = element_uncheckedHot;
                        }
                    }
                    else
                    {
                        if (Checked)
                        {
                            element = element_checkedNormal;

                            if (isMixedState)
                            {
                                element = element_mixedNormal;
                            }
                        }
                        else
                        {
                            element = element_uncheckedNormal;
                        }
                    }

                    System.Windows.Forms.VisualStyles.VisualStyleRenderer renderer = new System.Windows.Forms.VisualStyles.VisualStyleRenderer(element);
                    renderer.DrawBackground(e.Graphics, rectangle);
                }
                else
                {
                    // Without visual styles, mixed is shown as a checked box with the Inactive
                    // flag.
                    ButtonState state = ButtonState.Normal;
                    if (Checked)
                    {
                        state = state | ButtonState.Checked;
                    }
                    if (isMixedState)
                    {
                        state = state | ButtonState.Inactive;
                    }

                    // Draws a 13 by 13 box at (18, 2), inside the same area as the styled
                    // rectangle.
                    System.Windows.Forms.ControlPaint.DrawCheckBox(e.Graphics, 18, 2, 13, 13, state);
                }
            }

			/*
			 * If the icon is passed, we'll want to draw it
			 * before drawing the text
			 * Using the Checkbox's location
			 * Plus hardcoded icon width
			 */
			if (icon != null)
			{
                if (checkVisible)
                {
                    // The icon sits right after the checkbox at x 35, or at x 17 when there is no
                    // checkbox. Title offsets of 40 and 20 keep the text clear of it.
                    e.Graphics.DrawImage(icon, 35, 0);
                }
                else
                {
                    e.Graphics.DrawImage(icon, 17, 0);
                }
			}

            return textArgs;
		}

		bool mouseOver = false;
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			// Invalidates only when crossing the band edge, not on every move. At exactly x 15 or
			// x 30 neither branch matches, so mouseOver keeps its value.
			if (e.X > 15 && e.X < 30 && !mouseOver)
			{
				mouseOver = true;
				Invalidate();
			}
			else if ((e.X < 15 || e.X > 30) && mouseOver)
			{
				mouseOver = false;
				Invalidate();
			}
		}
		protected override void OnMouseLeave(EventArgs e)
		{
			// Clears the hot look when the pointer leaves the row.
			mouseOver = false;
			Invalidate();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Uses the same 15 to 30 band as the hover test. Other buttons and positions go to
			// base handling.
			if (e.Button == System.Windows.Forms.MouseButtons.Left && e.X > 15 && e.X < 30)
			{
				Checked = !Checked;
			}
			else
			{
				base.OnMouseDown(e);
			}
		}

		void OnCheckChanged() {
			// The event is null when nothing has subscribed.
			if (CheckedChanged != null)
				CheckedChanged(this, EventArgs.Empty);
		}
	}
}
