using System;
using System.Data.Common;
using Tellavan.dbdescLib;
using Xunit;

namespace dbdesc.Tests
{
    /// <summary>
    /// The Oracle engine. No Oracle server (nor client library) runs here: what runs is the
    /// connection string and a documenting run that fails at the connection.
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
        public void DocumentingWithoutOracleFailsAtTheConnection()
        {
            TestConfig.UseFreshConfigFolder();
            IDbEngine engine = DbBase.CreateDbEngine(Parameters("Oracle", "-S", "127.0.0.1", "-d", "orcl", "-U", "u", "-P", "p", "-o", "out.html"));
            Assert.IsType<OracleDb>(engine);

            // With no client library Open() cannot load it; with a client but no server Oracle's
            // error comes back as ApplicationException.
            Exception ex = Record.Exception(() => engine.Document());
            Assert.True(ex is DllNotFoundException || ex is ApplicationException, ex.ToString());
            Assert.Contains("OracleConnection.Open", ex.StackTrace + ex.InnerException);
        }
    }
}
