/*
 * Tests the SQL Server side of the library with no real server: connection strings that
 * DbdescParameters.ParseCommandLineArguments builds from console arguments, the
 * ApplicationException from SqlServerDb.QueryDatabase when nothing answers, and server listing
 * through SqlHelper, both from the console program and against a fake UDP responder on the
 * loopback.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Tellavan.dbdescLib;
using Xunit;

namespace dbdesc.Tests
{
    public class SqlServerTests
    {
        private static DbdescParameters Parse(params string[] args)
        {
            return DbdescParameters.ParseCommandLineArguments(args);
        }

        [Fact]
        public void ConnectionStringUsesTheLoginOrATrustedConnection()
        {
            // The semicolon in the password checks that it survives being written into the
            // connection string and parsed back out by SqlConnectionStringBuilder.
            SqlConnectionStringBuilder login = new SqlConnectionStringBuilder(
                Parse("SqlServer", "-S", "host\\SQLEXPRESS", "-d", "Northwind", "-U", "sa", "-P", "pa;ss").ConnectionString);
            Assert.Equal("host\\SQLEXPRESS", login.DataSource);
            Assert.Equal("Northwind", login.InitialCatalog);
            Assert.False(login.IntegratedSecurity);
            Assert.Equal("sa", login.UserID);
            Assert.Equal("pa;ss", login.Password);

            // With -E and no -U, integrated security is on and no user name is set.
            SqlConnectionStringBuilder trusted = new SqlConnectionStringBuilder(
                Parse("SqlServer", "-S", "host", "-d", "Northwind", "-E").ConnectionString);
            Assert.True(trusted.IntegratedSecurity);
            Assert.Equal(string.Empty, trusted.UserID);
        }

        [Fact]
        public void AServerThatDoesNotAnswerIsAnApplicationException()
        {
            // Port 1 on the loopback, given in host,port form, where no server is expected; the
            // two-second timeout keeps the failing connect short.
            DbdescParameters p = Parse("SqlServer", "-S", "127.0.0.1,1", "-d", "db", "-U", "u", "-P", "p", "-o", "out.html");
            SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(p.ConnectionString);
            cs.ConnectTimeout = 2;
            ApplicationException ex = Assert.Throws<ApplicationException>(() => new SqlServerDb(p).QueryDatabase(cs.ConnectionString));
            Assert.IsType<SqlException>(ex.InnerException);
            // QueryDatabase wraps the SqlException and keeps its message unchanged.
            Assert.Equal(ex.InnerException.Message, ex.Message);
        }

        [Fact]
        public void ListServersAsksTheLoopbackAndPrintsNothingWhenNoneAnswers()
        {
            // Nothing may be sent off this machine: the configs the tests run with name the loopback.
            Assert.Equal("127.0.0.1", ConfigurationManager.AppSettings[SqlHelper.BROWSER_ADDRESS_KEY]);
            // The console program reads its own config, so that copy must also name the loopback;
            // a zero exit code with empty output means no server replied.
            string exe = Path.Combine(InternalDatabaseUpgradeTests.BinDir, "dbdesc.exe");
            Assert.Contains("value=\"127.0.0.1\"", File.ReadAllText(exe + ".config"));
            string output;
            Assert.Equal(0, ConsoleTests.RunDbdesc(Path.Combine(TestConfig.ConfigHome, "ls-" + Guid.NewGuid().ToString("N")), "SqlServer -Ls -nologo", out output));
            Assert.Equal(string.Empty, output);
        }

        [Fact]
        public void ListServersReadsTheBrowserReplies()
        {
            using (UdpClient browser = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434)))
            {
                string[] servers = null;
                // Receive below blocks this thread until the request arrives, so the enumeration
                // runs on its own thread and waits there for the replies.
                Thread client = new Thread(() => servers = new SqlHelper().EnumerateSQLServers2());
                client.Start();
                IPEndPoint from = null;
                byte[] request = browser.Receive(ref from);
                Assert.Equal(new byte[] { 0x02 }, request);
                string records = "ServerName;HOST;InstanceName;SQLEXPRESS;IsClustered;No;Version;15.0.2000.5;tcp;1433;;" +
                    "ServerName;HOST;InstanceName;MSSQLSERVER;IsClustered;No;Version;16.0.1000.6;tcp;1434;np;\\\\HOST\\pipe\\sql\\query;;";
                // This reply starts with byte 0x05, then the record text's length low byte first
                // (a length of 300 gives 0x2C, 0x01), then the ASCII records.
                byte[] reply = new byte[3 + records.Length];
                reply[0] = 0x05;
                reply[1] = (byte)(records.Length & 0xFF);
                reply[2] = (byte)(records.Length >> 8);
                Encoding.ASCII.GetBytes(records, 0, records.Length, reply, 3);
                browser.Send(reply, reply.Length, from);
                // The same reply is sent twice, yet the expected list holds each server only once.
                browser.Send(reply, reply.Length, from);
                browser.Send(new byte[] { 0x07, 0x00 }, 2, from);
                client.Join();
                // MSSQLSERVER is listed as the bare host name and a named instance as
                // HOST\SQLEXPRESS, in an order that differs from the records' order.
                Assert.Equal(new string[] { "HOST", "HOST\\SQLEXPRESS" }, servers);
            }
        }
    }
}
