/*
 * Saves and loads, in a Firebird database, which object ids are selected for each profile, server
 * and database, and remembers the last profile used for each server and database. The connection
 * string comes from the InternalDatabase base class. A save runs in a fixed order: DumpStart opens
 * a connection and a transaction and clears old rows, SaveRecord inserts one row per object inside
 * that transaction, and DumpEnd commits and closes. Reads and deletes open their own short-lived
 * connections. The constructors that take a server and database load the saved selections into
 * ObjectStateData at once.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;

namespace Tellavan.dbdescLib
{
	public class ObjectState : InternalDatabase
	{
		#region sql statements
		const string SQL_DELETE_DATA = "DELETE FROM OBJECTS WHERE PROFILE=@pProfile AND SERVER=@pServer AND DB=@pDatabase";
		const string SQL_SAVE_DATA = "INSERT INTO OBJECTS VALUES (@pProfile, @pServer, @pDatabase, @pObjectId, @pSelected);";
		const string SQL_GET_DATA = "SELECT OBJECT_ID, SELECTED FROM OBJECTS WHERE PROFILE= @pProfile AND SERVER=@pServer AND DB=@pDatabase;";
		const string SQL_GET_LASTPROFILE = "SELECT Profile FROM LASTPROFILE WHERE SERVER = @pServer AND DB = @pDatabase";
		#endregion

		FbConnection cnx;
		FbTransaction tran;
		string serverName, dbName, currentProfile;
		/// <summary>
		/// Maps int object id to the raw SELECTED column value; filled by GetObjectState.
		/// </summary>
		Hashtable objectStateData;

		#region Public repties
		public string ServerName
		{
			get {return serverName;}
			set {serverName = value;}
		} // ServerName
		
		public string DbName
		{
			get {return dbName;}
			set {dbName = value;}
		} // DbName
		
		public string CurrentProfile
		{
			get {return currentProfile;}
			// Only this setter trims; the constructors store the profile name as given.
			set {currentProfile = value.Trim();}
		} // CurrentProfile

		public Hashtable ObjectStateData
		{
			get {return objectStateData;}
		} // ObjectStateData
		#endregion

		public ObjectState()
		{
			serverName = string.Empty;
			dbName = string.Empty;
			currentProfile = string.Empty;
		}

		public ObjectState(string server, string database, string profileName) : this()
		{
			serverName = server;
			dbName = database;
			currentProfile = profileName;
			GetObjectState();
		} // ctor
		
		/// <summary>
		/// Does not chain to the default constructor, but sets all three fields itself, using the
		/// stored last profile, or "" if there is none.
		/// </summary>
		public ObjectState(string server, string database)
		{
			serverName = server;
			dbName = database;
			currentProfile = GetLastProfileUsed(server, database);
			GetObjectState();
		} // ctor
		
		/// <summary>
		/// Must come before SaveRecord and DumpEnd, because it creates the connection and
		/// transaction they share.
		/// </summary>
		public void DumpStart()
		{
			cnx = new FbConnection(connectionString);
			cnx.Open();
			tran = cnx.BeginTransaction();
			// Removing the old rows first makes the following inserts replace the saved set
			// instead of adding to it.
			string sql = SQL_DELETE_DATA;
			using (FbCommand cmd = new FbCommand(sql, cnx))
			{
				cmd.Transaction = tran;
				cmd.Parameters.Add(Param("@pProfile", currentProfile));
				cmd.Parameters.Add(Param("@pServer", serverName));
				cmd.Parameters.Add(Param("@pDatabase", dbName));
				cmd.ExecuteNonQuery();
			}
			// lastprofile used
			sql = "DELETE FROM LASTPROFILE WHERE SERVER = @pServer AND DB = @pDatabase";
			using (FbCommand cmd = new FbCommand(sql, cnx))
			{
				cmd.Transaction = tran;
				cmd.Parameters.Add(Param("@pServer", serverName));
				cmd.Parameters.Add(Param("@pDatabase", dbName));
				cmd.ExecuteNonQuery();
			}
			// After the delete above, exactly one last-profile row is left for this server and
			// database.
			sql = "INSERT INTO LASTPROFILE VALUES(@pServer, @pDatabase, @pProfile);";
			using (FbCommand cmd = new FbCommand(sql, cnx))
			{
				cmd.Transaction = tran;
				cmd.Parameters.Add(Param("@pServer", serverName));
				cmd.Parameters.Add(Param("@pDatabase", dbName));
				cmd.Parameters.Add(Param("@pProfile", currentProfile));
				cmd.ExecuteNonQuery();
			}
		} // DumpStart

		public void SaveRecord(int objectId, bool selected)
		{
			string sql = SQL_SAVE_DATA;
			// Runs on the open connection and transaction from DumpStart, so nothing is stored
			// until DumpEnd commits.
			FbCommand cmd = new FbCommand(sql, cnx);
			try
			{
				cmd.Transaction = tran;
				cmd.Parameters.Add(Param("@pProfile", currentProfile));
				cmd.Parameters.Add(Param("@pServer", serverName));
				cmd.Parameters.Add(Param("@pDatabase", dbName));
				cmd.Parameters.Add(Param("@pObjectId", objectId));
				cmd.Parameters.Add(Param("@pSelected", selected ? 1 : 0));
				cmd.ExecuteNonQuery();
			} finally
			{
				if (cmd != null)
					cmd.Dispose();
			}
		} // SaveRecord

		public void DumpEnd()
		{
			// Commits every SaveRecord insert together with the deletes done in DumpStart.
			tran.Commit();
			tran.Dispose();
			cnx.Close();
			cnx.Dispose();
		} // DumpEnd

		/// <summary>
		/// Uses its arguments, not the object's fields, and the results hold each distinct profile
		/// once.
		/// </summary>
		public ArrayList GetProfiles(string server, string database)
		{
			ArrayList al = new ArrayList();
			string sql = "SELECT DISTINCT PROFILE FROM OBJECTS WHERE SERVER = @pServer AND DB = @pDatabase";
			using (FbConnection cnx = new FbConnection(connectionString))
			{
				cnx.Open();
				using (FbCommand cmd = new FbCommand(sql, cnx))
				{
					cmd.Parameters.Add(Param("@pServer", server));
					cmd.Parameters.Add(Param("@pDatabase", database));
					using (FbDataReader dr = cmd.ExecuteReader())
					{
						if (dr.HasRows)
						{
							while (dr.Read())
							{
								string profile = dr.GetString(0);
								// Blank or whitespace-only profile names are left out.
								if (profile.Trim().Length > 0)
									al.Add(profile);
							}
						}
						dr.Close();
					}
				}
				cnx.Close();
			}
			return al;
		} // GetProfiles

		public void Delete()
		{
			// delete last profile used reg
			string lastProfile = "DELETE FROM LASTPROFILE WHERE SERVER = @pServer AND DB = @pDatabase AND PROFILE = @pProfile;";
			string sql = "DELETE FROM OBJECTS WHERE SERVER = @pServer AND DB = @pDatabase AND PROFILE = @pProfile;";
			using (FbConnection cnx = new FbConnection(connectionString))
			{
				cnx.Open();
				using (FbCommand cmd = new FbCommand(sql, cnx))
				{
					cmd.Parameters.Add(Param("@pServer", serverName));
					cmd.Parameters.Add(Param("@pDatabase", dbName));
					cmd.Parameters.Add(Param("@pProfile", currentProfile));
					cmd.ExecuteNonQuery();
				}
				// The last-profile row is removed only when it names the current profile.
				using (FbCommand cmd = new FbCommand(lastProfile, cnx))
				{
					cmd.Parameters.Add(Param("@pServer", serverName));
					cmd.Parameters.Add(Param("@pDatabase", dbName));
					cmd.Parameters.Add(Param("@pProfile", currentProfile));
					cmd.ExecuteNonQuery();
				}
			}
		} // Delete

		#region private routines
		private static FbParameter Param(string name, object value)
		{
			// A null value becomes "", so a null server, database or profile matches rows stored
			// with empty strings.
			return new FbParameter(name, value ?? string.Empty);
		} // Param

		private string GetLastProfileUsed(string server, string database)
		{
			object p = null;
			using (FbConnection cnx = new FbConnection(connectionString))
			{
				cnx.Open();
				using (FbCommand cmd = new FbCommand(SQL_GET_LASTPROFILE, cnx))
				{
					cmd.Parameters.Add(new FbParameter("@pServer", server));
					cmd.Parameters.Add(new FbParameter("@pDatabase", database));
					p = cmd.ExecuteScalar();
				}
				cnx.Close();
			}
			// No LASTPROFILE row gives a null scalar, which is turned into "".
			if (p == null)
				return string.Empty;
			return (string) p;
		} // GetLastProfileUsed

		private void GetObjectState()
		{
			objectStateData = new Hashtable();
			string sql = SQL_GET_DATA;
			using (FbConnection cnx = new FbConnection(connectionString))
			{
				cnx.Open();
				using (FbCommand cmd = new FbCommand(sql, cnx))
				{
					cmd.Parameters.Add(Param("@pProfile", currentProfile));
					cmd.Parameters.Add(Param("@pServer", serverName));
					cmd.Parameters.Add(Param("@pDatabase", dbName));
					using (IDataReader dr = cmd.ExecuteReader())
					{
						while (dr.Read())
						{
							int id = Convert.ToInt32(dr["OBJECT_ID"]);
							// If an object id appears more than once, the first row read is kept.
							if (!objectStateData.ContainsKey(id))
							{
								objectStateData.Add(id, dr["SELECTED"]);
							}
						}
						dr.Close();
					}
				}
				cnx.Close();
			}
		}

		#endregion
	} // class
} // ns
