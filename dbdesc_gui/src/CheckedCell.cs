using Xceed.Grid;
using System.Windows.Forms;

namespace Tellavan.dbdesc_gui
{
	/// <summary>
	/// Cell used for the group's tick box column; its value is fixed and cannot be edited.
	/// </summary>
	public class CheckedCell : Cell
	{
		public CheckedCell(Column parentColumn) : base(parentColumn) { }
		// clone ctor, mandatory for all user built cell objects
		protected CheckedCell(CheckedCell template) : base(template) {
		}
		// virtual constructor is mandatory for all user built cell objects
		protected override Cell CreateInstance() {
			return new CheckedCell(this);
		}
		/// <summary>
		/// Always reports true, whatever the row's Checked state is.
		/// </summary>
		protected override object GetValue() {
			return true;
		}
		protected override void SetValue(object value) {
			// no-op, checkbox only be checked or not checked
		}
	}
}
