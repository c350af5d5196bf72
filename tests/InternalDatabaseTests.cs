/*
 * Tests the settings that the library keeps in its internal Firebird database: window locations,
 * schema creation and upgrade, saved selection profiles, extended property names, server and
 * database lists with credentials, report styles and the trial counter. The upgrade test compiles
 * a one-line child program at run time and runs it under mono with its own config folder. It then
 * opens the resulting database file directly to check the file and set its version back. The other
 * tests share the run's database through TestConfig and keep apart by unique names, using Scalar
 * helpers with raw SQL to check what the library stored.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.CSharp;
using Tellavan.dbdescLib;
using Xunit;

namespace dbdesc.Tests
{
    public class WindowSettingsTests
    {
        [Fact]
        public void SavedLocationComesBackByName()
        {
            _ = TestConfig.ConfigHome; // its static constructor runs first
            // The location is written through one instance and read through new ones, so it has to
            // come back from storage and not from an instance's memory.
            WindowSettings settings = new WindowSettings();
            WindowSettings.WindowLocationStruct location = new WindowSettings.WindowLocationStruct();
            location.WindowName = "main";
            location.x = 10; location.y = 20; location.width = 300; location.height = 200;
            settings.SaveWindowLocation(location);
            WindowSettings.WindowLocationStruct read = new WindowSettings().GetWindowLocation("main");
            Assert.Equal(300, read.width);
            // An unknown name returns a default struct whose WindowName is null; no exception is
            // thrown.
            Assert.Null(new WindowSettings().GetWindowLocation("unknown").WindowName);
        }
    }

    /// <summary>
    /// The schema version is read once per process (InternalDatabase.currentDbVersion is static),
    /// so first use and upgrade are seen through a child process with its own config folder: a
    /// tiny program whose only work is what every program does first, new InternalDatabase().
    /// </summary>
    public class InternalDatabaseUpgradeTests
    {
        /// <summary>
        /// Lazy compiles the child on first use and reuses the same executable for every later call
        /// in this process.
        /// </summary>
        static readonly Lazy<string> child = new Lazy<string>(CompileChild);

        // The folder the tests were built to (xunit may run them from a shadow copy).
        internal static readonly string BinDir = Path.GetDirectoryName(new Uri(typeof(InternalDatabase).Assembly.CodeBase).LocalPath);

        static string CompileChild()
        {
            string dir = Path.Combine(TestConfig.ConfigHome, "child");
            Directory.CreateDirectory(dir);
            // The compiled program references dbdescLib.dll in BinDir; because the exe is written
            // to another folder, the child finds the library through MONO_PATH.
            CompilerParameters options = new CompilerParameters(new[] { Path.Combine(BinDir, "dbdescLib.dll") });
            options.GenerateExecutable = true;
            options.OutputAssembly = Path.Combine(dir, "opendb.exe");
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(options,
                "class OpenDb { static void Main() { new Tellavan.dbdescLib.InternalDatabase(); } }");
            // A compile error fails the test here, and the assertion lists the errors.
            Assert.Empty(results.Errors);
            return options.OutputAssembly;
        }

        static void OpenInChild(string configHome)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + child.Value + "\"");
            start.UseShellExecute = false;
            // Standard error is captured so that a crash in the child becomes the message of the
            // failed exit-code assertion.
            start.RedirectStandardError = true;
            start.EnvironmentVariables["MONO_PATH"] = BinDir;
            start.EnvironmentVariables["MONO_THREADS_SUSPEND"] = "coop";
            // The config home passed in decides which dbdesc.db file the child creates or
            // upgrades.
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = configHome;
            using (Process p = Process.Start(start))
            {
                // Standard error is read to the end before waiting, so a full pipe cannot block
                // both processes.
                string error = p.StandardError.ReadToEnd();
                Assert.True(p.WaitForExit(120000), "child hung");
                Assert.True(p.ExitCode == 0, error);
            }
        }

        /// <summary>
        /// Returns the first column of the first row. It is also used for DROP and UPDATE, where
        /// the result is ignored.
        /// </summary>
        static object Scalar(FbConnection cn, string sql)
        {
            using (FbCommand cmd = new FbCommand(sql, cn))
                return cmd.ExecuteScalar();
        }

        /// <summary>
        /// Counts how many of the five named tables exist, so 5 means all are present. The names
        /// are in upper case because Firebird stores unquoted identifiers that way.
        /// </summary>
        const string CountLaterTables = "SELECT COUNT(*) FROM RDB$RELATIONS WHERE RDB$RELATION_NAME IN "
            + "('RSS', 'LASTPROFILE', 'SERVERS', 'DATABASES', 'DBDESC')";

        [Fact]
        public void FirstUseCreatesTheCurrentVersionAndAnOlderDatabaseIsUpgraded()
        {
            // This folder is apart from the run's shared database, so this test starts from no
            // database at all.
            string home = Path.Combine(TestConfig.ConfigHome, "upgrade");
            string file = Path.Combine(home, "dbdesc", "dbdesc.db");
            Directory.CreateDirectory(home);
            // On first use, the child creates the database file under the dbdesc folder of its
            // config home.
            OpenInChild(home);
            Assert.True(File.Exists(file));

            // Pooling off: the embedded engine holds the file while an attachment is open.
            string cs = "User=SYSDBA;Password=masterkey;Dialect=3;Charset=NONE;ServerType=1;Pooling=false;Database=" + file;
            // Statements run one by one without a transaction object; the connection is closed
            // before the child opens the file again.
            using (FbConnection cn = new FbConnection(cs))
            {
                cn.Open();
                // A new database is already at version 9 with all five tables.
                Assert.Equal(9, Convert.ToInt32(Scalar(cn, "SELECT VERSION FROM VERSION")));
                Assert.Equal(5, Convert.ToInt32(Scalar(cn, CountLaterTables)));
                // Leave it as version 7 left it: without the tables of scripts 8 and 9.
                Scalar(cn, "DROP TABLE DATABASES");
                Scalar(cn, "DROP TABLE DBDESC");
                // With the version set back to 7 and both tables dropped, the next open has to run
                // the later scripts again.
                Scalar(cn, "UPDATE VERSION SET VERSION = 7");
            }

            // A new child process is needed, since a process reads the version only once.
            OpenInChild(home);
            using (FbConnection cn = new FbConnection(cs))
            {
                cn.Open();
                // The upgrade brought the version back to 9 and recreated the two dropped tables.
                Assert.Equal(9, Convert.ToInt32(Scalar(cn, "SELECT VERSION FROM VERSION")));
                Assert.Equal(5, Convert.ToInt32(Scalar(cn, CountLaterTables)));
            }
        }
    }

    /// <summary>
    /// These share the run's internal database (TestConfig), each under names of its own.
    /// </summary>
    public class InternalSettingsTests
    {
        /// <summary>
        /// The constructor runs before each test of the class, so TestConfig is set up before any
        /// InternalDatabase is created.
        /// </summary>
        public InternalSettingsTests()
        {
            _ = TestConfig.ConfigHome; // its static constructor runs first
        }

        /// <summary>
        /// Appends the first 8 hex digits of a new GUID, so "srv" becomes "srv" plus 8 characters
        /// and does not collide with rows from other tests or earlier runs.
        /// </summary>
        static string Unique(string name)
        {
            return name + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        static object Scalar(string sql, params object[] values)
        {
            using (FbConnection cn = new FbConnection(new InternalDatabase().connectionString))
            {
                cn.Open();
                using (FbCommand cmd = new FbCommand(sql, cn))
                {
                    for (int i = 0; i < values.Length; i++)
                        cmd.Parameters.Add("@p" + i, values[i]);
                    return cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Saves one profile with each given id marked selected and id 99 marked unselected,
        /// written between DumpStart and DumpEnd.
        /// </summary>
        static void SaveProfile(string server, string db, string profile, params int[] selectedIds)
        {
            ObjectState state = new ObjectState(server, db, profile);
            state.DumpStart();
            foreach (int id in selectedIds)
                state.SaveRecord(id, true);
            state.SaveRecord(99, false);
            state.DumpEnd();
        }

        [Fact]
        public void ProfilesKeepSelectionsAndTheLastOneUsedIsLoaded()
        {
            string server = Unique("srv"), db = "shop";
            SaveProfile(server, db, "tables", 1, 2);
            // An empty name saves the blank profile.
            SaveProfile(server, db, "", 3);
            SaveProfile(server, db, "views", 4);
            // Saving "views" a second time replaces its records, so 4 is gone and only 5 and 99
            // remain.
            SaveProfile(server, db, "views", 5);

            // Without a profile name, the constructor loads the profile saved last, here the
            // second "views".
            Hashtable last = new ObjectState(server, db).ObjectStateData;
            Assert.Equal(new[] { 5, 99 }, last.Keys.Cast<int>().OrderBy(k => k));
            // A selected id reads back as 1 and an unselected one as 0.
            Assert.Equal(1, Convert.ToInt32(last[5]));
            Assert.Equal(0, Convert.ToInt32(last[99]));
            // "tables" still holds ids 1, 2 and 99.
            Assert.Equal(3, new ObjectState(server, db, "tables").ObjectStateData.Count);
            Assert.Empty(new ObjectState(Unique("other"), db).ObjectStateData);
            // GetProfiles leaves out the blank profile.
            Assert.Equal(new[] { "tables", "views" }, new ObjectState().GetProfiles(server, db).Cast<string>().OrderBy(p => p));

            new ObjectState(server, db, "views").Delete();
            Assert.Equal(new[] { "tables" }, new ObjectState().GetProfiles(server, db).Cast<string>());
            // With the last profile gone, the blank profile is loaded.
            Assert.True(new ObjectState(server, db).ObjectStateData.ContainsKey(3));
        }

        [Fact]
        public void ExtendedPropertyNamesAreReplacedWithoutBlanks()
        {
            CustomExtendedProperties props = new CustomExtendedProperties();
            // Blank names are dropped and the others are trimmed, so "Owner " is stored as
            // "Owner".
            props.SaveExtendedProperties(new[] { "MS_Description", "  ", "Owner " });
            Assert.Equal(new[] { "MS_Description", "Owner" }, props.GetExtendedPropertiesList().Cast<string>().OrderBy(n => n));
            // A second save replaces the whole list instead of adding to it, as a new instance
            // reads it back.
            props.SaveExtendedProperties(new[] { "Caption" });
            Assert.Equal(new[] { "Caption" }, new CustomExtendedProperties().GetExtendedPropertiesList().Cast<string>());
        }

        [Fact]
        public void ServersSkipDuplicatesAndKeepCredentials()
        {
            string a = Unique("srvA"), b = Unique("srvB");
            // Server names are matched without regard to case, so a and its upper-case form count
            // as one server, and b in lower case is not added again on the second call.
            ServerDbManager.FillServerList(DbEngines.MySQL, new[] { a, a.ToUpperInvariant(), b });
            ServerDbManager.FillServerList(DbEngines.MySQL, new[] { b.ToLowerInvariant() });
            // Only this test's names are compared, since the shared list may hold others.
            Assert.Equal(new[] { a, b }, ServerDbManager.GetServers(DbEngines.MySQL).Where(s => s == a || s == b).OrderBy(s => s));

            // A listed server has blank credentials until they are saved.
            string user, password;
            bool windows;
            // A listed server is found (true), with an empty password and windows false.
            Assert.True(ServerDbManager.GetServerCredentials(DbEngines.MySQL, a, out user, out password, out windows));
            Assert.Equal("", password);
            Assert.False(windows);

            // The password is stored in PASSWORD2 exactly as DbdescParameters.Encrypt gives it,
            // and it reads back in plain text, non-ASCII letters included.
            ServerDbManager.UpdateServerCredentials(DbEngines.MySQL, a, "sa", "pässwörd-1234567", true);
            Assert.Equal(DbdescParameters.Encrypt("pässwörd-1234567"),
                Scalar("SELECT PASSWORD2 FROM SERVERS WHERE SERVER = @p0", a));
            // A lookup by the lower-case name finds the same server.
            Assert.True(ServerDbManager.GetServerCredentials(DbEngines.MySQL, a.ToLowerInvariant(), out user, out password, out windows));
            Assert.Equal(new object[] { "sa", "pässwörd-1234567", true }, new object[] { user, password, windows });

            // Saving again overwrites all three values.
            ServerDbManager.UpdateServerCredentials(DbEngines.MySQL, a, "root", "x", false);
            ServerDbManager.GetServerCredentials(DbEngines.MySQL, a, out user, out password, out windows);
            Assert.Equal(new object[] { "root", "x", false }, new object[] { user, password, windows });
            // Servers are kept per engine: the MySQL entry is not found under Oracle, and the call
            // returns false.
            Assert.False(ServerDbManager.GetServerCredentials(DbEngines.Oracle, a, out user, out password, out windows));
        }

        [Fact]
        public void DatabaseListIsReplacedAndCleared()
        {
            string server = Unique("srv");
            ServerDbManager.FillDbList(DbEngines.SqlServer, server, new[] { "master", "shop" });
            // A trailing space and case are ignored when matching the server, so this call
            // replaces the first list and "master" is gone.
            ServerDbManager.FillDbList(DbEngines.SqlServer, server + " ", new[] { "shop", "sales" });
            Assert.Equal(new[] { "sales", "shop" }, ServerDbManager.GetDbList(DbEngines.SqlServer, server.ToLowerInvariant()).OrderBy(d => d));
            // Database lists are kept per engine too.
            Assert.Empty(ServerDbManager.GetDbList(DbEngines.MySQL, server));
            ServerDbManager.ClearDbList(DbEngines.SqlServer, server);
            Assert.Empty(ServerDbManager.GetDbList(DbEngines.SqlServer, server));
        }

        [Fact]
        public void ReportStylesAreSavedByNameIgnoringCase()
        {
            string name = Unique("Blue");
            StyleManager styles = new StyleManager();
            styles.SaveRSSTemplate(name, "<style1/>", "logo1.png", "head1", "foot1");
            // Saving under the upper-case name overwrites the same style, so only one style by
            // that name exists.
            styles.SaveRSSTemplate(name.ToUpper(), "<style2/>", "logo2.png", "head2", "foot2");
            Assert.Single(styles.GetStyleNames(), n => n.Equals(name, StringComparison.OrdinalIgnoreCase));
            // The stored name keeps the spelling it was first saved with.
            Assert.Contains(name, styles.GetStyleNames());
            Assert.Equal("<style2/>", styles.LoadRSSTemplate(name));
            // An unknown name gives null.
            Assert.Null(styles.LoadRSSTemplate(name + "x"));

            StyleManager loaded = new StyleManager(name);
            Assert.Equal(new[] { "logo2.png", "head2", "foot2" }, new[] { loaded.LogoFileName, loaded.HeaderText, loaded.FooterText });
            // An unknown name gives the same header text as the default constructor.
            Assert.Equal(new StyleManager().HeaderText, new StyleManager(name + "x").HeaderText);

            // Deleting also matches the name without regard to case.
            styles.DeleteRSSTemplate(name.ToLower());
            // GetStyleNames may return null, hence the empty-array fallback.
            Assert.DoesNotContain(name, styles.GetStyleNames() ?? new string[0]);
        }

        [Fact]
        public void TrialCounterCountsWholeDaysSinceThisVersionWasInstalled()
        {
            // DBDESC rows are keyed by this version string.
            string version = HelperClass.GetAppVersion(false);
            // The first check for this version inserts a row dated today (UTC) and reports 0 days.
            Assert.Equal(0, TrialDbManager.Check());
            Assert.Equal(DateTime.UtcNow.Date, Convert.ToDateTime(Scalar("SELECT INSTALL_DATE FROM DBDESC WHERE VERSION = @p0", version)));
            // With the install date moved back 10 days, Check reports 10.
            Scalar("UPDATE DBDESC SET INSTALL_DATE = @p0 WHERE VERSION = @p1", DateTime.UtcNow.Date.AddDays(-10), version);
            Assert.Equal(10, TrialDbManager.Check());
            // Repeated checks keep a single row in DBDESC.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM DBDESC")));
        }
    }
}
