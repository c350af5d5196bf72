/*
 * Opens a read-only grid window over the first NUM_ROWS rows of one table. The constructor lays
 * out the dialog, asks an engine made from the given parameters for the rows, and binds whatever
 * table comes back. A failure in creating the engine or reading the rows is shown in a message
 * box, and the grid is left without rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Tellavan.dbdescLib;

namespace Tellavan.dbdesc_gui
{
	/// <summary>
	/// Shows the first rows of a table, read through the engine's GetTableRows. An engine that
	/// returns no table leaves the grid empty.
	/// </summary>
	public class TableLookUpForm : Form
	{
		private const int NUM_ROWS = 10;
		private DataGridView gridRows = new DataGridView();

		public TableLookUpForm( DbdescParameters dbdParams, string schema, string name )
		{
			// An empty schema gives only the table name, as in "Top 10 rows of Orders"; otherwise
			// the schema is joined on with a dot, as in "Top 10 rows of dbo.Orders".
			this.Text = string.Format( "Top {0} rows of {1}", NUM_ROWS, schema.Length > 0 ? schema + "." + name : name );
			this.ClientSize = new Size( 600, 280 );
			this.StartPosition = FormStartPosition.CenterParent;
			this.ShowInTaskbar = false;
			this.MinimizeBox = false;
			this.Font = new Font( "Tahoma", 8.25F );

			gridRows.Dock = DockStyle.Fill;
			gridRows.ReadOnly = true;
			gridRows.AllowUserToAddRows = false;
			gridRows.AllowUserToDeleteRows = false;
			gridRows.RowHeadersVisible = false;
			this.Controls.Add( gridRows );

			try {
				DataTable rows = DbBase.CreateDbEngine( dbdParams ).GetTableRows( NUM_ROWS, schema, name );
				if ( rows != null )
					gridRows.DataSource = rows;
			} catch ( Exception ex ) {
				MessageBox.Show( ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}
	}
}
