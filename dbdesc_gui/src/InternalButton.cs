using Xceed.Editors;

namespace Tellavan.dbdesc_gui
{
	/// <summary>
	/// The memo editor's "..." button that opens its drop-down. It never takes the focus, so the
	/// cell being edited keeps it.
	/// </summary>
	public class InternalButton : WinButton
	{
		public InternalButton()
		{
			this.CanSelect = false;
		}
		public InternalButton( string text ) : this()
		{
			this.Text = text;
		}
	}
}
