using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Tellavan.dbdescLib
{
    /// <summary>
    /// Lists the SQL Server instances on the network by asking the SQL Server Browser service
    /// (SQL Server Resolution Protocol, UDP 1434), as SqlDataSourceEnumerator does on Windows.
    /// </summary>
    public class SqlHelper
    {
        /// <summary>
        /// appSettings key of the address asked (the program's .config file); without it, the
        /// local network's broadcast address.
        /// </summary>
        public const string BROWSER_ADDRESS_KEY = "SqlBrowserAddress";
        private const string DEFAULT_BROWSER_ADDRESS = "255.255.255.255";
        private const int BROWSER_PORT = 1434;
        private const int REPLY_WAIT_MS = 2000;
        private const byte CLNT_BCAST_EX = 0x02;
        private const byte SVR_RESP = 0x05;

        /// <summary>
        /// Sends one CLNT_BCAST_EX request and gathers the replies that arrive within a couple of
        /// seconds: one "server\instance" per instance ("server" for the default instance),
        /// sorted, without repeats. No reply gives an empty array.
        /// </summary>
        public string[] EnumerateSQLServers2()
        {
            string address = ConfigurationManager.AppSettings[BROWSER_ADDRESS_KEY];
            if (string.IsNullOrEmpty(address))
                address = DEFAULT_BROWSER_ADDRESS;

            List<string> servers = new List<string>();
            using (UdpClient udp = new UdpClient(AddressFamily.InterNetwork))
            {
                udp.EnableBroadcast = true;
                udp.Send(new byte[] { CLNT_BCAST_EX }, 1, new IPEndPoint(IPAddress.Parse(address), BROWSER_PORT));
                DateTime deadline = DateTime.UtcNow.AddMilliseconds(REPLY_WAIT_MS);
                while (true)
                {
                    int left = (int)(deadline - DateTime.UtcNow).TotalMilliseconds;
                    if (left <= 0 || !udp.Client.Poll(left * 1000, SelectMode.SelectRead))
                        break;
                    IPEndPoint from = null;
                    byte[] reply;
                    try
                    {
                        reply = udp.Receive(ref from);
                    }
                    catch (SocketException)
                    {
                        // Windows reports an ICMP "port unreachable" of a host without the
                        // Browser service as a failed receive; other hosts may still answer.
                        continue;
                    }
                    foreach (string server in ParseReply(reply))
                    {
                        if (!servers.Contains(server))
                            servers.Add(server);
                    }
                }
            }
            servers.Sort(StringComparer.OrdinalIgnoreCase);
            return servers.ToArray();
        }

        /// <summary>
        /// SVR_RESP: 0x05, a little-endian length, then records such as
        /// "ServerName;HOST;InstanceName;SQLEXPRESS;IsClustered;No;Version;15.0.2000.5;tcp;1433;;",
        /// each a list of name;value pairs ended by ";;".
        /// </summary>
        private static List<string> ParseReply(byte[] reply)
        {
            List<string> servers = new List<string>();
            if (reply.Length < 3 || reply[0] != SVR_RESP)
                return servers;
            int length = Math.Min(reply[1] | (reply[2] << 8), reply.Length - 3);
            string text = Encoding.ASCII.GetString(reply, 3, length);
            foreach (string record in text.Split(new string[] { ";;" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = record.Split(';');
                string serverName = null, instanceName = null;
                for (int i = 0; i + 1 < parts.Length; i += 2)
                {
                    if (parts[i] == "ServerName")
                        serverName = parts[i + 1];
                    else if (parts[i] == "InstanceName")
                        instanceName = parts[i + 1];
                }
                if (string.IsNullOrEmpty(serverName) || instanceName == null)
                    continue;
                servers.Add(instanceName.Length == 0 || instanceName == "MSSQLSERVER" ? serverName : serverName + "\\" + instanceName);
            }
            return servers;
        }
    }
}
