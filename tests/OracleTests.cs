using System;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using Tellavan.dbdescLib;
using Xunit;

namespace dbdesc.Tests
{
    /// <summary>
    /// The Oracle engine. No Oracle server (nor client library) runs here: what runs is the
    /// connection string and a documenting run of the console that fails at the connection.
    /// </summary>
    public class OracleTests
    {
        static DbdescParameters Parameters(params string[] args)
        {
            return DbdescParameters.ParseCommandLineArguments(args);
        }

        [Fact]
        public void TheConnectionStringNamesServerServiceAndLogin()
        {
            DbConnectionStringBuilder cs = new DbConnectionStringBuilder();
            cs.ConnectionString = Parameters("Oracle", "-S", "dbhost:1522", "-d", "orclpdb", "-U", "scott", "-P", "ti;ger").ConnectionString;
            Assert.Equal("(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST=dbhost)(PORT=1522))(CONNECT_DATA=(SERVICE_NAME=orclpdb)))", cs["Data Source"]);
            Assert.Equal("scott", cs["User ID"]);
            Assert.Equal("ti;ger", cs["Password"]);

            cs.ConnectionString = OracleDb.BuildConnectionString(Parameters("Oracle", "-S", "dbhost", "-d", "orclpdb"));
            Assert.Contains("(PORT=1521)", (string)cs["Data Source"]);

            // Without a server the service name is a net service name for the client to resolve.
            cs.ConnectionString = OracleDb.BuildConnectionString(Parameters("Oracle", "-d", "ORCL"));
            Assert.Equal("ORCL", cs["Data Source"]);
        }

        [Fact]
        public void ARunWithoutOracleEndsInProgramsErrorMessage()
        {
            string dir = Path.Combine(TestConfig.ConfigHome, "oracle-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(InternalDatabaseUpgradeTests.BinDir, "dbdesc.exe") +
                "\" Oracle -S 127.0.0.1 -d orcl -U u -P p -i template.xsl -o out.html");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.WorkingDirectory = dir;
            start.EnvironmentVariables["MONO_THREADS_SUSPEND"] = "coop";
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = dir;
            using (Process p = Process.Start(start))
            {
                string output = p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(120000), "dbdesc hung");

                // Main's -1 is exit code 255; so is Mono's OracleClient pool finalizer failing at
                // exit after a failed Open. The data set was built and the connection tried.
                Assert.Equal(255, p.ExitCode);
                Assert.Contains("dbdesc has encountered an unexpected error.", output);
                Assert.Contains("at Tellavan.dbdescLib.OracleDb.QueryDatabase", output);
                Assert.Contains("OracleConnection.Open", output);
            }
        }
    }
}
