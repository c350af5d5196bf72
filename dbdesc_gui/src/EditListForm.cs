using System;
using System.Drawing;
using System.Windows.Forms;

using Tellavan.dbdescLib;

namespace Tellavan.dbdesc_gui
{
	/// <summary>
	/// Edits the list of custom extended-property names, one per line. MS_Description is always
	/// offered by AdvancedForm and is not part of the list. Ok stores the list; Cancel keeps it.
	/// </summary>
	public class EditListForm : Form
	{
		private TextBox txtNames = new TextBox();
		private Button btnOk = new Button();
		private Button btnCancel = new Button();

		public EditListForm()
		{
			this.Text = "Extended properties";
			this.ClientSize = new Size( 300, 260 );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Font = new Font( "Tahoma", 8.25F );

			Label label = new Label();
			label.Text = "Extended property names, one per line:";
			label.SetBounds( 8, 8, 284, 16 );
			txtNames.Multiline = true;
			txtNames.AcceptsReturn = true;
			txtNames.ScrollBars = ScrollBars.Vertical;
			txtNames.SetBounds( 8, 28, 284, 190 );
			btnOk.Text = "Ok";
			btnOk.SetBounds( 136, 228, 75, 23 );
			btnOk.Click += new EventHandler( btnOk_Click );
			btnCancel.Text = "Cancel";
			btnCancel.SetBounds( 217, 228, 75, 23 );
			btnCancel.DialogResult = DialogResult.Cancel;
			this.CancelButton = btnCancel;
			this.Controls.AddRange( new Control[] { label, txtNames, btnOk, btnCancel } );

			txtNames.Lines = (string[]) new CustomExtendedProperties().GetExtendedPropertiesList().ToArray( typeof( string ) );
		}

		private void btnOk_Click( object sender, EventArgs e )
		{
			// Blank lines are dropped by SaveExtendedProperties.
			new CustomExtendedProperties().SaveExtendedProperties( txtNames.Lines );
			this.DialogResult = DialogResult.OK;
		}
	}
}
