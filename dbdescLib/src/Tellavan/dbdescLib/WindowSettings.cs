/*
 * Loads and stores a window's position and size in a WINDOWSETTINGS table of the Firebird database
 * named by the inherited connectionString. GetWindowLocation reads the row for one window name
 * into a WindowLocationStruct. SaveWindowLocation replaces that row by deleting it and then
 * inserting it again. Each call opens and closes its own connection.
 */
using FirebirdSql.Data.FirebirdClient;

namespace Tellavan.dbdescLib
{
	public sealed class WindowSettings : InternalDatabase
	{
		public WindowSettings()
		{ }

    public struct WindowLocationStruct
    {
      public string WindowName;
      public int x;
      public int y;
      public int width;
      public int height;
    }

    public WindowLocationStruct GetWindowLocation(string windowName)
    {
      string sql = "SELECT posx, posy, width, height FROM WINDOWSETTINGS WHERE WindowName = @WindowName";
      WindowLocationStruct L = new WindowLocationStruct();
      using (FbConnection conn = new FbConnection(connectionString))
      {
        conn.Open();
        using (FbCommand cmd = new FbCommand(sql, conn))
        {
          cmd.Parameters.AddWithValue("@WindowName", windowName);
          using (FbDataReader dr = cmd.ExecuteReader())
          {
            // Only the first matching row is read. If none matches, the default struct is
            // returned, with WindowName null and all four numbers zero.
            if ((dr.HasRows) && (dr.Read()))
            {
              L.WindowName = windowName;
              L.x = dr.GetInt32(0);
              L.y = dr.GetInt32(1);
              L.width = dr.GetInt32(2);
              L.height = dr.GetInt32(3);
            }
            dr.Close();
          }
        }
        conn.Close();
      }

      return L;
    }
    public void SaveWindowLocation(WindowLocationStruct windowLocation)
    {
      string deleteSql = "DELETE FROM WINDOWSETTINGS WHERE WindowName = @WindowName";

      string insertSql = "INSERT INTO WINDOWSETTINGS VALUES (@WindowName, @x, @y, @width, @height)";

      using (FbConnection conn = new FbConnection(this.connectionString))
      {
        conn.Open();
        using (FbCommand deleteCommand = new FbCommand(deleteSql, conn))
        {
          deleteCommand.Parameters.AddWithValue("@WindowName", windowLocation.WindowName);
          deleteCommand.ExecuteNonQuery();
          // The command is reused, so @WindowName stays bound and the insert only adds the four
          // numbers. The VALUES list relies on the table's column order.
          deleteCommand.CommandText = insertSql;
          deleteCommand.Parameters.AddWithValue("@x", windowLocation.x);
          deleteCommand.Parameters.AddWithValue("@y", windowLocation.y);
          deleteCommand.Parameters.AddWithValue("@width", windowLocation.width);
          deleteCommand.Parameters.AddWithValue("@height", windowLocation.height);
          deleteCommand.ExecuteNonQuery();
        }
        conn.Close();
      }
    }
	}
}
