/*
 * Reads and replaces the list of extended property names kept in the EXDEF table of the internal
 * Firebird database, using the connection string the base constructor builds. Reading returns
 * names sorted by NAME. Saving deletes every row and then inserts the new names, all in one
 * transaction.
 */
using System;
using System.Collections;
using FirebirdSql.Data.FirebirdClient; 

namespace Tellavan.dbdescLib
{
	/// <summary>
	/// Summary description for CustomExtendedProperties.
	/// </summary>
	public class CustomExtendedProperties : InternalDatabase
	{
		// Select Extended Definitions
		private const string SQL_GET_EX_DEFINITIONS	= @"SELECT NAME FROM EXDEF ORDER BY NAME";

		public CustomExtendedProperties() : base()
		{
		}

		/// <summary>
		/// Returns an empty list when EXDEF has no rows.
		/// </summary>
		public ArrayList GetExtendedPropertiesList()
		{
			ArrayList exPropList = new ArrayList();
			using (FbConnection conn = new FbConnection(this.connectionString))
			{
				conn.Open();
                using (FbCommand command = new FbCommand(SQL_GET_EX_DEFINITIONS, conn))
                {
                    using (FbDataReader reader = command.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                exPropList.Add(reader.GetString(0));
                            }

                        }
                        reader.Close();
                    }
                }
				conn.Close();
			}
			return exPropList;
		}
		public void SaveExtendedProperties(string[] exDef)
		{
			using (FbConnection conn = new FbConnection(this.connectionString))
			{
				conn.Open();
                // The delete and the inserts share this transaction. If any statement throws,
                // Commit is never reached, so disposing the uncommitted transaction rolls back and
                // the old rows stay.
                using (FbTransaction transaction = conn.BeginTransaction())
                {

                    string sql = "DELETE FROM EXDEF";
                    using (FbCommand command = new FbCommand(sql, conn, transaction))
                    {
                        command.ExecuteNonQuery();
                    }

                    sql = "INSERT INTO EXDEF VALUES (@pName);";
                    // The length 150 matches the varchar(150) NAME column of EXDEF.
                    FbParameter pName = new FbParameter("@pName", FbDbType.VarChar, 150);

                    using (FbCommand command = new FbCommand(sql, conn, transaction))
                    {
                        command.Parameters.Add(pName);
                        string propValue = string.Empty;
                        for (int i = 0; i < exDef.Length; i++)
                        {
                            propValue = exDef[i].Trim();
                            // Blank or whitespace-only names such as "  " are skipped, while
                            // duplicates are inserted as given. A null element throws at Trim.
                            if (propValue.Length > 0)
                            {
                                command.Parameters[0].Value = exDef[i].Trim();
                                command.ExecuteNonQuery();
                            }
                        }
                        command.Dispose();
                        transaction.Commit();
                    }
                }
				conn.Close();
			}
		}

	}
}
