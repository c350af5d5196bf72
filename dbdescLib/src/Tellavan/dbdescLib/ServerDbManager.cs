/*
 * Keeps per-engine server lists, saved server credentials and per-server database lists in a
 * Firebird database, using a connection string copied once from an InternalDatabase instance. Each
 * public static method opens its own connection, runs parameterized SQL and closes it, and no
 * transaction spans calls. SERVERS rows are matched through UPPER(SERVER) against a trimmed,
 * upper-cased name, but they store the name in its original case. DATABASES rows are keyed by the
 * upper-cased, trimmed server name compared directly. Passwords pass through
 * DbdescParameters.Encrypt on write and DbdescParameters.Decrypt on read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using FirebirdSql.Data.FirebirdClient;

namespace Tellavan.dbdescLib
{
    public class ServerDbManager : InternalDatabase
    {
        /// <summary>
        /// Shared by every static method below; it is set only by the static constructor.
        /// </summary>
        private static string connectionString;

        /// <summary>
        /// Runs once before first use, building a throwaway InternalDatabase just to read its
        /// connection string, so the static methods need no instance.
        /// </summary>
        static ServerDbManager()
        {
            InternalDatabase IntDb = new InternalDatabase();
            connectionString = IntDb.connectionString;
        }

        /// <summary>
        /// ExecuteScalar yields the first column of the first matching row, or null when no row
        /// matches, which makes the result false. Example: " srv1 " is sent as "SRV1", matches a
        /// stored "Srv1", and then passes the case-insensitive comparison.
        /// </summary>
        private static bool ExistServer(DbEngines engine, string server)
        {
            Object val = null;
            string sqlSelect = "SELECT SERVER FROM SERVERS WHERE DBENGINE = @pDbEngine AND UPPER(SERVER) = @pSERVER";

            using (FbConnection conn = new FbConnection(connectionString))
            {
                conn.Open();

                using (FbCommand cmd = new FbCommand(sqlSelect, conn))
                {
                    cmd.Parameters.Add("@pDbEngine", (Int32)engine);
                    cmd.Parameters.Add("@pServer", server.Trim().ToUpperInvariant());

                    val = cmd.ExecuteScalar();
                }

                conn.Close();
            }

            // The stored name must equal the trimmed input ignoring case.
            return (val != null && val != DBNull.Value && String.Equals(val.ToString(), server.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Removes every server for the engine, and with them their stored user, password and
        /// authentication flag, because those live in the same rows.
        /// </summary>
        public static void ClearServerList(DbEngines engine)
        {
            string sqlDelete = "DELETE FROM SERVERS WHERE DBENGINE = @pDbEngine";

            using (FbConnection conn = new FbConnection(connectionString))
            {
                conn.Open();

                using (FbCommand cmd = new FbCommand(sqlDelete, conn))
                {
                    cmd.Parameters.Add("@pDbEngine", (Int32)engine);

                    cmd.ExecuteNonQuery();
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Adds only names not already present, so existing rows keep their credentials. New rows
        /// get an empty user and password and the flag '0'. Names are stored trimmed but in their
        /// original case. A null array throws at serverList.Length, and an empty one inserts
        /// nothing.
        /// </summary>
        public static void FillServerList(DbEngines engine, string[] serverList) 
        {
            string sqlInsert = "INSERT INTO SERVERS VALUES (@pDbEngine, @pServer, '', '', '0')";
            FbParameter[] param = new FbParameter[] 
            {
                new FbParameter("@pDbEngine", (Int32)engine),
                new FbParameter("@pServer", String.Empty)
            };

            using (FbConnection conn = new FbConnection(connectionString))
            {
                conn.Open();

                using (FbCommand cmd = new FbCommand(sqlInsert, conn))
                {
                    cmd.Parameters.Add(param[0]);
                    cmd.Parameters.Add(param[1]);

                    for (int i = 0; i < serverList.Length; i++)
                    {
                        // ExistServer opens a separate connection for each name.
                        if (! ExistServer(engine, serverList[i]))
                        {
                            // Only this parameter's value changes between executions; the engine
                            // parameter keeps its value.
                            cmd.Parameters["@pServer"].Value = serverList[i].Trim();

                            cmd.ExecuteNonQuery();
                        }
                    }
                }

                conn.Close();
            }
        }

        public static void UpdateServerCredentials(DbEngines engine, string server, string user, string password, bool useWindowsAuthentication)
        {
            string sqlInsert = "INSERT INTO SERVERS VALUES (@pDbEngine, @pServer, @pUser, @pPassword, @pUseWindowsAuthentication)";
            string sqlUpdate = "UPDATE SERVERS SET DB_USER = @pUser, PASSWORD2 = @pPassword, USEWINDOWSAUTHENTICATION = @pUseWindowsAuthentication WHERE DBENGINE = @pDbEngine AND UPPER(SERVER) = @pServer";

            // This lookup runs outside the try below, so its Firebird errors reach the caller
            // unwrapped.
            bool exists = ExistServer(engine, server);

            string cmdText = (exists ? sqlUpdate : sqlInsert);
            // The UPDATE matches through UPPER(SERVER), so it needs the upper-cased name, while
            // the INSERT stores the trimmed original case. Example: with "Srv1" stored, " srv1 "
            // updates using "SRV1". A new " MyHost " is inserted as "MyHost".
            string defEstacion = (exists ? server.Trim().ToUpperInvariant() : server.Trim());

            // Firebird errors reach the caller as an ApplicationException, as in the engines.
            try
            {
                using (FbConnection conn = new FbConnection(connectionString))
                {
                    conn.Open();

                    using (FbCommand cmd = new FbCommand(cmdText, conn))
                    {
                        cmd.Parameters.Add("@pDbEngine", (Int32)engine);
                        cmd.Parameters.Add("@pServer", defEstacion);
                        cmd.Parameters.Add("@pUser", user);
                        cmd.Parameters.Add("@pPassword", DbdescParameters.Encrypt(password));
                        // Stored as the character '1' or '0', which GetServerCredentials reads
                        // back as a string.
                        cmd.Parameters.Add("@pUseWindowsAuthentication", (useWindowsAuthentication ? '1' : '0'));

                        cmd.ExecuteNonQuery();
                    }

                    conn.Close();
                }
            }
            catch (FbException ex)
            {
                throw new ApplicationException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns false and leaves the outputs as empty strings and false when no row matches.
        /// Only the first matching row is read.
        /// </summary>
        public static bool GetServerCredentials(DbEngines engine, string server, out string user, out string password, out bool useWindowsAuthentication)
        {
            bool result = false;
            user = String.Empty;
            password = String.Empty;
            useWindowsAuthentication = false;

            string cmsText = "SELECT DB_USER, PASSWORD2, USEWINDOWSAUTHENTICATION FROM SERVERS WHERE DBENGINE = @pDbEngine AND UPPER(SERVER) = @pServer";

            using (FbConnection conn = new FbConnection(connectionString))
            {
                conn.Open();

                using (FbCommand cmd = new FbCommand(cmsText, conn))
                {
                    cmd.Parameters.Add("@pDbEngine", (Int32)engine);
                    // Upper-cases with the current culture before trimming, whereas ExistServer
                    // uses ToUpperInvariant.
                    cmd.Parameters.Add("@pServer", server.ToUpper().Trim());

                    using (FbDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows && reader.Read())
                        {
                            result = true;
                            user = reader.GetString(0);
                            password = DbdescParameters.Decrypt(reader.GetString(1));
                            // Only the exact string "1" gives true; any other stored value gives
                            // false.
                            useWindowsAuthentication = (reader.GetString(2).Equals("1") ? true : false);

                            // Strips any NUL characters left in the decrypted text before the
                            // password is returned.
                            password = password.Replace("\0", String.Empty);

                        }

                        reader.Close();
                    }
                }

                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Returns names as stored, in their original case, or an empty list when the engine has
        /// none.
        /// </summary>
        public static List<string> GetServers(DbEngines engine)
        {
            List<string> result = new List<string>();

            string cmsText = "SELECT SERVER FROM SERVERS WHERE DBENGINE = @pDbEngine";

            using (FbConnection conn = new FbConnection(connectionString))
            {
                conn.Open();

                using (FbCommand cmd = new FbCommand(cmsText, conn))
                {
                    cmd.Parameters.Add("@pDbEngine", (Int32)engine);

                    using (FbDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                result.Add(reader.GetString(0));
                            }
                        }

                        reader.Close();
                    }
                }

                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Replaces the whole cached list for one server: it deletes the existing rows, then
        /// inserts each entry untrimmed and without removing duplicates. An empty array just clears
        /// the list. No transaction is opened here, so the delete and each insert run as separate
        /// statements.
        /// </summary>
        public static void FillDbList(DbEngines engine, string server, string[] databases)
        {
            string sqlDelete = "DELETE FROM DATABASES WHERE DBENGINE = @pDbEngine AND SERVER = @pServer";
            string sqlInsert = "INSERT INTO DATABASES VALUES (@pDbEngine, @pServer, @pDatabase)";
            FbParameter[] param = new FbParameter[] 
            {
                new FbParameter("@pDbEngine", (Int32)engine),
                new FbParameter("@pServer", server.ToUpper().Trim()),
                new FbParameter("@pDatabase", String.Empty)
            };

            using (FbConnection conn = new FbConnection(connectionString))
            {
                conn.Open();

                using (FbCommand cmdDelete = new FbCommand(sqlDelete, conn))
                {
                    // The same parameter objects are shared by both commands, so the server key is
                    // identical for the delete and the inserts; a parameter belongs to one command
                    // at a time, so the delete releases them before the inserts take them.
                    cmdDelete.Parameters.Add(param[0]);
                    cmdDelete.Parameters.Add(param[1]);

                    cmdDelete.ExecuteNonQuery();
                    cmdDelete.Parameters.Clear();
                }

                using (FbCommand cmdInsert = new FbCommand(sqlInsert, conn))
                {
                    cmdInsert.Parameters.Add(param[0]);
                    cmdInsert.Parameters.Add(param[1]);
                    cmdInsert.Parameters.Add(param[2]);

                    for (int i = 0; i < databases.Length; i++)
                    {
                        cmdInsert.Parameters["@pDatabase"].Value = databases[i];

                        cmdInsert.ExecuteNonQuery();
                    }
                }

                conn.Close();
            }
        }

        /// <summary>
        /// The result is an empty list when nothing was stored for this engine and server. Example:
        /// "  db-host " is looked up as "DB-HOST", the key FillDbList wrote.
        /// </summary>
        public static List<string> GetDbList(DbEngines engine, string server)
        {
            List<string> result = new List<string>();
            string cmsText = "SELECT DB_NAME FROM DATABASES WHERE DBENGINE = @pDbEngine AND SERVER = @pServer";

            using (FbConnection conn = new FbConnection(connectionString))
            {
                conn.Open();

                using (FbCommand cmd = new FbCommand(cmsText, conn))
                {
                    cmd.Parameters.Add("@pDbEngine", (Int32)engine);
                    cmd.Parameters.Add("@pServer", server.ToUpper().Trim());

                    using (FbDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                result.Add(reader.GetString(0));
                            }
                        }

                        reader.Close();
                    }
                }

                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Deletes only the cached database names for one server; the server's SERVERS row and its
        /// credentials stay.
        /// </summary>
        public static void ClearDbList(DbEngines engine, string server)
        {
            string sqlDelete = "DELETE FROM DATABASES WHERE DBENGINE = @pDbEngine AND SERVER = @pSERVER";

            using (FbConnection conn = new FbConnection(connectionString))
            {
                conn.Open();

                using (FbCommand cmd = new FbCommand(sqlDelete, conn))
                {
                    cmd.Parameters.Add("@pDbEngine", (Int32)engine);
                    cmd.Parameters.Add("@pServer", server.ToUpper().Trim());

                    cmd.ExecuteNonQuery();
                }

                conn.Close();
            }
        }
    }
}
