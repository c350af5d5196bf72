/*
 * Reads the schema of a Firebird database into a DataSet for documentation, and writes object
 * descriptions back into its system tables. QueryDatabase is the main path: it builds the DataSet
 * with CreateDataSet, loads the per-object selection into objects2Document, probes the connection,
 * then on one open connection calls the private Get* loaders chosen by the dbdParams flags, each
 * filling or updating named tables of the shared ds through the shared cnx. Afterwards it trims
 * padding from names and can clear definition texts. GetObjects and GetSubObjects serve a browsing
 * view with their own connections, handing table copies out through OnObjectRetrieved and
 * OnSubObjectRetrieved, while UpdateExtendedProperty runs one UPDATE built from the constants.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

using FirebirdSql.Data.FirebirdClient;

namespace Tellavan.dbdescLib
{
    /// <summary>
    /// Firebird engine: the SQL for reading comes from sqlTable, while the four UPDATE templates
    /// below are held here as format strings.
    /// </summary>
    public sealed class FbDb : DbBase, IDbEngine
    {

        #region UPDATE  desc

        /// <summary>
        /// Table update query
        /// </summary>
        private const string SQL_EX_TABLES = "UPDATE RDB$RELATIONS SET RDB$DESCRIPTION = '{0}' WHERE RDB$RELATION_NAME = '{1}' AND RDB$SYSTEM_FLAG = 0 AND RDB$VIEW_BLR IS NULL";

        /// <summary>
        /// Views update query
        /// </summary>
        private const string SQL_EX_VIEWS = "UPDATE RDB$RELATIONS SET RDB$DESCRIPTION = '{0}' WHERE RDB$RELATION_NAME = '{1}'";

        /// <summary>
        /// SP update query
        /// </summary>
        private const string SQL_EX_SPS = "UPDATE RDB$PROCEDURES SET RDB$DESCRIPTION = '{0}' WHERE RDB$PROCEDURE_NAME = '{1}'";

        /// <summary>
        /// Columns update query
        /// </summary>
        private const string SQL_EX_FIELDS = "UPDATE RDB$RELATION_FIELDS SET RDB$RELATION_FIELDS.RDB$DESCRIPTION = '{0}' WHERE RDB$RELATION_NAME = '{1}' AND RDB$FIELD_NAME='{2}'";
        
        #endregion

        /// <summary>
        /// Result DataSet shared by QueryDatabase and every private loader; it is replaced on each
        /// QueryDatabase call.
        /// </summary>
        DataSet ds;
        /// <summary>
        /// Connection the private loaders use; QueryDatabase assigns it in its using blocks, so the
        /// loaders only work while that block holds it open.
        /// </summary>
        FbConnection cnx;

        /// <summary>
        /// Named SQL texts such as "SQL_GETTABLES" or "SQL_O_GETVIEWS", looked up by key and cast
        /// to string at each use.
        /// </summary>
        private Hashtable sqlTable;

        public FbDb(DbdescParameters dbdParams)
        {
            // The key is the first two characters of the runtime class name, so for FbDb the query
            // set "Fb" is loaded; renaming the class changes which set is found.
            sqlTable = HelperClass.GetSQLTable(this.GetType().Name.Substring(0, 2));
            this.dbdParams = dbdParams;
        }

        /// <summary>
        /// Fills a fresh DataSet from one query and returns its first table, so the whole result is
        /// loaded into memory.
        /// </summary>
        public DataTable GetTableRows(int numRows, string schema, string fromTable)
        {
            DataSet ds = new DataSet();
            // The name is trimmed and each double quote doubled so it stays one quoted identifier;
            // for example my"t becomes "my""t" in the statement.
            string sql = string.Format("SELECT * FROM \"{1}\"", numRows, fromTable.Trim().Replace("\"", "\"\"")); 
            using (FbConnection cnx = new FbConnection(dbdParams.ConnectionString))
            {
                FbDataAdapter da = new FbDataAdapter(sql, cnx);
                // The adapter is given a closed connection, so Fill opens and closes it itself.
                da.Fill(ds);
            }
            return ds.Tables[0];
        }

        /// <summary>
        /// The parent name plays no part; the call is forwarded with the other three values.
        /// </summary>
        public void GetSubObjects(string propertyName, int parentId, string parentName, string parentType)
        {
            GetSubObjects(propertyName, parentId, parentType);
        }

        /// <summary>
        /// Only a parent type of "Tables" does anything; any other type returns without a query or
        /// an event.
        /// </summary>
        public void GetSubObjects(string propertyName, int parentId, string parentType)
        {
            if (parentType == "Tables")
            {
                using (FbConnection cnx = new FbConnection(dbdParams.ConnectionString))
                {

                    DbBase.Report("Retrieving columns...");

                    cnx.Open();

                    DataSet ds = new DataSet();
                    // The parent id is formatted into the column query, so the stored text must
                    // hold a {0} placeholder.
                    string sql = string.Format((string)sqlTable["SQL_O_GETFIELDS"], parentId);

                    FbDataAdapter da = new FbDataAdapter(sql, cnx);
                    da.Fill(ds, "Columns");
                    // The id column is added after the fill and is not read from the database.
                    ds.Tables["Columns"].Columns.Add("id");

                    cnx.Close();

                    for (int i = 0; i < ds.Tables["Columns"].Rows.Count; i++)
                    {
                        // Each id is the string hash of the column's name, so two columns with the
                        // same name in a result get the same id.
                        ds.Tables["Columns"].Rows[i]["id"] = Convert.ToString(ds.Tables["Columns"].Rows[i]["name"]).GetHashCode();
                    }
                    // Listeners get a copy, so changes they make do not reach this local table.
                    OnSubObjectRetrieved(ds.Tables["Columns"].Copy());

                    DbBase.Report("");
                }
            }
        }

        /// <summary>
        /// Returns an empty list, so callers get no database choice from this engine.
        /// </summary>
        public List<string> GetDatabasesList()
        {
            return new List<string>();
        }

        /// <summary>
        /// Runs three independent blocks, each on its own connection, and raises OnObjectRetrieved
        /// three times: tables, then views, then stored procedures.
        /// </summary>
        public void GetObjects(string extendedPropertyName)
        {
            using (FbConnection cnx = new FbConnection(dbdParams.ConnectionString))
            {
                DbBase.Report("Retrieving tables...");

                cnx.Open();

                DataSet ds = new DataSet();
                string sql = string.Empty;
                
                FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_O_GETTABLES"], cnx);
                da.Fill(ds, "Tables");

                // Adds a string schema column that no step fills, so every value stays DBNull.
                ds.Tables["Tables"].Columns.Add("schema", typeof(string), "");

                // Holds the count of documented columns per table, filled from the SQL_U_COLUMNS
                // reader below.
                ds.Tables["Tables"].Columns.Add("COLUMNS_DOCUMENTED", typeof(System.Int32));

                // Making full_name the primary key is what lets Rows.Find look a table up by name
                // in the reader loop; the fill fails here if two rows share a full_name.
                ds.Tables["Tables"].Constraints.Add("PK_TABLES", ds.Tables["Tables"].Columns["full_name"], true);

                try
                {
                    // The property name is formatted into the count query at {0}.
                    sql = (string)sqlTable["SQL_U_COLUMNS"];
                    sql = string.Format(sql, extendedPropertyName);
                    using (FbCommand cmd = new FbCommand(sql, cnx))
                    {
                        using (FbDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.HasRows)
                            {
                                while (dr.Read())
                                {
                                    string tableName = dr.GetString(0);
                                    int totalDocumentedColumns = dr.GetInt32(1);
                                    // A reader row whose table name has no match in the table list
                                    // is skipped, so such tables keep DBNull as their count.
                                    DataRow row = ds.Tables["Tables"].Rows.Find(tableName);
                                    if (row != null)
                                    {
                                        row["COLUMNS_DOCUMENTED"] = totalDocumentedColumns;
                                        // Accepting after each update keeps the rows unmodified,
                                        // so the copy handed out carries no pending changes.
                                        ds.AcceptChanges();
                                    }
                                }
                            }
                            dr.Close();
                        }
                    }
                }
                catch (FbException)
                {
                    // On any Firebird error from the count query every table gets -1, which keeps
                    // a failed count apart from 0 and from a missing count (DBNull).
                    for (int i = 0; i < ds.Tables["Tables"].Rows.Count; i++)
                    {
                        ds.Tables["Tables"].Rows[i]["COLUMNS_DOCUMENTED"] = -1;
                    }
                    ds.AcceptChanges();
                }

                // The connection was opened above and is closed here before the event; the using
                // block would also dispose it.
                if (cnx != null && cnx.State != System.Data.ConnectionState.Closed)
                {
                    cnx.Close();
                }
                OnObjectRetrieved(ds.Tables["Tables"].Copy());
            }
            using (FbConnection cnx = new FbConnection(dbdParams.ConnectionString))
            {
                DbBase.Report("Retrieving views...");

                DataSet ds = new DataSet();

                cnx.Open();

                FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_O_GETVIEWS"], cnx);
                da.Fill(ds, "Views");

                cnx.Close();

                ds.Tables["Views"].Columns.Add("schema", typeof(string), "");
                // An Int32 id column, filled below and not read from the database.
                ds.Tables["Views"].Columns.Add("id", System.Type.GetType("System.Int32"));

                for (int i = 0; i < ds.Tables["Views"].Rows.Count; i++)
                {
                    // Each view's id is the hash of "dbdesc" joined to FULL_NAME, the same
                    // prefix-and-hash formula GetViews applies to VIEW_NAME for ObjectId.
                    ds.Tables["Views"].Rows[i]["id"] = String.Concat("dbdesc", (string)ds.Tables["Views"].Rows[i]["FULL_NAME"]).GetHashCode();
                }

                ds.Tables["Views"].AcceptChanges();
                OnObjectRetrieved(ds.Tables["Views"].Copy());
            }
 
            //SP
            using (FbConnection cnx = new FbConnection(dbdParams.ConnectionString))
            {
                DbBase.Report("Retrieving stored procedures...");

                cnx.Open();
                DataSet ds = new DataSet();
                FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_O_GETSPS"], cnx);
                da.Fill(ds, "Stored procedures");

                cnx.Close();

                // Stored procedures also get the schema column, left DBNull as for tables and
                // views.
                ds.Tables["Stored procedures"].Columns.Add("schema", typeof(string), "");
                OnObjectRetrieved(ds.Tables["Stored procedures"].Copy());
            }
        }

        /// <summary>
        /// Chooses one UPDATE from the object types, fills it with the new description and names,
        /// and runs it on a fresh connection; unknown types write nothing.
        /// </summary>
        public void UpdateExtendedProperty(string propertyName, string newValue, string oldValue,
            string schemaName, string mainObjectType, string mainObjectName, string subObjectType, string subObjectName)
        {
            string sql = string.Empty;

            switch (mainObjectType)
            {
                case "Tables":
                    // The description passes through PrepareString2Db, while the name is trimmed
                    // and each single quote doubled, so O'Neil is written as O''Neil inside the
                    // literal.
                    sql = string.Format(FbDb.SQL_EX_TABLES, PrepareString2Db(newValue), mainObjectName.Trim().Replace("'", "''"));
                    break;
                case "Views":
                    sql = string.Format(FbDb.SQL_EX_VIEWS, PrepareString2Db(newValue), mainObjectName.Trim().Replace("'", "''"));
                    break;
                case "Stored procedures":
                    sql = string.Format(FbDb.SQL_EX_SPS, PrepareString2Db(newValue), mainObjectName.Trim().Replace("'", "''"));
                    break;
            }

            // A column target replaces whatever statement the switch chose, so a column of any
            // main object type goes to the field update with the main name as relation.
            if (subObjectType == "Columns")
            {
                sql = string.Format(SQL_EX_FIELDS, PrepareString2Db(newValue), mainObjectName.Trim().Replace("'", "''"), subObjectName.Trim().Replace("'", "''"));
            }

            // An empty statement means neither the main type nor the sub type matched, so the
            // method returns without opening a connection.
            if (sql.Length == 0)
            {
                return;
            }
            using (FbConnection cnx = new FbConnection(dbdParams.ConnectionString))
            {
                cnx.Open();
                using (FbCommand cmd = new FbCommand(sql, cnx))
                {
                    // The affected row count is not read, so a name that matches no row ends
                    // silently with nothing changed.
                    cmd.ExecuteNonQuery();
                }
                cnx.Close();
            }
        }

        /// <summary>
        /// Needs cnx open and a Database table with a row 0 in ds, which QueryDatabase supplies by
        /// calling this first on its open connection.
        /// </summary>
        private void GetDatabaseLevelInfo()
        {
            using (FbCommand cmd = new FbCommand((string)sqlTable["SQL_GETDBDESCRIPTION"], cnx))
            {
                object oDesc = cmd.ExecuteScalar();
                // A DBNull description leaves the existing DESCRIPTION value in place; otherwise
                // the value is written and accepted so the row shows no change.
                if (oDesc != System.DBNull.Value)
                {
                    ds.Tables["Database"].Rows[0]["DESCRIPTION"] = (string)oDesc;
                    ds.Tables["Database"].AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Loads the table list into TABLE_ELEMENT, then RemoveObjectsFromTable filters that table
        /// using its ObjectId column.
        /// </summary>
        private void GetTables()
        {
            DbBase.Report(DbBase.STR_RPT_DOCUMENTINGTABLES);

            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETTABLES"], cnx);
            da.Fill(ds, DbBase.TABLE_ELEMENT);
            RemoveObjectsFromTable(ref ds, DbBase.TABLE_ELEMENT, "ObjectId");
        }

        private void GetFields()
        {
            DbBase.Report(DbBase.STR_RPT_DOCUMENTINGFIELDS);

            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETFIELDS"], cnx);
            // FTYPE and FSUBTYPE are added before the fill so the raw type codes from the query
            // land in them; FixDataTypes reads and then removes both.
            ds.Tables[DbBase.FIELD_ELEMENT].Columns.Add("FTYPE");
            ds.Tables[DbBase.FIELD_ELEMENT].Columns.Add("FSUBTYPE");
            // Constraints are off while fields load and are filtered; turning them back on below
            // throws if any remaining row breaks a constraint of the shared DataSet.
            ds.EnforceConstraints = false;
            da.Fill(ds, DbBase.FIELD_ELEMENT);
            RemoveObjectsFromTable(ref ds, DbBase.FIELD_ELEMENT, "TableId");

            ds.EnforceConstraints = true;
            // Runs after constraints are back on, so type names are fixed only on the rows that
            // stayed.
            FixDataTypes(DbBase.FIELD_ELEMENT);
        }

        /// <summary>
        /// Rewrites DATA_TYPE for each row from its type codes and zeroes the length of every
        /// non-character type, then drops the code columns; the table must hold FTYPE and FSUBTYPE,
        /// so calling it twice on one table fails.
        /// </summary>
        private void FixDataTypes(string table)
        {
            for (int i = 0; i < ds.Tables[table].Rows.Count; i++)
            {
                // FTYPE must not be DBNull, as Convert.ToInt32 throws on it; a DBNull FSUBTYPE
                // counts as 0.
                int ftype = Convert.ToInt32(ds.Tables[table].Rows[i]["FTYPE"]);
                int fsubtype = ds.Tables[table].Rows[i]["FSUBTYPE"] != System.DBNull.Value ? Convert.ToInt32(ds.Tables[table].Rows[i]["FSUBTYPE"]) : 0;
                bool isNumeric = false;
                bool skipProcessing = false;
                // Codes 7, 8 and 16 set a name and mark the row numeric; 37 and 14 set a character
                // name; any other code keeps the name from the query for the Pascal-case step.
                switch (ftype)
                {
                    case 7: // Short
                        isNumeric = true;
                        skipProcessing = true;
                        ds.Tables[table].Rows[i]["DATA_TYPE"] = "Smallint";
                        break;
                    case 8: // Long
                        isNumeric = true;
                        skipProcessing = true;
                        ds.Tables[table].Rows[i]["DATA_TYPE"] = "Integer";
                        break;
                    case 16: //Int64
                        isNumeric = true;
                        skipProcessing = true;
                        ds.Tables[table].Rows[i]["DATA_TYPE"] = "Int64";
                        break;
                    case 37: //Varchar
                        skipProcessing = true;
                        ds.Tables[table].Rows[i]["DATA_TYPE"] = "Varchar";
                        break;
                    case 14: //Char
                        skipProcessing = true;
                        ds.Tables[table].Rows[i]["DATA_TYPE"] = "Char";
                        break;
                }

                // A numeric code can still be overridden by its subtype: FTYPE 7 with FSUBTYPE 2
                // ends as Decimal, FTYPE 8 with FSUBTYPE 1 as Numeric, and FTYPE 8 with FSUBTYPE 0
                // stays Integer.
                if (isNumeric)
                {
                    switch (fsubtype)
                    {
                        case 1:
                            skipProcessing = true;
                            ds.Tables[table].Rows[i]["DATA_TYPE"] = "Numeric";
                            break;
                        case 2:
                            skipProcessing = true;
                            ds.Tables[table].Rows[i]["DATA_TYPE"] = "Decimal";
                            break;
                    }
                }
                if (!skipProcessing)
                {
                    //Convert to Pascal-Case
                    string originalDataType = (string)ds.Tables[table].Rows[i]["DATA_TYPE"];
                    // Only names longer than one character change, e.g. "DOUBLE" becomes "Double"
                    // and "BLOB" becomes "Blob"; a one-letter name is kept as it is.
                    if (originalDataType.Length > 1)
                    {
                        originalDataType = String.Concat(originalDataType[0], (originalDataType.Substring(1).ToLower()));
                        ds.Tables[table].Rows[i]["DATA_TYPE"] = originalDataType;
                    }
                }
                // Exactly "Varchar" and "Char" keep their maximum length; every other type gets 0,
                // so an unmapped name still carrying padding, such as "Blob " with a space, also
                // gets 0.
                if ((string)ds.Tables[table].Rows[i]["DATA_TYPE"] != "Varchar" && (string)ds.Tables[table].Rows[i]["DATA_TYPE"] != "Char")
                {
                    ds.Tables[table].Rows[i]["CHARACTER_MAXIMUM_LENGTH"] = 0;
                }
            }
            ds.Tables[table].Columns.Remove("FTYPE");
            ds.Tables[table].Columns.Remove("FSUBTYPE");
        }

        /// <summary>
        /// Loads primary-key rows and filters them by TableId with constraints off, then turns
        /// checking back on, which throws if a kept row breaks a constraint.
        /// </summary>
        private void GetPK()
        {
            DbBase.Report(DbBase.STR_RPT_DOCUMENTINGPK);

            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETPK"], cnx);
            ds.EnforceConstraints = false;
            da.Fill(ds, DbBase.PK_ELEMENT);
            RemoveObjectsFromTable(ref ds, DbBase.PK_ELEMENT, "TableId");
            ds.EnforceConstraints = true;
        }

        /// <summary>
        /// Same load, TableId filter and constraint switch as the primary keys, for foreign keys.
        /// </summary>
        private void GetFK()
        {
            DbBase.Report(DbBase.STR_RPT_DOCUMENTINGFK);

            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETFK"], cnx);
            ds.EnforceConstraints = false;
            da.Fill(ds, DbBase.FK_ELEMENT);
            RemoveObjectsFromTable(ref ds, DbBase.FK_ELEMENT, "TableId");
            ds.EnforceConstraints = true;
        }

        /// <summary>
        /// Same pattern for indexed fields, filtered by TableId into IX_ELEMENT.
        /// </summary>
        private void GetIX()
        {
            DbBase.Report(DbBase.STR_RPT_DOCUMENTINGIX);

            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETINDEXEDFIELDS"], cnx);
            ds.EnforceConstraints = false;
            da.Fill(ds, DbBase.IX_ELEMENT);
            RemoveObjectsFromTable(ref ds, IX_ELEMENT, "TableId");
            ds.EnforceConstraints = true;
        }

        /// <summary>
        /// Loads triggers like the other table-level loaders, then maps the stored trigger codes to
        /// readable event names.
        /// </summary>
        private void GetTriggers()
        {
            DbBase.Report(DbBase.STR_RPT_DOCUMENTINGTRIGGERS);

            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETTRIGGERS"], cnx);
            ds.EnforceConstraints = false;
            da.Fill(ds, DbBase.TRIGGER_ELEMENT);
            RemoveObjectsFromTable(ref ds, TRIGGER_ELEMENT, "TableId");
            try
            {
                // Turning checks back on throws if any kept trigger row breaks a constraint of the
                // DataSet.
                ds.EnforceConstraints = true;
            }
            catch (Exception)
            {
                // Triggers that break the constraints are left out, and the rest is documented.
                ds.Tables[DbBase.TRIGGER_ELEMENT].Clear();
                // By this point Clear has removed every trigger row, so this second switch has no
                // trigger rows to check.
                ds.EnforceConstraints = true;
            }
            for (int i = 0; i < ds.Tables[DbBase.TRIGGER_ELEMENT].Rows.Count; i++)
            {
                string triggerType = (string)ds.Tables[DbBase.TRIGGER_ELEMENT].Rows[i]["TRIGGER_TYPE"];
                // The code is matched after trimming trailing spaces, so "PRE_STORE" padded with
                // blanks still becomes "Before Insert"; a code outside the six cases is written
                // back as read, padding included.
                switch (triggerType.TrimEnd())
                {
                    case "PRE_STORE":
                        triggerType = "Before Insert";
                        break;
                    case "POST_STORE":
                        triggerType = "After Insert";
                        break;
                    case "PRE_MODIFY":
                        triggerType = "Before Update";
                        break;
                    case "POST_MODIFY":
                        triggerType = "After Update";
                        break;
                    case "PRE_ERASE":
                        triggerType = "Before Delete";
                        break;
                    case "POST_ERASE":
                        triggerType = "After Delete";
                        break;
                }
                ds.Tables[DbBase.TRIGGER_ELEMENT].Rows[i]["TRIGGER_TYPE"] = triggerType;
            }
            // Accepting keeps the renamed trigger rows from showing as modified.
            ds.Tables[DbBase.TRIGGER_ELEMENT].AcceptChanges();
        }

        private void GetCK()
        {
            DbBase.Report(DbBase.STR_RPT_DOCUMENTINGCK);

            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETCK"], cnx);
            ds.EnforceConstraints = false;
            da.Fill(ds, DbBase.CK_ELEMENT);
            RemoveObjectsFromTable(ref ds, CK_ELEMENT, "TableId");
            ds.EnforceConstraints = true;
        }

        /// <summary>
        /// Loads table dependencies and drops the rows of tables excluded in objects2Document,
        /// instead of calling RemoveObjectsFromTable.
        /// </summary>
        private void GetTableDependencies()
        {
            DbBase.Report(DbBase.STR_RPT_DOCUMENTINGTABLESDEPENDENCIES);

            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETABLES_DEPENDENCIES"], cnx);
            ds.EnforceConstraints = false;
            da.Fill(ds, DbBase.TABLE_DEPENDENCIES_ELEMENT);

            //Remove not documented objects
            for (int i = ds.Tables[DbBase.TABLE_DEPENDENCIES_ELEMENT].Rows.Count - 1; i >= 0; i--)
            {
                int id = Convert.ToInt32(ds.Tables[DbBase.TABLE_DEPENDENCIES_ELEMENT].Rows[i]["TableId"]);
                // A row goes only when its TableId is in the map with value 0; an id missing from
                // the map is kept, e.g. a map {5: 0, 6: 1} drops rows of table 5 and keeps those
                // of 6 and 7. The map value must be a boxed int for the cast.
                if (this.objects2Document.ContainsKey(id) && (int)this.objects2Document[id] == 0)
                {
                    ds.Tables[DbBase.TABLE_DEPENDENCIES_ELEMENT].Rows.RemoveAt(i);
                }
            }
            ds.Tables[DbBase.TABLE_DEPENDENCIES_ELEMENT].AcceptChanges();
            ds.EnforceConstraints = true;
        }

        /// <summary>
        /// Loads views, gives each an ObjectId, then filters the list by that id.
        /// </summary>
        private void GetViews()
        {
            DbBase.Report(DbBase.STR_RPT_DOCUMENTINGVIEWS);

            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETVIEWS"], cnx);

            da.Fill(ds, DbBase.VIEW_ELEMENT);
            // Added without a type, so the column holds strings and the hash is stored as its
            // text.
            ds.Tables[DbBase.VIEW_ELEMENT].Columns.Add("ObjectId");
            for (int i = 0; i < ds.Tables[DbBase.VIEW_ELEMENT].Rows.Count; i++)
            {
                // The hash is of "dbdesc" joined to VIEW_NAME as read, before RTrimFields trims
                // trailing padding from the name.
                ds.Tables[DbBase.VIEW_ELEMENT].Rows[i]["ObjectId"] = String.Concat("dbdesc", (string)ds.Tables[DbBase.VIEW_ELEMENT].Rows[i]["VIEW_NAME"]).GetHashCode();
            }
            RemoveObjectsFromTable(ref ds, DbBase.VIEW_ELEMENT, "ObjectId");
        }

        /// <summary>
        /// Runs one parameterized query per view and builds each view-field row by hand, then fixes
        /// the type names as for table fields.
        /// </summary>
        private void GetViewFields()
        {
            DbBase.Report(DbBase.STR_RPT_DOCUMENTINGVIEWFIELDS);

            // The code columns must exist before rows are added, because values 3 and 4 of each
            // reader row are stored in them.
            ds.Tables[DbBase.VIEWFIELD_ELEMENT].Columns.Add("FTYPE");
            ds.Tables[DbBase.VIEWFIELD_ELEMENT].Columns.Add("FSUBTYPE");

            FbCommand cmd = new FbCommand((string)sqlTable["SQL_GETVIEWFIELDS"], cnx);
            // The parameter is added once and its value replaced for each view, so the same
            // command serves every view.
            cmd.Parameters.Add("@pViewName", string.Empty);
            for (int i = 0; i < ds.Tables[DbBase.VIEW_ELEMENT].Rows.Count; i++)
            {
                string view_name = (string)ds.Tables[DbBase.VIEW_ELEMENT].Rows[i]["VIEW_NAME"];

                cmd.Parameters[0].Value = view_name;
                object oValue = null;
                using (FbDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.HasRows)
                    {
                        // Reader values are taken by position 0 to 9, so their order must match
                        // the column order of SQL_GETVIEWFIELDS.
                        while (dr.Read())
                        {
                            DataRow row = ds.Tables[DbBase.VIEWFIELD_ELEMENT].NewRow();
                            row["VIEW_NAME"] = view_name;
                            row["OBJECT_NAME"] = dr.GetValue(0);
                            row["COLUMN_NAME"] = dr.GetValue(1);
                            row["DATA_TYPE"] = dr.GetValue(2);
                            row["FTYPE"] = dr.GetValue(3);
                            row["FSUBTYPE"] = dr.GetValue(4);
                            row["CHARACTER_MAXIMUM_LENGTH"] = dr.GetValue(5);
                            oValue = dr.GetValue(6);
                            // DBNull precision and scale become 0, so the row never holds DBNull
                            // for either.
                            row["PREC"] = (oValue == System.DBNull.Value) ? 0 : oValue;
                            oValue = dr.GetValue(7);
                            row["SCALE"] = (oValue == System.DBNull.Value) ? 0 : oValue;
                            row["COLUMN_DESCRIPTION"] = dr.GetValue(8);
                            row["IS_NULLABLE"] = dr.GetValue(9);
                            //Fix OBJECT_TYPE
                            if (ds.Tables.Contains(DbBase.TABLE_ELEMENT) && ds.Tables[DbBase.TABLE_ELEMENT].Rows.Contains(row["OBJECT_NAME"]))
                            {
                                row["OBJECT_TYPE"] = "TABLE";
                            }
                            else if (ds.Tables[DbBase.VIEW_ELEMENT].Rows.Contains(row["OBJECT_NAME"]))
                            {
                                row["OBJECT_TYPE"] = "VIEW";
                            }
                            ds.Tables[DbBase.VIEWFIELD_ELEMENT].Rows.Add(row);
                        }
                    }
                }
            }
            // Maps the view-field type codes and removes the two code columns added above.
            FixDataTypes(DbBase.VIEWFIELD_ELEMENT);
        }

        /// <summary>
        /// Marks each view dependency as "TABLE" when its object is in the table list, "VIEW" when
        /// in the view list, otherwise an empty string; tables are checked first.
        /// </summary>
        private void GetViewDependencies()
        {
            string table_type = string.Empty;
            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETVIEWS_TABLES"], cnx);
            da.Fill(ds, DbBase.VIEW_DEPENDENCIES_ELEMENT);
            table_type = string.Empty;
            for (int i = 0; i < ds.Tables[DbBase.VIEW_DEPENDENCIES_ELEMENT].Rows.Count; i++)
            {
                table_type = string.Empty;
                string object_name = (string)ds.Tables[DbBase.VIEW_DEPENDENCIES_ELEMENT].Rows[i]["OBJECT_NAME"];
                if (ds.Tables[DbBase.TABLE_ELEMENT].Rows.Contains(object_name))
                {
                    table_type = "TABLE";
                }
                else
                    if (ds.Tables[DbBase.VIEW_ELEMENT].Rows.Contains(object_name))
                    {
                        table_type = "VIEW";
                    }
                ds.Tables[DbBase.VIEW_DEPENDENCIES_ELEMENT].Rows[i]["OBJECT_TYPE"] = table_type;
            }
        }

        /// <summary>
        /// Loads stored procedures and filters them by ObjectId.
        /// </summary>
        private void GetStoredProcedures()
        {
            DbBase.Report(DbBase.STR_RPT_DOCUMENTINGSP);

            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETSPS"], cnx);
            da.Fill(ds, DbBase.SP_ELEMENT);
            RemoveObjectsFromTable(ref ds, DbBase.SP_ELEMENT, "ObjectId");
        }

        /// <summary>
        /// The raw dependency rows are typed later in QueryDatabase, after generators have loaded.
        /// </summary>
        private void GetSpDependencies()
        {
            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETSPS_DEPENDENCIES"], cnx);
            da.Fill(ds, DbBase.SP_DEPENDENCIES_ELEMENT);
        }

        /// <summary>
        /// Loads the user-defined functions that BuildUDF_Definitions later turns into declaration
        /// texts.
        /// </summary>
        private void GetUDF()
        {
            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETUDF"], cnx);
            da.Fill(ds, DbBase.UDF_ELEMENT);
        }

        /// <summary>
        /// Fills the parameter rows per function; BuildUDF_Definitions reads their FIELD_TYPE and
        /// MECHANISM.
        /// </summary>
        private void GetUDFDependencies()
        {
            DbBase.Report(DbBase.STR_RPT_DOCUMENTINGUDF);

            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETUDF_PARAMETERS"], cnx);
            da.Fill(ds, DbBase.UDF_PARAMETER_ELEMENT);
        }

        private void GetUDT()
        {
            DbBase.Report(DbBase.STR_RPT_DOCUMENTINGUDT);

            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETUDT"], cnx);
            //LENGTH is reserved because must be renamed to FIELD_LENGTH
            ds.Tables[DbBase.UDT_ELEMENT].Columns["LENGTH"].ColumnName = "FIELD_LENGTH";
            // The adapter maps result columns by name, so while renamed the column takes a result
            // column named FIELD_LENGTH; the rename back gives readers the LENGTH name.
            da.Fill(ds, DbBase.UDT_ELEMENT);
            ds.Tables[DbBase.UDT_ELEMENT].Columns["FIELD_LENGTH"].ColumnName = "LENGTH";
        }

        private void GetGenerators()
        {
            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETGENERATORS"], cnx);
            da.Fill(ds, DbBase.GEN_ELEMENT);
            // The primary key on GEN_NAME is what lets QueryDatabase find generators with
            // Rows.Contains; adding it fails if two rows share a name.
            ds.Tables[DbBase.GEN_ELEMENT].Constraints.Add("PK_GEN", ds.Tables[DbBase.GEN_ELEMENT].Columns["GEN_NAME"], true);
        }

        /// <summary>
        /// Loads roles into ROLE_ELEMENT; no filter is applied.
        /// </summary>
        private void GetUsers()
        {
            FbDataAdapter da = new FbDataAdapter((string)sqlTable["SQL_GETROLES"], cnx);
            da.Fill(ds, DbBase.ROLE_ELEMENT);
        }

        /// <summary>
        /// Returns the filled DataSet; each call replaces ds, so a DataSet returned earlier is not
        /// changed by the next run.
        /// </summary>
        internal override DataSet QueryDatabase(string connectionString)
        {
            ds = CreateDataSet();
            // objects2Document maps object ids to a flag for this server and database;
            // GetTableDependencies drops tables whose flag is 0.
            ObjectState os = new ObjectState(this.dbdParams.Server, this.dbdParams.DatabaseName);
            this.objects2Document = os.ObjectStateData;
            DbBase.Report(DbBase.STR_RPT_CONECTING);
            //Check database access
            try
            {
                // Opening and closing once checks access; a Firebird error is rethrown as
                // ApplicationException carrying only the message, before any loader runs.
                using (cnx = new FbConnection(connectionString))
                {
                    cnx.Open();
                    cnx.Close();
                }
            }
            catch (FbException ex)
            {
                throw new ApplicationException(ex.Message);
            }

            //Fetch processed objects
            using (cnx = new FbConnection(connectionString))
            {
                cnx.Open();

                // Runs whatever the flags say, so the Database row gets its description on every
                // call.
                GetDatabaseLevelInfo();
                string type = string.Empty;
                if (this.dbdParams.DocumentTables)
                {
                    GetTables();
                    // Fields follow tables, and the key, index, trigger and check loaders follow
                    // fields, all under the table flag.
                    GetFields();
                    if (this.dbdParams.DocumentPK)
                    {
                        GetPK();
                    }
                    if (this.dbdParams.DocumentFK)
                    {
                        GetFK();
                    }
                    if (this.dbdParams.DocumentIX)
                    {
                        GetIX();
                    }
                    if (this.dbdParams.DocumentTriggers)
                    {
                        GetTriggers();
                    }
                    if (this.dbdParams.DocumentCK)
                    {
                        GetCK();
                    }
                    // Dependencies are loaded whenever tables are, with no flag of their own.
                    GetTableDependencies();
                }
                if (this.dbdParams.DocumentViews)
                {
                    GetViews();
                    // Constraints are turned off before the view fields and view dependencies are
                    // added, and neither of those methods turns them back on.
                    ds.EnforceConstraints = false;
                    GetViewFields();
                    GetViewDependencies();
                }
                if (this.dbdParams.DocumentSP)
                {
                    GetStoredProcedures();
                    GetSpDependencies();
                }
                if (this.dbdParams.DocumentUDF)
                {
                    GetUDF();
                    GetUDFDependencies();
                    // Needs both the function rows and their parameter rows loaded first.
                    BuildUDF_Definitions();
                }
                if (this.dbdParams.DocumentUDT)
                {
                    GetUDT();
                }
                if (this.dbdParams.DocumentGenerators)
                {
                    GetGenerators();
                }
                if (this.dbdParams.DocumentUsers)
                {
                    GetUsers();
                }
                // Typing the SP dependencies waits until here so that generators, when documented,
                // are already loaded and keyed.
                if (this.dbdParams.DocumentSP)
                {

                    for (int i = 0; i < ds.Tables[DbBase.SP_DEPENDENCIES_ELEMENT].Rows.Count; i++)
                    {
                        type = string.Empty;
                        string object_name = (string)ds.Tables[DbBase.SP_DEPENDENCIES_ELEMENT].Rows[i]["OBJECT_NAME"];
                        // Each list is checked with Contains because its flag may have skipped it;
                        // order decides ties, so a name found among both tables and views is typed
                        // "TABLE", and a name found nowhere gets an empty string.
                        if (ds.Tables.Contains(TABLE_ELEMENT) &&  ds.Tables[DbBase.TABLE_ELEMENT].Rows.Contains(object_name))
                        {
                            type = "TABLE";
                        }
                        else
                            if (ds.Tables.Contains(VIEW_ELEMENT) && ds.Tables[DbBase.VIEW_ELEMENT].Rows.Contains(object_name))
                            {
                                type = "VIEW";
                            }
                            else
                                if (ds.Tables.Contains(GEN_ELEMENT) && ds.Tables[DbBase.GEN_ELEMENT].Rows.Contains(object_name))
                                {
                                    type = "GEN";
                                }
                                else
                                    if (ds.Tables.Contains(SP_ELEMENT) && ds.Tables[DbBase.SP_ELEMENT].Rows.Contains(object_name))
                                    {
                                        // The type written is the value of SP_ELEMENT, not a fixed
                                        // word like the other cases.
                                        type = DbBase.SP_ELEMENT;
                                    }
                        ds.Tables[DbBase.SP_DEPENDENCIES_ELEMENT].Rows[i]["OBJECT_TYPE"] = type;
                    }
                }
                cnx.Close();
            }

            // Trimming works on the DataSet alone, after the connection is closed.
            RTrimFields();

            if (!dbdParams.DocumentObjectDefinitions)
            {
                // Only the definition texts are cleared; the object rows stay.
                RemoveObjectDefinitions();
            }

            return ds;
        }

        /// <summary>
        /// Sets trigger, view and stored-procedure definitions to DBNull in each of those tables
        /// that exists; no AcceptChanges follows, so the rows stay marked modified.
        /// </summary>
        private void RemoveObjectDefinitions()
        {
            if (ds.Tables.Contains(DbBase.TRIGGER_ELEMENT))
            {
                for (int i = 0; i < ds.Tables[DbBase.TRIGGER_ELEMENT].Rows.Count; i++)
                {
                    ds.Tables[DbBase.TRIGGER_ELEMENT].Rows[i]["TRIGGER_DEFINITION"] = System.DBNull.Value;
                }
            }
            if (ds.Tables.Contains(DbBase.VIEW_ELEMENT))
            {
                for (int i = 0; i < ds.Tables[DbBase.VIEW_ELEMENT].Rows.Count; i++)
                {
                    ds.Tables[DbBase.VIEW_ELEMENT].Rows[i]["VIEW_DEFINITION"] = System.DBNull.Value;
                }
            }
            if (ds.Tables.Contains(DbBase.SP_ELEMENT))
            {
                for (int i = 0; i < ds.Tables[DbBase.SP_ELEMENT].Rows.Count; i++)
                {
                    ds.Tables[DbBase.SP_ELEMENT].Rows[i]["SP_DEFINITION"] = System.DBNull.Value;
                }
            }
        }
        
        /// <summary>
        /// Builds a DECLARE EXTERNAL FUNCTION text for each function. Of that function's own
        /// parameter rows, row 0 supplies the RETURNS type and mechanism, and rows from index 1
        /// supply the argument list, each followed by ", ".
        /// </summary>
        private void BuildUDF_Definitions()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < ds.Tables[DbBase.UDF_ELEMENT].Rows.Count; i++)
            {
                // A new builder per function keeps one definition from running into the next.
                sb = new StringBuilder();
                // The filter picks the current function's parameter rows by name, so DefaultView
                // indexes below count only that function's rows.
                ds.Tables[DbBase.UDF_PARAMETER_ELEMENT].DefaultView.RowFilter = "FUNCTION_NAME = '" + (string)ds.Tables[DbBase.UDF_ELEMENT].Rows[i]["UDF_NAME"] + "'";
                sb.Append("DECLARE EXTERNAL FUNCTION \"");
                sb.Append(ds.Tables[DbBase.UDF_ELEMENT].Rows[i]["UDF_NAME"] + "\"");
                sb.Append(Environment.NewLine);
                // For parameter rows [INTEGER BY VALUE, CSTRING(80), INTEGER] the text is the
                // quoted name, a line "CSTRING(80), INTEGER, ", then "RETURNS INTEGER BY VALUE",
                // then the entry-point and module line.
                for (int j = 1; j < ds.Tables[DbBase.UDF_PARAMETER_ELEMENT].DefaultView.Count; j++)
                {
                    sb.Append(ds.Tables[DbBase.UDF_PARAMETER_ELEMENT].DefaultView[j]["FIELD_TYPE"] + ", ");
                }
                sb.Append(Environment.NewLine);
                sb.Append("RETURNS ");
                // Reading row 0 throws if the filter found no parameter rows for this function.
                sb.Append(ds.Tables[DbBase.UDF_PARAMETER_ELEMENT].DefaultView[0]["FIELD_TYPE"]);
                sb.Append(" ");
                sb.Append(ds.Tables[DbBase.UDF_PARAMETER_ELEMENT].DefaultView[0]["MECHANISM"]);
                sb.Append(Environment.NewLine);
                sb.Append("ENTRY_POINT '");
                sb.Append(ds.Tables[DbBase.UDF_ELEMENT].Rows[i]["ENTRYPOINT"]);
                sb.Append("' MODULE NAME '");
                sb.Append(ds.Tables[DbBase.UDF_ELEMENT].Rows[i]["MODULENAME"]);
                sb.Append("';");
                ds.Tables[DbBase.UDF_ELEMENT].Rows[i]["UDF_DEFINITION"] = sb.ToString();
            }
        }

        /// <summary>
        /// Trims the trailing padding from name and text columns of every table the flags loaded;
        /// each cast needs a non-null string, and only MECHANISM is checked for DBNull first.
        /// </summary>
        private void RTrimFields()
        {
            if (this.dbdParams.DocumentTables)
            {
                for (int i = 0; i < ds.Tables[DbBase.TABLE_ELEMENT].Rows.Count; i++)
                {
                    ds.Tables[DbBase.TABLE_ELEMENT].Rows[i]["TABLE_NAME"] = ((string)ds.Tables[DbBase.TABLE_ELEMENT].Rows[i]["TABLE_NAME"]).TrimEnd();
                }
                for (int i = 0; i < ds.Tables[DbBase.FIELD_ELEMENT].Rows.Count; i++)
                {
                    ds.Tables[DbBase.FIELD_ELEMENT].Rows[i]["TABLE_NAME"] = ((string)ds.Tables[DbBase.FIELD_ELEMENT].Rows[i]["TABLE_NAME"]).TrimEnd();
                    ds.Tables[DbBase.FIELD_ELEMENT].Rows[i]["COLUMN_NAME"] = ((string)ds.Tables[DbBase.FIELD_ELEMENT].Rows[i]["COLUMN_NAME"]).TrimEnd();
                    ds.Tables[DbBase.FIELD_ELEMENT].Rows[i]["DATA_TYPE"] = ((string)ds.Tables[DbBase.FIELD_ELEMENT].Rows[i]["DATA_TYPE"]).TrimEnd();
                    ds.Tables[DbBase.FIELD_ELEMENT].Rows[i]["IS_NULLABLE"] = ((string)ds.Tables[DbBase.FIELD_ELEMENT].Rows[i]["IS_NULLABLE"]).TrimEnd();
                }
                if (this.dbdParams.DocumentPK)
                {
                    for (int i = 0; i < ds.Tables[DbBase.PK_ELEMENT].Rows.Count; i++)
                    {
                        ds.Tables[DbBase.PK_ELEMENT].Rows[i]["TABLE_NAME"] = ((string)ds.Tables[DbBase.PK_ELEMENT].Rows[i]["TABLE_NAME"]).TrimEnd();
                        ds.Tables[DbBase.PK_ELEMENT].Rows[i]["COLUMN_NAME"] = ((string)ds.Tables[DbBase.PK_ELEMENT].Rows[i]["COLUMN_NAME"]).TrimEnd();
                    }
                }
                if (this.dbdParams.DocumentIX)
                {
                    for (int i = 0; i < ds.Tables[DbBase.IX_ELEMENT].Rows.Count; i++)
                    {
                        ds.Tables[DbBase.IX_ELEMENT].Rows[i]["TABLE_NAME"] = ((string)ds.Tables[DbBase.IX_ELEMENT].Rows[i]["TABLE_NAME"]).TrimEnd();
                        ds.Tables[DbBase.IX_ELEMENT].Rows[i]["COLUMN_NAME"] = ((string)ds.Tables[DbBase.IX_ELEMENT].Rows[i]["COLUMN_NAME"]).TrimEnd();
                    }
                }
                if (this.dbdParams.DocumentFK)
                {
                    for (int i = 0; i < ds.Tables[DbBase.FK_ELEMENT].Rows.Count; i++)
                    {
                        ds.Tables[DbBase.FK_ELEMENT].Rows[i]["TABLE_NAME"] = ((string)ds.Tables[DbBase.FK_ELEMENT].Rows[i]["TABLE_NAME"]).TrimEnd();
                        ds.Tables[DbBase.FK_ELEMENT].Rows[i]["FK_NAME"] = ((string)ds.Tables[DbBase.FK_ELEMENT].Rows[i]["FK_NAME"]).TrimEnd();
                        ds.Tables[DbBase.FK_ELEMENT].Rows[i]["COLUMN_NAME"] = ((string)ds.Tables[DbBase.FK_ELEMENT].Rows[i]["COLUMN_NAME"]).TrimEnd();
                        ds.Tables[DbBase.FK_ELEMENT].Rows[i]["REFERENCE"] = ((string)ds.Tables[DbBase.FK_ELEMENT].Rows[i]["REFERENCE"]).TrimEnd();
                    }
                }
                if (this.dbdParams.DocumentTriggers)
                {
                    for (int i = 0; i < ds.Tables[DbBase.TRIGGER_ELEMENT].Rows.Count; i++)
                    {
                        ds.Tables[DbBase.TRIGGER_ELEMENT].Rows[i]["TABLE_NAME"] = ((string)ds.Tables[DbBase.TRIGGER_ELEMENT].Rows[i]["TABLE_NAME"]).TrimEnd();
                        ds.Tables[DbBase.TRIGGER_ELEMENT].Rows[i]["TRIGGER_NAME"] = ((string)ds.Tables[DbBase.TRIGGER_ELEMENT].Rows[i]["TRIGGER_NAME"]).TrimEnd();
                        ds.Tables[DbBase.TRIGGER_ELEMENT].Rows[i]["TRIGGER_TYPE"] = ((string)ds.Tables[DbBase.TRIGGER_ELEMENT].Rows[i]["TRIGGER_TYPE"]).TrimEnd();
                        ds.Tables[DbBase.TRIGGER_ELEMENT].Rows[i]["TRIGGER_DEFINITION"] = ((string)ds.Tables[DbBase.TRIGGER_ELEMENT].Rows[i]["TRIGGER_DEFINITION"]).TrimEnd();
                    }
                }
                // The DataSet indexer gives null for a missing table, so this check skips the loop
                // when no dependency table exists.
                if (ds.Tables[DbBase.TABLE_DEPENDENCIES_ELEMENT] != null)
                {
                    for (int i = 0; i < ds.Tables[DbBase.TABLE_DEPENDENCIES_ELEMENT].Rows.Count; i++)
                    {
                        ds.Tables[DbBase.TABLE_DEPENDENCIES_ELEMENT].Rows[i]["TABLE_NAME"] = ((string)ds.Tables[DbBase.TABLE_DEPENDENCIES_ELEMENT].Rows[i]["TABLE_NAME"]).TrimEnd();
                        // Object names and types here are trimmed at both ends, not only at the
                        // end.
                        ds.Tables[DbBase.TABLE_DEPENDENCIES_ELEMENT].Rows[i]["OBJECT_NAME"] = ((string)ds.Tables[DbBase.TABLE_DEPENDENCIES_ELEMENT].Rows[i]["OBJECT_NAME"]).Trim();
                        ds.Tables[DbBase.TABLE_DEPENDENCIES_ELEMENT].Rows[i]["OBJECT_TYPE"] = ((string)ds.Tables[DbBase.TABLE_DEPENDENCIES_ELEMENT].Rows[i]["OBJECT_TYPE"]).Trim();
                    }
                }
            }
            if (this.dbdParams.DocumentViews)
            {
                for (int j = 0; j < ds.Tables[DbBase.VIEW_ELEMENT].Rows.Count; j++)
                {
                    ds.Tables[DbBase.VIEW_ELEMENT].Rows[j]["VIEW_NAME"] = ((string)ds.Tables[DbBase.VIEW_ELEMENT].Rows[j]["VIEW_NAME"]).TrimEnd();
                }
                for (int j = 0; j < ds.Tables[DbBase.VIEWFIELD_ELEMENT].Rows.Count; j++)
                {
                    ds.Tables[DbBase.VIEWFIELD_ELEMENT].Rows[j]["VIEW_NAME"] = ((string)ds.Tables[DbBase.VIEWFIELD_ELEMENT].Rows[j]["VIEW_NAME"]).TrimEnd();
                }
                for (int j = 0; j < ds.Tables[DbBase.VIEW_DEPENDENCIES_ELEMENT].Rows.Count; j++)
                {
                    ds.Tables[DbBase.VIEW_DEPENDENCIES_ELEMENT].Rows[j]["VIEW_NAME"] = ((string)ds.Tables[DbBase.VIEW_DEPENDENCIES_ELEMENT].Rows[j]["VIEW_NAME"]).TrimEnd();
                    ds.Tables[DbBase.VIEW_DEPENDENCIES_ELEMENT].Rows[j]["OBJECT_NAME"] = ((string)ds.Tables[DbBase.VIEW_DEPENDENCIES_ELEMENT].Rows[j]["OBJECT_NAME"]).TrimEnd();
                }
            }
            if (this.dbdParams.DocumentSP)
            {
                for (int j = 0; j < ds.Tables[DbBase.SP_ELEMENT].Rows.Count; j++)
                {
                    ds.Tables[DbBase.SP_ELEMENT].Rows[j]["SP_NAME"] = ((string)ds.Tables[DbBase.SP_ELEMENT].Rows[j]["SP_NAME"]).TrimEnd();
                }
                // The same null check as for table dependencies, so a missing SP dependency table
                // is skipped.
                if (ds.Tables[DbBase.SP_DEPENDENCIES_ELEMENT] != null)
                {
                    for (int j = 0; j < ds.Tables[DbBase.SP_DEPENDENCIES_ELEMENT].Rows.Count; j++)
                    {
                        ds.Tables[DbBase.SP_DEPENDENCIES_ELEMENT].Rows[j]["SP_NAME"] = ((string)ds.Tables[DbBase.SP_DEPENDENCIES_ELEMENT].Rows[j]["SP_NAME"]).TrimEnd();
                        ds.Tables[DbBase.SP_DEPENDENCIES_ELEMENT].Rows[j]["OBJECT_NAME"] = ((string)ds.Tables[DbBase.SP_DEPENDENCIES_ELEMENT].Rows[j]["OBJECT_NAME"]).Trim();
                    }
                }
            }
            if (this.dbdParams.DocumentUDF)
            {
                for (int j = 0; j < ds.Tables[DbBase.UDF_ELEMENT].Rows.Count; j++)
                {
                    ds.Tables[DbBase.UDF_ELEMENT].Rows[j]["UDF_NAME"] = ((string)ds.Tables[DbBase.UDF_ELEMENT].Rows[j]["UDF_NAME"]).TrimEnd();
                    ds.Tables[DbBase.UDF_ELEMENT].Rows[j]["ENTRYPOINT"] = ((string)ds.Tables[DbBase.UDF_ELEMENT].Rows[j]["ENTRYPOINT"]).TrimEnd();
                    ds.Tables[DbBase.UDF_ELEMENT].Rows[j]["MODULENAME"] = ((string)ds.Tables[DbBase.UDF_ELEMENT].Rows[j]["MODULENAME"]).TrimEnd();
                }
                for (int j = 0; j < ds.Tables[DbBase.UDF_PARAMETER_ELEMENT].Rows.Count; j++)
                {
                    ds.Tables[DbBase.UDF_PARAMETER_ELEMENT].Rows[j]["FUNCTION_NAME"] = ((string)ds.Tables[DbBase.UDF_PARAMETER_ELEMENT].Rows[j]["FUNCTION_NAME"]).TrimEnd();
                    ds.Tables[DbBase.UDF_PARAMETER_ELEMENT].Rows[j]["FIELD_TYPE"] = ((string)ds.Tables[DbBase.UDF_PARAMETER_ELEMENT].Rows[j]["FIELD_TYPE"]).TrimEnd();
                    // A DBNull mechanism is left as it is, since the cast would fail on it.
                    if (ds.Tables[DbBase.UDF_PARAMETER_ELEMENT].Rows[j]["MECHANISM"] != System.DBNull.Value)
                    {
                        ds.Tables[DbBase.UDF_PARAMETER_ELEMENT].Rows[j]["MECHANISM"] = ((string)ds.Tables[DbBase.UDF_PARAMETER_ELEMENT].Rows[j]["MECHANISM"]).TrimEnd();
                    }
                }

            }
            if (this.dbdParams.DocumentUDT)
            {
                for (int j = 0; j < ds.Tables[DbBase.UDT_ELEMENT].Rows.Count; j++)
                {
                    ds.Tables[DbBase.UDT_ELEMENT].Rows[j]["UDT_NAME"] = ((string)ds.Tables[DbBase.UDT_ELEMENT].Rows[j]["UDT_NAME"]).TrimEnd();
                }
            }
            if (this.dbdParams.DocumentGenerators)
            {
                for (int j = 0; j < ds.Tables[DbBase.GEN_ELEMENT].Rows.Count; j++)
                {
                    ds.Tables[DbBase.GEN_ELEMENT].Rows[j]["GEN_NAME"] = ((string)ds.Tables[DbBase.GEN_ELEMENT].Rows[j]["GEN_NAME"]).TrimEnd();
                }
            }
            if (this.dbdParams.DocumentUsers)
            {
                for (int j = 0; j < ds.Tables[DbBase.ROLE_ELEMENT].Rows.Count; j++)
                {
                    ds.Tables[DbBase.ROLE_ELEMENT].Rows[j]["ROLE_NAME"] = ((string)ds.Tables[DbBase.ROLE_ELEMENT].Rows[j]["ROLE_NAME"]).TrimEnd();
                }
            }
        }

        /// <summary>
        /// Builds the connection string from a fixed template: the database name is appended, the
        /// default user and password are replaced when given, and the data source depends on
        /// whether a server name is set.
        /// </summary>
        public static string BuildConnectionString(DbdescParameters args)
        {
            StringBuilder sConnectionString = new StringBuilder("User=SYSDBA;Password=masterkey;Port=3050;Dialect=3;Charset=NONE;Role=;Connection lifetime=15;Pooling=true;MinPoolSize=0;MaxPoolSize=50;Packet Size=8192;ServerType=0;Database=");

            string server = args.Server;
            string dbName = args.DatabaseName;

            // An empty database name throws before anything else is checked.
            if (dbName.Length < 1)
                throw new WrongParameterListException();

            sConnectionString.Append(dbName + ";");

            string user = args.User;
            // Replace swaps every occurrence of the default user text in the template built so
            // far.
            if (user.Length > 0)
                sConnectionString.Replace("SYSDBA", user);

            //Parses password
            string password =args.Password;
            if (password.Length > 0)
                sConnectionString.Replace("masterkey", password);

            bool localAccess = false;
            // An empty server means local use: the database file must exist, and ServerType
            // switches from 0 to 1, the FirebirdClient embedded mode.
            if (localAccess || server.Length == 0)
            {
                if (!File.Exists(dbName))
                {
                    throw new DatabaseFileNotFoundException(dbName);
                }
                sConnectionString.Replace("ServerType=0", "ServerType=1");
            }
            // For example, server "db1" with database "x.fdb" ends the string with
            // "Database=x.fdb;Data Source=db1;", while an empty server gives "Data
            // Source=localhost;".
            if (server.Length == 0 || localAccess)
            {
                sConnectionString.Append("Data Source=localhost;");
            }
            else
            {
                sConnectionString.Append("Data Source=" + server + ";");
            }

            return sConnectionString.ToString();
        }
    }
}
