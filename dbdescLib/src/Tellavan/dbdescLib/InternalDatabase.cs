using System;
using FirebirdSql.Data.FirebirdClient; 

namespace Tellavan.dbdescLib
{
	/// <summary>
	/// Summary description for InternalDatabase.
	/// </summary>
	public class InternalDatabase
	{
        // zde musi vzdy stat verze databaze
        // tim se kontroluje a updatuje tabulka v databazi
        private const int DB_VERSION = 9;
        /// <summary>
        /// Each index is the schema version its script upgrades to, so index 0 is never run.
        /// UpdateDb runs entry i for i from currentDbVersion+1 up to DB_VERSION, so new scripts go
        /// at the end and DB_VERSION must equal the last index. Empty entries are skipped and do
        /// not advance the stored version.
        /// </summary>
        private string[] DbUpdates = {"", "", "CREATE TABLE WINDOWSETTINGS (WINDOWNAME varchar(50), POSX int, POSY int, WIDTH int, HEIGHT int );",
            "CREATE TABLE RSS (STYLE_NAME varchar(50), LOGO_FILE varchar(250), HEADER_TEXT varchar(250), FOOTER_TEXT varchar(250), RSS_FILE BLOB SUB_TYPE TEXT);",
            "ALTER TABLE OBJECTS ADD PROFILE varchar(200) DEFAULT '';", "ALTER TABLE OBJECTS ALTER COLUMN PROFILE POSITION 1;", "CREATE TABLE LASTPROFILE (SERVER varchar(250), DB varchar(250), PROFILE varchar(200));",
            "CREATE TABLE SERVERS (DBENGINE int, SERVER varchar(250), DB_USER varchar(250), PASSWORD2 varchar(250), USEWINDOWSAUTHENTICATION char(1) );",
            "CREATE TABLE DATABASES (DBENGINE int, SERVER varchar(250), DB_NAME varchar(250) );"
        , "CREATE TABLE DBDESC (VERSION varchar(100), INSTALL_DATE DATE, GENERATE_COUNT int);"
        };
		// Create table Servers
        private const string SQL_CREATE_SERVER_LIST	= @"CREATE TABLE SERVERS (DBENGINE int, SERVER varchar(250), DB_USER varchar(250), PASSWORD2 varchar(250), USEWINDOWSAUTHENTICATION char(1) );";

		// Create table Databases
        private const string SQL_CREATE_DB_LIST			= @"CREATE TABLE DATABASES (DBENGINE int, SERVER varchar(250), DB_NAME varchar(250) );";

		// Create tabel Objects
		private const string SQL_CREATE_TABLE_OBJECTS	= @"CREATE TABLE OBJECTS (SERVER varchar(250), DB varchar(250), OBJECT_ID int, SELECTED int );";

        /// <summary>
        /// SQL_CREATE_FIRSTINSTALL
        /// </summary>
        private const string SQL_CREATE_FIRSTINSTALL = @"CREATE TABLE DBDESC (VERSION varchar(100), INSTALL_DATE DATE, GENERATE_COUNT int);";

        /// <summary>
        /// SQL_UPDATE_TABLE_OBJECTS_CHANGEPROFILEPOSITION
        /// </summary>
        private const string SQL_UPDATE_TABLE_OBJECTS_CHANGEPROFILEPOSITION	= @"ALTER TABLE OBJECTS ALTER COLUMN PROFILE POSITION 1;";
        /// <summary>
        /// SQL_UPDATE_TABLE_OBJECTS
        /// </summary>
		private const string SQL_UPDATE_TABLE_OBJECTS	= @"ALTER TABLE OBJECTS ADD PROFILE varchar(200) DEFAULT '';";

		// Create tabel RSS
        private const string SQL_CREATE_TABLE_RSS		= @"CREATE TABLE RSS (STYLE_NAME varchar(50), LOGO_FILE varchar(250), HEADER_TEXT varchar(250), FOOTER_TEXT varchar(250), RSS_FILE BLOB SUB_TYPE TEXT);";

		// Create table DbVersion
        private const string SQL_CREATE_VERSION_TABLE	= @"CREATE TABLE VERSION (VERSION int);";
        /// <summary>
        /// SQL_CREATE_EX_DEFINITIONS
        /// </summary>
		private const string SQL_CREATE_EX_DEFINITIONS = @"CREATE TABLE EXDEF (NAME varchar(150));";
        // Create table WindowSettings
        private const string SQL_CREATE_TABLE_WINDOWSETTINGS = @"CREATE TABLE WINDOWSETTINGS (WINDOWNAME varchar(50), POSX int, POSY int, WIDTH int, HEIGHT int );";

        private const string SQL_CREATE_TABLE_LASTPROFILE = @"CREATE TABLE LASTPROFILE (SERVER varchar(250), DB varchar(250), PROFILE varchar(200));";
		/// <summary>
        /// CONNECTIONSTRING
        /// </summary>
        private const string CONNECTIONSTRING = @"User=SYSDBA;Password=masterkey;Port=3050;Dialect=3;Charset=NONE;Role=;Connection lifetime=15;Pooling=true;MinPoolSize=0;MaxPoolSize=50;Packet Size=8192;ServerType=1;Database={0};";
		/// <summary>
		/// Static, so once any instance has read or upgraded the version, later instances in the
		/// same process skip the VERSION query and the upgrade loop.
		/// </summary>
		private static int currentDbVersion = 0;
        /// <summary>
        /// retry
        /// </summary>
        private static bool retry = false; // pokus o znovuvytvoreni internal database v pripade vyskytu chyby
        /// <summary>
        /// connectionString
        /// </summary>
        internal string connectionString;

		/// <summary>
		/// Konstruktor
		/// </summary>
		public InternalDatabase()
		{
			// Runs on every construction, including each CustomExtendedProperties, so every
			// instance may touch the file system and open connections.
			CheckPrepareAndUpdateInternalDatabase();
		}

		/// <summary>
		/// Kontrola existence interní databáze
		/// 		- neexistuje? založ strkturu
		/// Kontorola aktuallizace interní DB
		/// 		- je potřeba provest update DB?
		/// 			- spoust SQL update pro aktuální verzi DB
		/// </summary>
		private void CheckPrepareAndUpdateInternalDatabase()
		{
                // Checked before the connection string is built, because BuildDbStructure creates
                // the file and only a missing file triggers it.
                bool creatingDb = !HelperClass.InternalDabaseExists();

                string internalDb = HelperClass.GetInternalDatabase();
			
			    connectionString = String.Format(CONNECTIONSTRING, internalDb);
			
			    // test if internal Database exists, if not create one
			    if (creatingDb == true)
			    {
				    // A new database is created at version 2, and UpdateDb then applies scripts 3
				    // to 9 on top of it.
				    BuildDbStructure();
			    }

                creatingDb = false;
                connectionString = String.Format(CONNECTIONSTRING, internalDb);

			    // test if database update is necesarry
			    UpdateDb();
		}
		private void UpdateDb()
		{
			// Zero means the version has not been read yet in this process. A VERSION row holding
			// 0 would also lead here.
			if (currentDbVersion == 0)
            {
                try
                {
				    currentDbVersion = GetCurrentDbVersion();
                }
                catch (FbException) // v pripade spusteni aplikace ve dvouch uzivatelskych uctech se zobrazuje tato chyba, protoze nema pravo pristupu k adresari se souborem internal_database
                {
                    // Only one recovery is tried per process. A second FbException is rethrown to
                    // the caller.
                    if (retry)
                        throw;
                    retry = true;
                    // The file is deleted so that the recursive call sees no database and builds a
                    // new one from scratch, which loses all stored settings.
                    System.IO.File.Delete(HelperClass.GetInternalDatabase()); // at se pokusi rozbalit znovu internal database
                    //a pak se pokusit znovu opakovat operace v konstruktoru
                    CheckPrepareAndUpdateInternalDatabase();
                    // The recursive call has already run UpdateDb, so continuing here would run
                    // the upgrade a second time.
                    return;
                }
            }

			if (currentDbVersion < DB_VERSION)
			{
                using (FbConnection conn = new FbConnection(connectionString))
                {
                    conn.Open();
                    using (FbCommand cmd = new FbCommand(string.Empty, conn))
                    {
                        // Each script and its version bump run as separate statements, so a
                        // failure midway leaves the stored version at the last script that
                        // finished. Scripts before it are not run again on the next start.
                        for (int i = currentDbVersion + 1; i <= DB_VERSION; i++)
                        {
                            // Blank slots are skipped without writing to VERSION.
                            if (DbUpdates[i].Length > 0)
                            {
                                cmd.CommandText = DbUpdates[i];
                                cmd.ExecuteNonQuery();
                                // kompletní zpacování update do databáze
                                cmd.CommandText = "UPDATE VERSION SET VERSION = " + i.ToString();
                                cmd.ExecuteNonQuery();
                                currentDbVersion = i;
                            }
                        }
                    }
                    conn.Close();
                }
            }
		}

		private int GetCurrentDbVersion()
		{
			// VERSION holds a single row, written by BuildDbStructure and changed in place by
			// UpdateDb.
			const string sqlSelectVersion = @"SELECT VERSION FROM VERSION";
			int rv;
			object value = null;

			using (FbConnection conn = new FbConnection(connectionString))
            {
                conn.Open();
                using (FbCommand cmd = new FbCommand(sqlSelectVersion, conn))
                {
                    value = cmd.ExecuteScalar();
                }
				conn.Close();
			}

            // With no row, ExecuteScalar gives null, Convert.ToInt32 turns that into 0, and
            // UpdateDb would read the version again on the next construction.
            rv = Convert.ToInt32(value);
            
            return rv;
		}
        /// <summary>
        /// BuildDbStructure
        /// </summary>
		private void BuildDbStructure()
		{
			// The second argument allows an existing file to be overwritten.
			FbConnection.CreateDatabase(connectionString, overwrite: true);
			using (FbConnection conn = new FbConnection(connectionString))
			{
				conn.Open();
				using (FbCommand cmd = new FbCommand(SQL_CREATE_TABLE_OBJECTS, conn))
				{
					cmd.ExecuteNonQuery();
				}

				using (FbCommand cmd = new FbCommand(SQL_CREATE_VERSION_TABLE, conn))
				{
					cmd.ExecuteNonQuery();
				}

                // The table was just created, so this delete only makes sure exactly one row
                // exists before the insert.
                using (FbCommand cmd = new FbCommand(@"DELETE FROM VERSION", conn))
				{
					cmd.ExecuteNonQuery();
				}

				// Version 2 matches the tables created here: OBJECTS, VERSION, EXDEF and
				// WINDOWSETTINGS. DbUpdates[3] onward add the rest.
				using (FbCommand cmd = new FbCommand(@"INSERT INTO VERSION VALUES (2);", conn))
				{
					cmd.ExecuteNonQuery();
				}

				using (FbCommand cmd = new FbCommand(SQL_CREATE_EX_DEFINITIONS, conn))
				{
					cmd.ExecuteNonQuery();
				}

                // create Table for Windows Size and Position
                using (FbCommand cmd = new FbCommand(SQL_CREATE_TABLE_WINDOWSETTINGS, conn))
                {
                    // WINDOWSETTINGS is also DbUpdates[2], but that script never runs on a new
                    // database because the upgrade starts at 3.
                    cmd.ExecuteNonQuery();
                }

				conn.Close();
			}
		}
    }
}
