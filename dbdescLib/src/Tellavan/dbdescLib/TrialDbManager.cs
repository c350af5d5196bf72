/*
 * Tracks use in the DBDESC table. Check looks up the install date stored for the current
 * application version, increments a generation counter and returns the whole days elapsed. On the
 * first run it inserts a row dated now instead. The connection string is copied once, in the
 * static constructor, from a new InternalDatabase.
 */
using System;
using FirebirdSql.Data.FirebirdClient;

namespace Tellavan.dbdescLib{
	public class TrialDbManager : InternalDatabase{
		private static string connectionString;
		static TrialDbManager(){
			var db = new InternalDatabase();
			connectionString = db.connectionString;
		}
		public static int Check(){
			const string sel = "SELECT INSTALL_DATE FROM DBDESC WHERE VERSION = @pVersion";
			// Having no WHERE clause, this increments GENERATE_COUNT on every row. It runs before
			// Insert, so a first-run row starts at 0.
			const string upd = "UPDATE DBDESC SET GENERATE_COUNT = GENERATE_COUNT + 1";
			object obj = null;
			using ( var cn = new FbConnection(connectionString) ){
				cn.Open();
				using ( var cmd = new FbCommand(sel, cn) ){
					cmd.Parameters.Add("@pVersion", HelperClass.GetAppVersion(false));
					obj = cmd.ExecuteScalar();
				}
				using ( var cmd = new FbCommand(upd, cn) ){
					cmd.ExecuteNonQuery();
				}
				cn.Close();
			}
			if ( null == obj || obj == System.DBNull.Value ){
				Insert();
				return 0;
			}else{
				// TimeSpan.Days truncates, so a date stored 36 hours ago gives 1.
				return DateTime.UtcNow.Subtract(System.Convert.ToDateTime(obj)).Days;
			}
		}
		private static void Insert(){
			const string str = "INSERT INTO DBDESC (VERSION, INSTALL_DATE, GENERATE_COUNT) VALUES (@pVersion, @pInstallDate, 0)";
			using ( var cn = new FbConnection(connectionString) ){
				cn.Open();
				using ( var cmd = new FbCommand(str, cn) ){
					cmd.Parameters.Add("@pVersion", HelperClass.GetAppVersion(false));
					cmd.Parameters.Add("@pInstallDate", DateTime.UtcNow);
					cmd.ExecuteNonQuery();
				}
				cn.Close();
			}
		}
	}
}
