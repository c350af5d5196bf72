using System;
using System.Windows.Forms;

using Tellavan.dbdescLib;

namespace Tellavan.dbdesc_gui
{
	/// <summary>
	/// The GUI's start. It reads the same command line as the console program and opens
	/// AdvancedForm for that database. AdvancedForm loads its images from this class's assembly.
	/// </summary>
	public class frmMain
	{
		private const string STR_USAGE = "use: dbdesc_gui <SqlServer | Oracle | MySQL | Firebird | Access> -d database\n" +
										 "\t[-S server name] [-U login_id] [-P password] [-E trusted connection]";

		[STAThread]
		public static int Main( string[] args )
		{
			Application.EnableVisualStyles();
			DbdescParameters dbdParams = DbdescParameters.ParseCommandLineArguments( args );
			// A wrong command line, or an engine name the library does not know, shows the usage.
			if ( !dbdParams.IsValid() || dbdParams.DbEngine == DbEngines.None ) {
				string message = dbdParams.IsValid() ? new InvalidDbEngineException().Message : dbdParams.GetErrorMessage();
				MessageBox.Show( message + "\n\n" + STR_USAGE, "dbdesc", MessageBoxButtons.OK, MessageBoxIcon.Error );
				return -1;
			}
			using ( AdvancedForm form = new AdvancedForm( dbdParams ) ) {
				Application.Run( form );
			}
			return 0;
		}
	}
}
