/*
 * Builds a table-to-table dependency matrix from a DataSet's "Table" and "ForeignKey" tables and
 * saves it as a PNG in the temp folder. Generate runs BuildMatrix, which links both tables of each
 * foreign key, drops tables without links through PruneMatrix, rebuilds once and then picks the
 * table with the most links. RenderMatrix then sizes the layout in PrepareDimensions and draws
 * names, numbered headers, grid, marks and highlights. The fonts, brushes and pen made for
 * rendering are kept in fields until Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace Tellavan.dbdescLib
{
	public class DepMatrix : IDisposable
	{
		#region Members
		private DataSet ds;
		private string fileName = string.Empty;

		private const int MARGIN = 5;
		private const string MATRIX_TITLE = "TABLE DEPENDENCIES MATRIX";

		/// <summary>
		/// Sorted and pruned by BuildMatrix; a table's index in this list is both its row and its
		/// column in matrix.
		/// </summary>
		private List<string> tables;
		/// <summary>
		/// Symmetric: a foreign key sets both [a,b] and [b,a], and the diagonal stays false because
		/// self-references are skipped.
		/// </summary>
		private Boolean[,] matrix;
		/// <summary>
		/// Set by PruneMatrix, so the rebuild it triggers and any later Generate call skip pruning.
		/// </summary>
		private Boolean pruned;
		/// <summary>
		/// Index of the table with the most links; its whole row and column get tinted in the
		/// image.
		/// </summary>
		private Int32 tableWithMoreDependencies;

		//Matrix render variables
		private SizeF imgSize;
		private Font titleFont;
		private Font textFont;
		private Font markFont;
		private SolidBrush textBrush;
		private SolidBrush markBrush;
		private SolidBrush blockBrush;
		private SolidBrush highlightBrush;
		private Pen linePen;
		/// <summary>
		/// Layout anchors from PrepareDimensions: p1 is the first name row, p2 the number column,
		/// p3 the first matrix column, p4 the right edge on that row and p5 the bottom-right
		/// corner.
		/// </summary>
		private PointF p1, p2, p3, p4, p5;
		private Single rowGap;
		private Single colGap;
		#endregion Members

		#region Class creator
		/// <summary>
		/// Requires a "Table" table with a TABLE_NAME column; names are taken in row order and
		/// duplicates are kept.
		/// </summary>
		public DepMatrix(DataSet ds)
		{
			this.ds = ds;
			tables = new List<string>();
			foreach (DataRow t in ds.Tables["Table"].Rows)
			{
				tables.Add(t["TABLE_NAME"].ToString());
			}
		}
		#endregion Class creator

		#region Methods
		/// <summary>
		/// Returns the PNG path, or an empty string when pruning leaves no tables, because
		/// RenderMatrix then returns without saving.
		/// </summary>
		public String Generate()
		{
			BuildMatrix();
			RenderMatrix();
			return this.fileName;
		}
		#endregion Methods

		#region Backend Methods
		private void BuildMatrix()
		{
			// String.CompareTo is culture-sensitive, so the order follows the current culture.
			tables.Sort(delegate(String s1, String s2) { return s1.CompareTo(s2); });
			matrix = new Boolean[tables.Count, tables.Count];
			Int32 t1;
			Int32 t2;
			foreach (DataRow fk in ds.Tables["ForeignKey"].Rows)
			{
				// Equals against the object cell matches only a string with the same text; unknown
				// names give -1 and the row is skipped.
				t1 = tables.FindIndex(delegate(string tName) { return tName.Equals(fk["TABLE_NAME"]); });
				t2 = tables.FindIndex(delegate(string tName) { return tName.Equals(fk["REFERENCE_TABLE"]); });
				if (t1 >= 0 && t2 >= 0 && t1 != t2)
				{
					matrix[t1, t2] = true;
					matrix[t2, t1] = true;
				}
			}
			// The first pass prunes, and PruneMatrix calls back here with pruned set, so recursion
			// is one level deep and the max scan runs on the final matrix.
			if (!pruned)
				PruneMatrix();
			else
				CalcTableMaxDependencies();
		}

		private void CalcTableMaxDependencies()
		{
			Int32 tempCount = 0;
			Int32 totalCount = 0;
			// Scanning from the last row with greater-or-equal means ties go to the lowest
			// index, i.e. the alphabetically first table. If no table has links, index 0 stays
			// selected.
			for (Int32 row = matrix.GetLength(0) - 1; row >= 0; row--)
			{
				tempCount = 0;
				for (Int32 col = 0; col < matrix.GetLength(1); col++)
				{
					if (matrix[row, col]) tempCount++;
				}
				if (tempCount >= totalCount)
				{
					totalCount = tempCount;
					tableWithMoreDependencies = row;
				}
			}
		}

		private void PruneMatrix()
		{
			// Walking backwards means RemoveAt only shifts rows already checked; the matrix is
			// stale after removals, hence the rebuild.
			for (Int32 row = matrix.GetLength(0) - 1; row >= 0; row--)
			{
				Boolean hasLinks = false;
				for (Int32 col = 0; col < matrix.GetLength(1); col++)
				{
					if (matrix[row, col])
					{
						hasLinks = true;
						break;
					}
				}
				if (!hasLinks)
					tables.RemoveAt(row);
			}
			pruned = true;
			BuildMatrix();
		}

		/// <summary>
		/// Returns the widest measured table name, truncated to whole pixels.
		/// </summary>
		private Single CalcMaxWidth(ref Graphics g, Font font)
		{
			SizeF size = new SizeF();
			Single width = 0.0f;
			for (Int32 i = 0; i < tables.Count; i++)
			{
				size = g.MeasureString(tables[i], font);
				if (width < size.Width) width = (Int32) size.Width;
			}
			return width;
		}

		public Single ImageWidth
		{
			get { return this.imgSize.Width; }
		}

		public Single ImageHeight
		{
			get { return this.imgSize.Height; }
		}

		/// <summary>
		/// Example: 3 tables, rowGap 12, colGap 14, names 120 wide give namesWidth 125, p1=(5,17),
		/// p2=(125,17), p3=(139,17), p4=(181,17), p5=(181,53) and a 186 by 58 image.
		/// </summary>
		private void PrepareDimensions()
		{
			// A scratch bitmap supplies a Graphics for measuring text before the real image size
			// is known.
			Image img = new Bitmap(100, 100);
			Graphics g = Graphics.FromImage(img);
			titleFont = new Font(new FontFamily("Arial"), 8.0f, FontStyle.Bold);
			textFont = new Font(new FontFamily("Arial"), 7.0f, FontStyle.Regular);
			markFont = new Font("Wingdings", 9.0f, FontStyle.Regular);
			textBrush = new SolidBrush(Color.Black);
			markBrush = new SolidBrush(Color.DarkOrange);
			blockBrush = new SolidBrush(Color.FromArgb(35, Color.Orange));
			highlightBrush = new SolidBrush(Color.FromArgb(35, Color.Red));
			linePen = new Pen(Color.Gainsboro);
			String sampleText = "88";
			// Two-digit labels fit up to 99 tables; beyond that the cells are sized for three
			// digits.
			if (tables.Count > 99) sampleText = "888";
			SizeF numSize = g.MeasureString(sampleText, textFont);
			colGap = numSize.Width;
			rowGap = numSize.Height;
			Single namesWidth = g.MeasureString(MATRIX_TITLE, titleFont).Width;
			for (Int32 i = 0; i < tables.Count; i++)
			{
				numSize = g.MeasureString(tables[i], textFont);
				if (namesWidth < numSize.Width) namesWidth = (Int32) numSize.Width;
			}
			namesWidth += MARGIN;
			p1 = new PointF(0 + MARGIN, 0 + MARGIN + rowGap);
			p2 = new PointF(namesWidth, p1.Y);
			p3 = new PointF(namesWidth + colGap, p1.Y);
			p4 = new PointF(p3.X + colGap * tables.Count, p1.Y);
			p5 = new PointF(p4.X, p1.Y + (tables.Count * rowGap));
			imgSize = new SizeF(p3.X + (tables.Count * colGap) + MARGIN, p1.Y + (tables.Count * rowGap) + MARGIN);
			g.Dispose();
			img.Dispose();
		}
		private void RenderMatrix()
		{
			Single x = 0.0f;
			Single y = 0.0f;
			// With no tables, no file is written and fileName keeps its previous value.
			if (tables.Count == 0) return;
			PrepareDimensions();
			Image img = new Bitmap((Int32) imgSize.Width, (Int32) imgSize.Height);
			Graphics g = Graphics.FromImage(img);
			g.Clear(Color.White);
			g.DrawString(MATRIX_TITLE, titleFont, textBrush, p1.X, p1.Y - rowGap);

			// Runs one past the last table to draw the closing grid lines, writing labels only for
			// real tables; the right edge at p5.X is drawn after the loop.
			for (int i = 0; i < tables.Count + 1; i++)
			{
				y = p1.Y + (i * rowGap);
				x = p2.X + ((i) * colGap);
				if (i < tables.Count)
				{
					g.DrawString(tables[i], textFont, textBrush, p1.X, y);
					g.DrawString((i + 1).ToString("00"), textFont, textBrush, p2.X, y);
					g.DrawString((i + 1).ToString("00"), textFont, textBrush, x + colGap, p2.Y - rowGap);
				}
				g.DrawLine(linePen, x, p1.Y - rowGap, x, p5.Y);
				g.DrawLine(linePen, p1.X, y, p4.X, y);
			}
			g.DrawLine(linePen, p1.X, p1.Y - rowGap, p5.X, p1.Y - rowGap);
			g.DrawLine(linePen, p1.X, p1.Y - rowGap, p1.X, p5.Y);
			g.DrawLine(linePen, p5.X, p1.Y - rowGap, p5.X, p5.Y);

			// Render cells
			for (int i = 0; i < matrix.GetLength(0); i++)
				for (int j = 0; j < matrix.GetLength(1); j++)
				{
					// i is the column and j the row; the matrix is symmetric, so this swap does
					// not change the picture.
					x = p3.X + (i * colGap);
					y = p3.Y + (rowGap * j);

					// Diagonal cells are never true, so they always reach the shading branches:
					// the busiest table gets its row and column tinted, others a single square.
					if (matrix[i, j])
						g.DrawString("l", markFont, markBrush, x + 1, y);
					else if (i == j && i == tableWithMoreDependencies)
					{
						g.FillRectangle(highlightBrush, p1.X, y, p4.X - p1.X, rowGap);
						g.FillRectangle(highlightBrush, x, p3.Y - rowGap, colGap, p5.Y - (p3.Y - rowGap));
					}
					else if (i == j)
						g.FillRectangle(blockBrush, x, y, colGap, rowGap);
				}
			// Paint title block
			g.FillRectangle(blockBrush, p1.X, p1.Y - rowGap, p2.X + colGap - p1.X, rowGap);

			// Print evaluation message
			if (!HelperClass.IsRegistered())
			{
				// The demo message is appended every third step and blank padding with a carriage
				// return otherwise, spreading faint copies over the image.
				StringBuilder watermark = new StringBuilder(HelperClass.GetDemoMessage());
				for (Int32 i = 0; i < 100; i++)
				{
					if (i % 3 != 0 )
						watermark.Append("                     \r");
					else
						watermark.Append(HelperClass.GetDemoMessage());
				}
			
				using (Font font = new Font("Arial", 24, FontStyle.Bold))
				using (SolidBrush brush = new SolidBrush(Color.FromArgb(25, Color.Blue)))
				{
					new StringFormat(StringFormatFlags.NoClip);
					g.DrawString(watermark	.ToString(), font, brush,
					new RectangleF(0, 0, this.imgSize.Width, this.imgSize.Height));
				}
			}

			fileName = Path.GetTempFileName();
			// Only the name is kept; the empty .tmp file created by GetTempFileName is deleted.
			File.Delete(fileName);
			// The .tmp extension becomes .png; the caller owns the resulting file.
			fileName = fileName.Replace(".tmp", ".png");
			img.Save(fileName, ImageFormat.Png);
			img.Dispose();
			g.Dispose();
		}

		/// <summary>
		/// The drawing resources exist only after a render, hence the null checks.
		/// </summary>
		public void Dispose()
		{
			if (titleFont != null)
				titleFont.Dispose();
			if (textFont != null)
				textFont.Dispose();
			if (markFont != null)
				markFont.Dispose();
			if (textBrush != null)
				textBrush.Dispose();
			if (markBrush != null)
				markBrush.Dispose();
			if (blockBrush != null)
				blockBrush.Dispose();
			if (highlightBrush != null)
				highlightBrush.Dispose();
			if (linePen != null)
				linePen.Dispose();
		}
		#endregion
	}
}
