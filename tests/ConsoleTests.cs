/*
 * Runs the dbdesc console program as a child mono process in a new folder per test instance, which
 * is also its config folder, and checks its standard output and exit code. The tests cover the
 * header, the usage text, error messages, configuration files of command lines and a full command
 * line. RunDbdesc is internal and static so another test class can launch the console the same way
 * with a folder of its own. The last test parses arguments in-process through DbdescParameters
 * without starting a process.
 */
using System;
using System.Diagnostics;
using System.IO;
using Tellavan.dbdescLib;
using Xunit;

namespace dbdesc.Tests
{
    /// <summary>
    /// The console program run as the user runs it: mono dbdesc.exe, in a temporary folder that is
    /// also its config folder. Main's -1 reaches the caller as exit code 255.
    /// </summary>
    public class ConsoleTests
    {
        /// <summary>
        /// Failing runs below are compared with this value; the one successful run is compared with
        /// 0 instead.
        /// </summary>
        const int Fail = 255;
        /// <summary>
        /// Tests look for this line as a substring, so the header and error text printed around it
        /// do not affect the match.
        /// </summary>
        const string Usage = "use: dbdesc <SqlServer | Oracle | MySQL | Firebird | Access> -d database";

        /// <summary>
        /// xunit creates a new instance for each test, so each test gets its own GUID-named folder
        /// and cannot see settings written by another test's runs.
        /// </summary>
        readonly string dir = Path.Combine(TestConfig.ConfigHome, "console-" + Guid.NewGuid().ToString("N"));

        int Run(string arguments, out string output)
        {
            return RunDbdesc(dir, arguments, out output);
        }

        /// <summary>
        /// Runs mono dbdesc.exe in dir, which is also its config folder; returns the exit code.
        /// </summary>
        internal static int RunDbdesc(string dir, string arguments, out string output)
        {
            // Creating the folder here lets callers pass one that does not exist yet;
            // CreateDirectory does nothing if it already exists.
            Directory.CreateDirectory(dir);
            // dbdesc.exe is taken from the build folder (BinDir) and not from the test host's base
            // directory.
            string exe = Path.Combine(InternalDatabaseUpgradeTests.BinDir, "dbdesc.exe");
            // The executable's path is quoted so a folder with spaces stays one argument; the
            // arguments are appended as given.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments);
            // UseShellExecute must be false to redirect output and to set environment variables.
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.WorkingDirectory = dir;
            start.EnvironmentVariables["MONO_THREADS_SUSPEND"] = "coop";
            // The child keeps its configuration under the test folder and not under the user's own
            // config folder.
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = dir;
            using (Process p = Process.Start(start))
            {
                // Output is read to the end before waiting. Waiting first could deadlock once the
                // pipe fills, with the child blocked writing and the parent blocked waiting.
                output = p.StandardOutput.ReadToEnd();
                // The limit is two minutes; a hung child fails the test with a message instead of
                // blocking the whole run.
                Assert.True(p.WaitForExit(120000), "dbdesc hung");
                return p.ExitCode;
            }
        }

        [Fact]
        public void WithoutArgumentsItShowsHeaderAndUsage()
        {
            string output;
            Assert.Equal(Fail, Run("", out output));
            Assert.StartsWith("dbdesc v. 4.1.2\n\r(demo version, please register)\n\r", output);
            Assert.Contains(Usage, output);

            // -version prints a four-part version in the header and still ends in failure with the
            // usage line.
            Assert.Equal(Fail, Run("-version", out output));
            Assert.StartsWith("dbdesc v. 4.1.2.0\n\r", output);
            Assert.Contains(Usage, output);

            // -nologo suppresses the header even on an incomplete command line; the exit code is
            // not checked here.
            Run("-nologo MySQL -d", out output);
            Assert.DoesNotContain("dbdesc v.", output);
        }

        [Fact]
        public void AWrongCommandLineIsReported()
        {
            string output;
            Assert.Equal(Fail, Run("Sybase -d shop", out output));
            // For an unknown engine, the exception's message is printed, followed directly by the
            // usage line.
            Assert.Contains(new InvalidDbEngineException().Message + Environment.NewLine + Usage, output);

            Assert.Equal(Fail, Run("MySQL -S 127.0.0.1", out output));
            // The expected text comes from parsing the same arguments in-process (here -d is
            // missing), so the message is not written into the test.
            string message = DbdescParameters.ParseCommandLineArguments(new[] { "MySQL", "-S", "127.0.0.1" }).GetErrorMessage();
            // EndsWith shows that the message is the last thing printed, with no usage line after
            // it.
            Assert.EndsWith("\n\r" + Environment.NewLine + message + Environment.NewLine, output);
        }

        [Fact]
        public void AConfigurationFileRunsItsLinesUntilOneFails()
        {
            string output;
            // The folder is created before Run so the configuration files can be written into it
            // first.
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "empty.txt"), "");
            Assert.Equal(0, Run("-c empty.txt", out output));

            // The first line already fails for lack of -d, so the unknown engine on the second
            // line is never reached.
            File.WriteAllLines(Path.Combine(dir, "jobs.txt"), new[] { "MySQL -S 127.0.0.1", "Sybase -d shop" });
            Assert.Equal(Fail, Run("-nologo -c jobs.txt", out output));
            Assert.Equal("Argument -d database_file required" + Environment.NewLine, output);

            // A missing configuration file is reported by its name, followed by the usage line.
            Assert.Equal(Fail, Run("-c missing.txt", out output));
            Assert.Contains("File missing.txt not found" + Environment.NewLine + Usage, output);
        }

        [Fact]
        public void AFullCommandLineReachesTheEngine()
        {
            // The engine's SQL tables are not shipped, so its constructor is where the run ends.
            string output;
            // Every option is given, so parsing succeeds and the run goes on to construct the
            // MySQL engine.
            Assert.Equal(Fail, Run("MySQL -S 127.0.0.1 -d shop -U u -P p -i t.xsl -o out.html", out output));
            // The stack trace in the output shows where the run ended.
            Assert.Contains("at Tellavan.dbdescLib.MySQLDb..ctor", output);
            Assert.DoesNotContain(Usage, output);
        }

        [Fact]
        public void OptionsAreReadByTheirRules()
        {
            DbdescParameters p = DbdescParameters.ParseCommandLineArguments(
                "access -d db.mdb -x -pdf -o out/doc.html -Ld".Split(' '));
            Assert.True(p.IsValid());
            Assert.Equal(DbEngines.Access, p.DbEngine);
            // -x without a name derives the XML file from -o (out/doc.html gives out/doc.xml).
            // -pdf derives a full .pdf path the same way, and -Ld selects the RSS report engine.
            Assert.Equal(new object[] { true, "out/doc.xml", true, Path.GetFullPath("out/doc.pdf"), DbdescParameters.ReportEngines.RSS },
                new object[] { p.XmlOutput, p.XmlOutputFile, p.Export2Pdf, p.PdfFileFullPath, p.ReportEngine });

            // A name after -x is used as given; -pdf placed after -o still derives from it, so
            // doc.html gives the full path of doc.pdf.
            p = DbdescParameters.ParseCommandLineArguments("Firebird -d db.fdb -x data.xml -o doc.html -pdf".Split(' '));
            Assert.Equal(new object[] { "data.xml", Path.GetFullPath("doc.pdf") }, new object[] { p.XmlOutputFile, p.PdfFileFullPath });

            // -Ls alone is valid without -d.
            p = DbdescParameters.ParseCommandLineArguments("SqlServer -Ls".Split(' '));
            Assert.True(p.IsValid());
            Assert.True(p.ListServers);
        }
    }
}
