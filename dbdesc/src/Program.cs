/*
 * Runs database documentation jobs from the command line, either one job from the program's own
 * arguments or one job per line of a configuration file given with -c. Each job is parsed and
 * validated, and then handed to a database engine that lists servers, lists databases or writes
 * the documentation. The -version flag is read before the header is printed, so the header shows
 * the version detail that was asked for. Main and each job return 0 or -1 as the exit code, and
 * batch mode stops at the first job that fails.
 */
using System;
using System.Collections;
using System.IO;

using Tellavan.dbdescLib;

namespace Tellavan.dbdesc
{
    class Program
    {
        #region const
        /// <summary>
        /// Placeholder {0} receives the application version text and {1} receives the licence note
        /// built in ShowHeader.
        /// </summary>
        private const string STR_DBDESC_HEADER = "dbdesc v. {0}\n\r{1}\n\r";
        private const string STR_HELPMESSAGE =  "use: dbdesc <SqlServer | Oracle | MySQL | Firebird | Access> -d database \n\r" +
                                                "\t\t[-c configuration_file]\n\r" +
                                                "\t\t[-i xslt file] | [-pdf [output file name]]\n\r" +
                                                "\t\t[-x [xml output file name]]\n\r" +
                                                "\t\t[-o output file name]\n\r" +
                                                "\t\t[-ci copy images directory]\n\r" +
                                                "\t\t[-version show dbdesc build number]\n\r" +
                                                "\t\t[-nologo do not show dbdesc header info]\n\r" +
                                                "\tSqlServer arguments: \n\r" +
                                                "\t\t[-U login_id]\n\r" +
                                                "\t\t[-P password]\n\r" +
                                                "\t\t[-E trusted connection]\n\r" +
                                                "\t\t[-S server name]\n\r" +
                                                "\t\t[-Ls list servers on the network]\n\r" +
                                                "\t\t[-Ld list databases on the server]\n\r" +
                                                "\tOracle arguments: \n\r" +
                                                "\t\t[-U user name]\n\r" +
                                                "\t\t[-P password]\n\r" +
                                                "\t\t[-S server name]\n\r" +
                                                "\t\t[-d service name]\n\r" +
                                                "\tMySQL arguments: \n\r" +
                                                "\t\t[-U user_name]\n\r" +
                                                "\t\t[-P password]\n\r" +
                                                "\t\t[-S server_ name]\n\r" +
                                                "\t\t[-Ld list databases on the server]\n\r" +
                                                "\tFirebird arguments: \n\r" +
                                                "\t\t[-P SYSDBA password]\n\r" +
                                                "\t\t[-E use embedded engine]\n\r" +
                                                "\t\t[-S server name]\n\r" +
                                                "\tAccess arguments: \n\r" +
                                                "\t\t[-P database password]\n\r" +
                                                "\t\t\tor\n\r" +
                                                "\t\t[-S Workgroup (system.mdw)]\n\r" +
                                                "\t\t[-U user id]\n\r" +
                                                "\t\t[-P password]\n\r";
        private const string STR_FILENOTFOUND = "File {0} not found";
        private const string STR_INVALIDPARAMETERLIST = "Invalid parameter list";
        /// <summary>
        /// Main returns these as the process exit code and compares each batch job's result against
        /// FAIL.
        /// </summary>
        private const int OK = 0;
        private const int FAIL = -1;
        #endregion

        #region vars
        /// <summary>
        /// Main sets this from -version before ShowHeader reads it, and it also raises the minimum
        /// argument count in Main.
        /// </summary>
        private static bool showFullVersion = false;
        #endregion

        public static int Main(string[] args)
        {
            if (HelperClass.ExistParam("-version", args))
                showFullVersion = true;

            if (!HelperClass.ExistParam("-nologo", args))
                ShowHeader();

            // When -version is present it takes up one argument, so two are needed: "dbdesc
            // -version" alone has length 1 and shows help, while "dbdesc Access" has length 1
            // without -version and passes.
            if ((args.Length < 1 && showFullVersion == false) ||
                (args.Length < 2 && showFullVersion == true))
            {
                ShowHelp();
                return FAIL;
            }

            string configFile = HelperClass.GetParam("-c", args);
            // A non-empty -c value switches to batch mode, in which the other command-line
            // arguments reach no job and each file line supplies its own.
            if (configFile.Length > 0)
            {
                ArrayList bulkProcesses = GetConfigGroups(configFile);
                // GetConfigGroups returns null only when the file does not exist, so this message
                // is accurate.
                if (bulkProcesses == null)
                {
                    Console.WriteLine(string.Format(STR_FILENOTFOUND, configFile));
                    ShowHelp();
                    return FAIL;
                }

                for (int i = 0; i < bulkProcesses.Count; i++)
                {
                    // Jobs run in file order, and work done by earlier lines stays done when a
                    // later one fails. An empty file runs nothing and returns OK.
                    if (FAIL == Proceed((string[])(bulkProcesses[i])))
                        return FAIL;
                }
            }
            else
            {
                return Proceed(args);
            }

            return OK;
        }

        private static int Proceed(string[] args)
        {
            IDbEngine dbEngine = null;

            DbdescParameters dbdescParams = DbdescParameters.ParseCommandLineArguments(args);
            // Invalid parameters are reported before any engine is created, so nothing touches a
            // database.
            if (!dbdescParams.IsValid())
            {
                Console.WriteLine(dbdescParams.GetErrorMessage());
                return FAIL;
            }

            try
            {
                // The engine is built before the mode is chosen, so even server listing needs a
                // creatable engine, and creation errors fall into the catch blocks below.
                dbEngine = DbBase.CreateDbEngine(dbdescParams);
                if (dbdescParams.ListServers)
                {
                    // Server enumeration goes through SqlHelper instead of the created engine.
                    SqlHelper helper = new SqlHelper();
                    string[] servers = helper.EnumerateSQLServers2();
                    foreach (string server in servers)
                    {
                        Console.WriteLine(server);
                    }
                }
                else if (dbdescParams.ListDatabases)
                {
                    dbEngine.GetDatabasesList().ForEach(delegate(string databaseName)
                    {
                        Console.WriteLine(databaseName);
                    });
                }
                else
                {
                    dbEngine.Document();
                }
            }
            catch (InvalidDbEngineException ex)
            {
                // Engine-type and parameter-list errors are treated as usage mistakes and show the
                // help text, unlike the general case below.
                Console.WriteLine(ex.Message);
                ShowHelp();
                return FAIL;
            }
            catch (WrongParameterListException)
            {
                Console.WriteLine(STR_INVALIDPARAMETERLIST);
                ShowHelp();
                return FAIL;
            }
            catch (Exception ex)
            {
                // Any other exception ends only this job with FAIL, printing the message and stack
                // trace without help.
                Console.WriteLine("dbdesc has encountered an unexpected error. Please send the following message to support@vendor.example and we'll try to address it as soon as possible." + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
                return FAIL;
            }

            return OK;
        }

        private static ArrayList GetConfigGroups(string configFile)
        {
            if (!File.Exists(configFile))
                return null;

            ArrayList bulkProcesses = new ArrayList();
            using (StreamReader sr = new StreamReader(configFile))
            {
                string s = string.Empty;
                while ((s = sr.ReadLine()) != null)
                {
                    // Splitting on single spaces allows no quoting, so an argument cannot contain
                    // a space. Doubled spaces yield empty entries, and a blank line becomes a
                    // one-element job holding an empty string. For example, "Access -d db.mdb -P
                    // pw" becomes five arguments.
                    bulkProcesses.Add(s.Split(new char[] { ' ' }));
                }
            }
            return bulkProcesses;
        }

        private static void ShowHeader()
        {
            string license = string.Empty;
            // The licence note in the header depends on the registration check.
            if (HelperClass.IsRegistered())
                license = "(registered to " + HelperClass.GetLicenceName() + ")";
            else
                license = "(demo version, please register)";
            Console.WriteLine(STR_DBDESC_HEADER, HelperClass.GetAppVersion(showFullVersion), license);
        }

        private static void ShowHelp()
        {
            // Write is used because the message already ends with its own line break.
            Console.Write(STR_HELPMESSAGE);
        }
    }
}
