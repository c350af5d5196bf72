using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using Tellavan.dbdescLib;

namespace Tellavan.dbdesc_gui
{
	/// <summary>
	/// Raised after the user changes a column's value; ParentName is the table as schema.name.
	/// </summary>
	public class DetailsGridDirtyChangedEventArgs : EventArgs
	{
		private string parentName;
		private int percentageDocumented;

		public DetailsGridDirtyChangedEventArgs( string parentName, int percentageDocumented )
		{
			this.parentName = parentName;
			this.percentageDocumented = percentageDocumented;
		}
		public string ParentName { get { return parentName; } }
		/// <summary>0-100: the share of the table's columns whose value is not empty.</summary>
		public int PercentageDocumented { get { return percentageDocumented; } }
	}

	/// <summary>
	/// The lower panel of AdvancedForm: the columns of the selected object with their values of
	/// the current extended property, read through the engine's GetSubObjects. A changed value
	/// is queued, DetailsGridDirtyChanged tells the form, and SaveChanges writes the queue.
	/// </summary>
	public class DetailsGridControl : UserControl
	{
		public delegate void DetailsGridDirtyChangedHandler( object sender, DetailsGridDirtyChangedEventArgs e );
		public event DetailsGridDirtyChangedHandler DetailsGridDirtyChanged;

		private DataGridView gridColumns = new DataGridView();
		private DbdescParameters dbdParams;
		private IDbEngine db;
		private string propertyName = String.Empty;
		private string parentSchema;
		private string parentType;
		private string parentName;
		private bool loading = false;
		// ColumnFields of the changes not yet written
		private ArrayList pendingChanges = new ArrayList();

		public DetailsGridControl()
		{
			gridColumns.Dock = DockStyle.Fill;
			gridColumns.AllowUserToAddRows = false;
			gridColumns.AllowUserToDeleteRows = false;
			gridColumns.RowHeadersVisible = false;
			gridColumns.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			gridColumns.Columns.Add( "name", "Column" );
			gridColumns.Columns.Add( "value", "Description" );
			gridColumns.Columns[0].ReadOnly = true;
			gridColumns.Columns[0].FillWeight = 35;
			gridColumns.CellValueChanged += new DataGridViewCellEventHandler( gridColumns_CellValueChanged );
			this.Controls.Add( gridColumns );
		}

		public void SetDbdescParameters( DbdescParameters dbdParams )
		{
			this.dbdParams = dbdParams;
		}

		/// <summary>
		/// The values shown are those of this property from the next RefreshData on.
		/// </summary>
		public void SelectedExPropertyChanged( string propertyName )
		{
			this.propertyName = propertyName;
			gridColumns.Columns[1].HeaderText = propertyName.Length > 0 ? propertyName : "Description";
		}

		/// <summary>
		/// Loads the columns of an object. An engine this library has no class for shows none.
		/// </summary>
		public void RefreshData( int id, string schema, string type, string name )
		{
			ClearData();
			parentSchema = schema;
			parentType = type;
			parentName = name;
			if ( db == null ) {
				try {
					db = DbBase.CreateDbEngine( dbdParams );
				} catch ( InvalidDbEngineException ) {
					return;
				}
				db.SubObjectRetrieved += new DbBase.ObjectRetrievedDelegate( db_SubObjectRetrieved );
			}
			db.GetSubObjects( propertyName, id, name, type );
		}

		private void db_SubObjectRetrieved( DataTable table )
		{
			if ( this.InvokeRequired ) {
				this.Invoke( new DbBase.ObjectRetrievedDelegate( db_SubObjectRetrieved ), new object[] { table } );
				return;
			}
			loading = true;
			bool hasValue = table.Columns.Contains( "description" );
			foreach ( System.Data.DataRow row in table.Rows ) {
				string value = hasValue && row["description"] != DBNull.Value ? (string) row["description"] : null;
				int index = gridColumns.Rows.Add( Convert.ToString( row["name"] ), value );
				// the value as stored, the old value of the next change
				gridColumns.Rows[index].Tag = value;
			}
			loading = false;
		}

		public void ClearData()
		{
			gridColumns.Rows.Clear();
		}

		/// <summary>
		/// Writes the queued changes. It never raises DetailsGridDirtyChanged, because the form
		/// calls it from that event's handler.
		/// </summary>
		public void SaveChanges()
		{
			foreach ( ColumnFields change in pendingChanges ) {
				db.UpdateExtendedProperty( change.propertyName, change.newValue, change.oldValue, change.parentSchema,
					change.parentType, change.parentName, change.objectType, change.objectName );
			}
			pendingChanges.Clear();
		}

		private void gridColumns_CellValueChanged( object sender, DataGridViewCellEventArgs e )
		{
			if ( loading || e.RowIndex < 0 )
				return;

			DataGridViewRow row = gridColumns.Rows[e.RowIndex];
			ColumnFields change = new ColumnFields();
			change.parentSchema = parentSchema;
			change.parentType = parentType;
			change.parentName = parentName;
			change.objectType = "Columns";
			change.objectName = (string) row.Cells[0].Value;
			change.propertyName = propertyName;
			change.newValue = row.Cells[1].Value == null ? string.Empty : row.Cells[1].Value.ToString();
			change.oldValue = (string) row.Tag;
			row.Tag = change.newValue;
			pendingChanges.Add( change );

			int documented = 0;
			foreach ( DataGridViewRow r in gridColumns.Rows ) {
				if ( r.Cells[1].Value != null && r.Cells[1].Value.ToString().Length > 0 )
					documented++;
			}
			if ( DetailsGridDirtyChanged != null )
				DetailsGridDirtyChanged( this, new DetailsGridDirtyChangedEventArgs( parentSchema + "." + parentName, documented * 100 / gridColumns.Rows.Count ) );
		}
	}
}
