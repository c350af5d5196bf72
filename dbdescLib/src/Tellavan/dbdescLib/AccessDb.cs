/*
 * Documents a Microsoft Access database file through the OLE DB schema rowsets and fills a report
 * DataSet with it. QueryDatabase opens one connection held in cnx and calls the Get* helpers in a
 * fixed order: tables first, then fields, which read the collected table rows. Keys and indexes
 * come next and keep only entries whose table and column were collected as fields. Views,
 * procedures and their dependency queries follow, and each dependency row is finally labelled with
 * the type of the object it names. The helpers share ds, cnx, objects2Document and the
 * restrictions array, so they work only inside QueryDatabase once those are set; GetObjects
 * separately lists tables, views and procedures, and BuildConnectionString turns parameters into a
 * Jet or ACE connection string.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Collections; // Hashtable
using System.Collections.Generic;
using System.Text;

namespace Tellavan.dbdescLib
{
    /// <summary>
    /// Access Data Engine - Documents databases stored on Microsoft Access (97,2000,2002,2003,2007)
    /// files (extensions .mdb,.mde,.accdb)
    /// </summary>
    public sealed class AccessDb : DbBase, IDbEngine
    {

        /// <summary>
        /// Maps query keys such as SQL_GETTABLE_DEPENDENCIES to the SQL text for the Access engine;
        /// the three dependency helpers read their query from it with a cast to string.
        /// </summary>
        private Hashtable sqlTable;
        /// <summary>
        /// Connection shared by the Get* helpers; QueryDatabase assigns and opens it in its using
        /// block, and the helpers read it only while that block runs.
        /// </summary>
        private OleDbConnection cnx = null;
        /// <summary>
        /// Report DataSet built by CreateDataSet at the start of each QueryDatabase call and filled
        /// in place by the helpers; each new call replaces it.
        /// </summary>
        private DataSet ds = null;
        /// <summary>
        /// Three-slot OLE DB restriction array created by GetFields, in which only the third slot
        /// (a table name) is ever set; GetPK and GetFK reuse it, so GetFields must run before them.
        /// </summary>
        private object[] restrictions = null;

        #region ctor

        public AccessDb(DbdescParameters dbdParams)
        {
            // Loads the SQL set registered under "Access", which supplies the table, view and
            // procedure dependency queries used later.
            sqlTable = HelperClass.GetSQLTable("Access");
            this.dbdParams = dbdParams;
        }

        #endregion ctor

        /// <summary>
        /// Gets a fixed number of tables' rows
        /// </summary>
        /// <param name="numRows"></param>
        /// <returns></returns>
        public DataTable GetTableRows(int numRows, string schema, string fromTable)
        {
            return null;
        }

        public void GetSubObjects(string propertyName, int parentId, string parentName, string parentType)
        {
        }


        /// <summary>
        /// Gets a list of the system databases from the current server
        /// </summary>
        /// <returns></returns>
        public List<string> GetDatabasesList()
        {
            return new List<string>();
        }

        /// <summary>
        /// Lists tables, views and procedures in three passes, each with its own connection that is
        /// opened only for the schema query and closed before the rows are copied. Every list gets
        /// the same five columns, an empty schema and an id from CalcObjectId, and
        /// OnObjectRetrieved is raised once per list.
        /// </summary>
        public void GetObjects(string extendedPropertyName)
        {

            // 
            // TABLES
            //
            using (OleDbConnection cnn = new OleDbConnection(dbdParams.ConnectionString))
            {
                DataTable dtTables = new DataTable("Tables");
                dtTables.Columns.Add("full_name");
                dtTables.Columns.Add("description");
                dtTables.Columns.Add("id");
                dtTables.Columns.Add("name");
                dtTables.Columns.Add("schema");

                cnn.Open();
                DataTable dtItems = cnn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                cnn.Close();

                foreach (DataRow drItem in dtItems.Rows)
                {
                    // Only base tables, linked tables and pass-through entries are listed; a row
                    // with any other TABLE_TYPE value is skipped.
                    if ((string)drItem["TABLE_TYPE"] == "TABLE" ||
                        (string)drItem["TABLE_TYPE"] == "LINK" ||
                        (string)drItem["TABLE_TYPE"] == "PASS-THROUGH")
                    {

                        DataRow drNew = dtTables.NewRow();
                        drNew["full_name"] = drItem["TABLE_NAME"];
                        drNew["description"] = drItem["DESCRIPTION"];
                        drNew["schema"] = String.Empty;
                        drNew["name"] = drItem["TABLE_NAME"];
                        drNew["id"] = this.CalcObjectId((string)drItem["TABLE_NAME"]);
                        dtTables.Rows.Add(drNew);
                    }

                }

                // AcceptChanges marks the added rows unchanged before the table is handed to
                // OnObjectRetrieved.
                dtTables.AcceptChanges();
                OnObjectRetrieved(dtTables);

            }

            // 
            // VIEWS
            //
            using (OleDbConnection cnn = new OleDbConnection(dbdParams.ConnectionString))
            {


                DataTable dtViews = new DataTable("Views");
                dtViews.Columns.Add("full_name");
                dtViews.Columns.Add("description");
                dtViews.Columns.Add("id");
                dtViews.Columns.Add("name");
                dtViews.Columns.Add("schema");

                cnn.Open();
                DataTable dtItems = cnn.GetOleDbSchemaTable(OleDbSchemaGuid.Views, null);
                cnn.Close();

                // Views are copied without any type or name filter.
                foreach (DataRow drItem in dtItems.Rows)
                {
                    DataRow drNew = dtViews.NewRow();
                    drNew["full_name"] = drItem["TABLE_NAME"];
                    drNew["description"] = drItem["DESCRIPTION"];
                    drNew["schema"] = String.Empty;
                    drNew["name"] = drItem["TABLE_NAME"];
                    drNew["id"] = this.CalcObjectId((string)drItem["TABLE_NAME"]);
                    dtViews.Rows.Add(drNew);
                }
                dtViews.AcceptChanges();
                OnObjectRetrieved(dtViews);

            }

            using (OleDbConnection cnn = new OleDbConnection(dbdParams.ConnectionString))
            {


                DataTable dtProcedures = new DataTable("Stored procedures");
                dtProcedures.Columns.Add("full_name");
                dtProcedures.Columns.Add("description");
                dtProcedures.Columns.Add("id");
                dtProcedures.Columns.Add("name");
                dtProcedures.Columns.Add("schema");

                cnn.Open();
                DataTable dtItems = cnn.GetOleDbSchemaTable(OleDbSchemaGuid.Procedures, null);
                cnn.Close();

                foreach (DataRow drItem in dtItems.Rows)
                {
                    // Procedure names starting with "~" are left out; GetStoredProcedures and the
                    // SP_DEPENDENCIES pass in QueryDatabase apply the same rule.
                    if (Convert.ToString(drItem["PROCEDURE_NAME"]).Substring(0, 1) != "~")
                    {
                        DataRow drNew = dtProcedures.NewRow();
                        drNew["full_name"] = drItem["PROCEDURE_NAME"];
                        drNew["description"] = drItem["DESCRIPTION"];
                        drNew["schema"] = String.Empty;
                        drNew["name"] = drItem["PROCEDURE_NAME"];
                        drNew["id"] = this.CalcObjectId((string)drItem["PROCEDURE_NAME"]);
                        dtProcedures.Rows.Add(drNew);
                    }
                }
                dtProcedures.AcceptChanges();
                OnObjectRetrieved(dtProcedures);

            }
        }

        /// <summary>
        /// The id is the string hash of "dbdesc" plus the object name, so "Orders" hashes
        /// "dbdescOrders". The same name gives the same id within a run, which is what the
        /// objects2Document lookups in GetTables, GetViews and GetStoredProcedures compare against.
        /// </summary>
        private int CalcObjectId(string objectName)
        {
            string id = "dbdesc" + objectName;
            return id.GetHashCode();
        }


        public void UpdateExtendedProperty(string propertyName, string newValue, string oldValue, string schemaName, string mainObjectType, string mainObjectName, string subObjectType, string subObjectName)
        {
        }

        /// <summary>
        /// Documents entire database
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>

        internal override DataSet QueryDatabase(String connectionString)
        {
            ds = CreateDataSet();

            // The stored state for this server and database maps object ids to an int. A helper
            // skips an object only when its id is present with the value 0, and documents every id
            // that is absent or has another value.
            ObjectState objState = new ObjectState(dbdParams.Server, dbdParams.DatabaseName);
            objects2Document = objState.ObjectStateData;

            Report(STR_RPT_CONECTING);
            using (cnx = new OleDbConnection(connectionString))
            {
                cnx.Open();
                // Runs first and writes into row 0 of the "Database" table, which CreateDataSet
                // must already have created.
                GetDatabaseLevelInfo();

                if (dbdParams.DocumentTables)
                {
                    GetTables();
                    // Fields are read after tables because GetFields queries columns only for the
                    // table rows already collected.
                    GetFields();

                    if (dbdParams.DocumentPK)
                        GetPK();

                    if (dbdParams.DocumentFK)
                        GetFK();

                    if (dbdParams.DocumentIX)
                        GetIX();

                    // Table dependencies are filled whenever tables are documented, independent of
                    // the PK, FK and IX flags.
                    GetTableDependencies();

                }



                if (dbdParams.DocumentViews)
                {
                    GetViews();
                    GetViewDependencies();
                }

                if (dbdParams.DocumentSP)
                {
                    GetStoredProcedures();
                    GetSpDependencies();
                }

                // The connection is closed before the labelling passes, which only edit rows
                // already in ds.
                cnx.Close();

                String viewType = string.Empty;
                String viewName = string.Empty;

                if (ds.Tables.Contains(TABLE_DEPENDENCIES_ELEMENT))
                {
                    for (int i = 0; i < ds.Tables[TABLE_DEPENDENCIES_ELEMENT].Rows.Count; i++)
                    {
                        // this remembers if a dependency is a view or a stored procedure
                        viewName = (string)ds.Tables[TABLE_DEPENDENCIES_ELEMENT].Rows[i]["OBJECT_NAME"];

                        // The first loop assumes GetViews and GetStoredProcedures created
                        // VIEW_ELEMENT and SP_ELEMENT rows keyed by name; Rows.Contains requires a
                        // primary key on those tables. If neither matches, the type is empty.
                        viewType = string.Empty;
                        if (ds.Tables[VIEW_ELEMENT].Rows.Contains(viewName))
                            viewType = "VIEW";
                        else if (ds.Tables[SP_ELEMENT].Rows.Contains(viewName))
                            viewType = SP_ELEMENT;

                        ds.Tables[TABLE_DEPENDENCIES_ELEMENT].Rows[i]["OBJECT_TYPE"] = viewType;
                    }
                }

                if (ds.Tables.Contains(SP_DEPENDENCIES_ELEMENT))
                {
                    // RemoveAt shifts later rows up, so i-- makes the loop read the same index
                    // again. With rows "~a" and "b", removing index 0 sets i back to -1, the loop
                    // increments it to 0, and "b" is processed next.
                    for (int i = 0; i < ds.Tables[SP_DEPENDENCIES_ELEMENT].Rows.Count; i++)
                    {

                        if (((string)ds.Tables[SP_DEPENDENCIES_ELEMENT].Rows[i]["SP_NAME"]).Substring(0, 1) == "~")
                        {
                            ds.Tables[SP_DEPENDENCIES_ELEMENT].Rows.RemoveAt(i);
                            i--;
                        }
                        else
                            if (ds.Tables[SP_DEPENDENCIES_ELEMENT].Rows[i]["OBJECT_NAME"] != DBNull.Value)
                            {
                                // this remembers if a dependency is a table, a view or a stored procedure
                                viewName = (string)ds.Tables[SP_DEPENDENCIES_ELEMENT].Rows[i]["OBJECT_NAME"];

                                // Tables are checked before views and procedures, so a name
                                // present in more than one list is labelled by the first match, and a
                                // name in none of them gets an empty type.
                                viewType = string.Empty;
                                if (ds.Tables[TABLE_ELEMENT].Rows.Contains(viewName))
                                    viewType = "TABLE";
                                else if (ds.Tables[VIEW_ELEMENT].Rows.Contains(viewName))
                                    viewType = "VIEW";
                                else if (ds.Tables[SP_ELEMENT].Rows.Contains(viewName))
                                    viewType = SP_ELEMENT;

                                ds.Tables[SP_DEPENDENCIES_ELEMENT].Rows[i]["OBJECT_TYPE"] = viewType;
                            }
                    }
                }
            }
            return ds;
        }


        /// <summary>
        /// Size is given in whole kilobytes using integer division, so a 5,000,000-byte file gives
        /// "4882 Kb". DatabaseName is read as the file path here.
        /// </summary>
        private void GetDatabaseLevelInfo()
        {
            FileInfo F = new FileInfo(this.dbdParams.DatabaseName);
            ds.Tables["Database"].Rows[0]["SIZE"] = (F.Length / 1024).ToString() + " Kb";
        }

        private void GetTables()
        {
            DataTable dtSchema = null;

            Report(STR_RPT_DOCUMENTINGTABLES);
            DataTable dtTables = ds.Tables[TABLE_ELEMENT];
            dtSchema = cnx.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

            foreach (DataRow dr in dtSchema.Rows)
            {
                int objId = CalcObjectId((string)dr["TABLE_NAME"]);
                // Objects whose id is stored with the value 0 are excluded from the report.
                if (!objects2Document.ContainsKey(objId) || (int)objects2Document[objId] != 0)
                {


                    if ((string)dr["TABLE_TYPE"] == "TABLE")
                    {
                        DataRow newRow = dtTables.NewRow();
                        newRow["TABLE_NAME"] = dr["TABLE_NAME"];
                        newRow["TABLE_DESCRIPTION"] = dr["DESCRIPTION"];
                        dtTables.Rows.Add(newRow);
                    }

                    // Linked and pass-through tables have "(linked)" put before their description;
                    // a null description yields just "(linked)", because DBNull converts to an
                    // empty string in the concatenation.
                    if ((string)dr["TABLE_TYPE"] == "LINK" ||
                        (string)dr["TABLE_TYPE"] == "PASS-THROUGH")
                    {
                        DataRow newRow = dtTables.NewRow();
                        newRow["TABLE_NAME"] = dr["TABLE_NAME"];
                        newRow["TABLE_DESCRIPTION"] = "(linked)" + dr["DESCRIPTION"];
                        dtTables.Rows.Add(newRow);
                    }
                }
            }



        }

        /// <summary>
        /// Collects every column of each collected table, ordered by column position, and replaces
        /// the provider's numeric type code with its type name.
        /// </summary>
        private void GetFields()
        {
            Report(STR_RPT_DOCUMENTINGFIELDS);
            DataTable dtFields = ds.Tables[FIELD_ELEMENT];
            // The first two restrictions stay null, so catalog and schema are unfiltered and only
            // the table name narrows each query.
            restrictions = new object[3];
            restrictions[0] = null;
            restrictions[1] = null;
            restrictions[2] = null;

            foreach (DataRow dr in ds.Tables[TABLE_ELEMENT].Rows)
            {
                DataTable dtFieldsColumns = null;

                restrictions[2] = dr["TABLE_NAME"].ToString();

                // An OleDbException with this exact ErrorCode skips the current table and moves to
                // the next one; any other OLE DB error is rethrown to the caller.
                try
                {
                    dtFieldsColumns = cnx.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, restrictions);
                }
                catch (OleDbException ex)
                {
                    // Jet 
                    if (ex.ErrorCode == -2147467259)
                        continue;
                    throw;
                }

                // The provider type map is rebuilt for each table. For every DATA_TYPE code, only
                // its first row is kept, and code 130 is always named TEXT.
                DataTable dtProviderTypes = cnx.GetOleDbSchemaTable(OleDbSchemaGuid.Provider_Types, null);
                Hashtable htTypes = new Hashtable();

                for (int i = 0; i < dtProviderTypes.Rows.Count; i++)
                {
                    // Taking TEXT instead of MEMO (they are mapped to the same data type)
                    if (!htTypes.ContainsKey(dtProviderTypes.Rows[i]["DATA_TYPE"]))
                        if (Convert.ToInt32(dtProviderTypes.Rows[i]["DATA_TYPE"]) == 130)
                            htTypes.Add(dtProviderTypes.Rows[i]["DATA_TYPE"], "TEXT");
                        else
                            htTypes.Add(dtProviderTypes.Rows[i]["DATA_TYPE"], dtProviderTypes.Rows[i]["TYPE_NAME"]);
                }

                // Select with a null filter returns every column row, sorted by ORDINAL_POSITION.
                foreach (DataRow drFields in dtFieldsColumns.Select(null, "ORDINAL_POSITION"))
                {
                    if (ds.Tables[TABLE_ELEMENT].Rows.Contains((string)drFields["TABLE_NAME"]))
                    {
                        DataRow drNew = dtFields.NewRow();
                        drNew["TABLE_NAME"] = drFields["TABLE_NAME"];
                        drNew["COLUMN_NAME"] = drFields["COLUMN_NAME"];
                        // A type code not found in the map gives a null DATA_TYPE.
                        drNew["DATA_TYPE"] = htTypes[drFields["DATA_TYPE"]];
                        // Missing length, precision or scale is stored as 0 rather than DBNull.
                        drNew["CHARACTER_MAXIMUM_LENGTH"] = drFields["CHARACTER_MAXIMUM_LENGTH"] == DBNull.Value ? 0 : drFields["CHARACTER_MAXIMUM_LENGTH"];
                        drNew["PREC"] = drFields["NUMERIC_PRECISION"] == DBNull.Value ? 0 : drFields["NUMERIC_PRECISION"];
                        drNew["SCALE"] = drFields["NUMERIC_SCALE"] == DBNull.Value ? 0 : drFields["NUMERIC_SCALE"];
                        drNew["COLUMN_DESCRIPTION"] = drFields["DESCRIPTION"];
                        drNew["COLUMN_DEFAULT"] = drFields["COLUMN_DEFAULT"];
                        // The provider's boolean IS_NULLABLE is turned into the text "YES" or
                        // "NO".
                        drNew["IS_NULLABLE"] = Convert.ToBoolean(drFields["IS_NULLABLE"]) ? "YES" : "NO";
                        dtFields.Rows.Add(drNew);
                    }
                }
            }
        }

        /// <summary>
        /// Collects primary-key columns table by table, keeping only columns already present as
        /// FIELD rows.
        /// </summary>
        private void GetPK()
        {
            Report(STR_RPT_DOCUMENTINGPK);
            DataTable dtPK = ds.Tables[PK_ELEMENT];
            DataTable dtPrimaryKeys = null;

            foreach (DataRow dr in ds.Tables[TABLE_ELEMENT].Rows)
            {
                // Reset on each pass, so a table whose query failed does not reuse the previous
                // table's keys.
                dtPrimaryKeys = null;
                restrictions[2] = dr["TABLE_NAME"].ToString();
                try
                {
                    dtPrimaryKeys = cnx.GetOleDbSchemaTable(OleDbSchemaGuid.Primary_Keys, restrictions);
                }
                catch (OleDbException ex)
                {
                    // Jet 
                    if (ex.ErrorCode == -2147467259)
                        continue;
                    throw;
                }

                if (dtPrimaryKeys != null && dtPrimaryKeys.Rows.Count > 0)
                {
                    for (int i = 0; i < dtPrimaryKeys.Rows.Count; i++)
                    {
                        // Rows.Contains with a two-value array looks up a (table, column) key, so
                        // FIELD_ELEMENT must have a two-column primary key in that order.
                        if (ds.Tables[FIELD_ELEMENT].Rows.Contains(new object[2] { dtPrimaryKeys.Rows[i]["TABLE_NAME"], dtPrimaryKeys.Rows[i]["COLUMN_NAME"] }))
                        {
                            DataRow drNew = dtPK.NewRow();
                            drNew["TABLE_NAME"] = dtPrimaryKeys.Rows[i]["TABLE_NAME"];
                            drNew["COLUMN_NAME"] = dtPrimaryKeys.Rows[i]["COLUMN_NAME"];
                            drNew["CONSTRAINT_NAME"] = dtPrimaryKeys.Rows[i]["PK_NAME"];
                            dtPK.Rows.Add(drNew);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects foreign-key columns, keeping only those whose referencing table and column are
        /// documented fields.
        /// </summary>
        private void GetFK()
        {
            Report(STR_RPT_DOCUMENTINGFK);
            DataTable dtFK = ds.Tables[FK_ELEMENT];
            DataTable dtForeignKeys = null;

            foreach (DataRow dr in ds.Tables[TABLE_ELEMENT].Rows)
            {
                restrictions[2] = dr["TABLE_NAME"].ToString();
                try
                {
                    // In the Foreign_Keys rowset, the third restriction is the primary-key table,
                    // so each pass returns keys that reference the current table. Each foreign key
                    // is therefore reached through the table it points at.
                    dtForeignKeys = cnx.GetOleDbSchemaTable(OleDbSchemaGuid.Foreign_Keys, restrictions);
                }
                catch (OleDbException ex)
                {
                    // Jet 
                    if (ex.ErrorCode == -2147467259)
                        continue;
                    throw;
                }

                if (dtForeignKeys != null && dtForeignKeys.Rows.Count > 0)
                {
                    for (int i = 0; i < dtForeignKeys.Rows.Count; i++)
                    {
                        if (ds.Tables[FIELD_ELEMENT].Rows.Contains(new object[2] { dtForeignKeys.Rows[i]["FK_TABLE_NAME"], dtForeignKeys.Rows[i]["FK_COLUMN_NAME"] }))
                        {
                            DataRow drNew = dtFK.NewRow();
                            drNew["TABLE_NAME"] = dtForeignKeys.Rows[i]["FK_TABLE_NAME"];
                            drNew["COLUMN_NAME"] = dtForeignKeys.Rows[i]["FK_COLUMN_NAME"];
                            drNew["FK_NAME"] = dtForeignKeys.Rows[i]["FK_NAME"];
                            drNew["REFERENCE"] = dtForeignKeys.Rows[i]["PK_NAME"];
                            // string.Format turns a null referenced-table value into an empty
                            // string rather than DBNull.
                            drNew["REFERENCE_TABLE"] = string.Format("{0}", dtForeignKeys.Rows[i]["PK_TABLE_NAME"]);
                            dtFK.Rows.Add(drNew);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads indexes for all tables in one schema query. If that query throws an
        /// OleDbException, dtIndexies stays null and no index rows are added.
        /// </summary>
        private void GetIX()
        {
            Report(STR_RPT_DOCUMENTINGIX);
            DataTable dtIX = ds.Tables[IX_ELEMENT];
            DataTable dtIndexies = null;

            try
            {
                dtIndexies = cnx.GetOleDbSchemaTable(OleDbSchemaGuid.Indexes, null);
            }
            catch (OleDbException)
            {
            }

            if (dtIndexies != null && dtIndexies.Rows.Count > 0)
            {
                for (int i = 0; i < dtIndexies.Rows.Count; i++)
                {
                    if (ds.Tables[FIELD_ELEMENT].Rows.Contains(new object[2] { dtIndexies.Rows[i]["TABLE_NAME"], dtIndexies.Rows[i]["COLUMN_NAME"] }))
                    {
                        DataRow drNew = dtIX.NewRow();
                        drNew["IX_NAME"] = dtIndexies.Rows[i]["INDEX_NAME"];
                        drNew["TABLE_NAME"] = dtIndexies.Rows[i]["TABLE_NAME"];
                        drNew["COLUMN_NAME"] = dtIndexies.Rows[i]["COLUMN_NAME"];
                        // COLLATION 1 gives "ASC", and any other value gives "DESC".
                        drNew["SORT_DIRECTION"] = (short)dtIndexies.Rows[i]["COLLATION"] == 1 ? "ASC" : "DESC";
                        dtIX.Rows.Add(drNew);
                    }
                }
            }
        }

        private void GetTableDependencies()
        {
            Report(STR_RPT_DOCUMENTINGTABLESDEPENDENCIES);

            try
            {
                // Constraint checking is switched off before the fill, and nothing here switches
                // it back on, so it stays off for the rest of this DataSet's use.
                ds.EnforceConstraints = false;
                OleDbDataAdapter da = new OleDbDataAdapter((string)sqlTable["SQL_GETTABLE_DEPENDENCIES"], cnx);
                da.Fill(ds, TABLE_DEPENDENCIES_ELEMENT);
            }
            catch (OleDbException)
            {
            }
        }

        private void GetViews()
        {
            // The flag is checked again here even though QueryDatabase only calls this when it is
            // set.
            if (dbdParams.DocumentViews)
            {
                Report(STR_RPT_DOCUMENTINGVIEWS);
                DataTable dtViews = ds.Tables[VIEW_ELEMENT];

                DataTable dtSchema = cnx.GetOleDbSchemaTable(OleDbSchemaGuid.Views, null);
                foreach (DataRow dr in dtSchema.Rows)
                {
                    int objId = CalcObjectId((string)dr["TABLE_NAME"]);
                    if (!objects2Document.ContainsKey(objId) || (int)objects2Document[objId] != 0)
                    {

                        // A name already collected as a table is not added again as a view.
                        if (ds.Tables[TABLE_ELEMENT] == null ||
                            (ds.Tables[TABLE_ELEMENT] != null && !ds.Tables[TABLE_ELEMENT].Rows.Contains((string)dr["TABLE_NAME"])))
                        {
                            DataRow newRow = dtViews.NewRow();
                            newRow["VIEW_NAME"] = dr["TABLE_NAME"];
                            newRow["VIEW_DESCRIPTION"] = dr["DESCRIPTION"];

                            // The view definition text is copied only when object definitions are
                            // requested; otherwise the column stays empty.
                            if (dbdParams.DocumentObjectDefinitions)
                                newRow["VIEW_DEFINITION"] = dr["VIEW_DEFINITION"];

                            newRow["CREATED"] = dr["DATE_CREATED"];
                            newRow["LAST_ALTERED"] = dr["DATE_MODIFIED"];
                            // Change Dates to follow general date format in odt
                            newRow["CREATED_DDMMMYYYY"] = String.Format("{0:dd MMM yyyy}", dr["DATE_CREATED"]);
                            newRow["LAST_ALTERED_DDMMMYYYY"] = String.Format("{0:dd MMM yyyy}", dr["DATE_MODIFIED"]);

                            dtViews.Rows.Add(newRow);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills view dependencies from the configured query, then drops rows for views that were
        /// not collected and labels each remaining row's OBJECT_TYPE as TABLE, VIEW or empty.
        /// Delete only marks a row, so indexes stay stable during the loop and no i-- is needed.
        /// AcceptChanges at the end removes the marked rows. Any OleDbException is swallowed,
        /// leaving whatever was filled up to that point.
        /// </summary>
        private void GetViewDependencies()
        {
            try
            {
                OleDbDataAdapter da = new OleDbDataAdapter((string)sqlTable["SQL_GETVIEWS_TABLES"], cnx);
                da.Fill(ds, VIEW_DEPENDENCIES_ELEMENT);

                string etiquetaTipo = string.Empty;

                for (int i = 0; i < ds.Tables[VIEW_DEPENDENCIES_ELEMENT].Rows.Count; i++)
                {
                    if (!ds.Tables[VIEW_ELEMENT].Rows.Contains(ds.Tables[VIEW_DEPENDENCIES_ELEMENT].Rows[i]["View_NAME"]))
                    {
                        ds.Tables[VIEW_DEPENDENCIES_ELEMENT].Rows[i].Delete();
                        continue;
                    }

                    etiquetaTipo = string.Empty;

                    // A null OBJECT_NAME, or a name that is neither a table nor a view, is
                    // labelled with an empty type.
                    if (ds.Tables[VIEW_DEPENDENCIES_ELEMENT].Rows[i]["OBJECT_NAME"] != DBNull.Value)
                    {
                        string objetoName = (string)ds.Tables[VIEW_DEPENDENCIES_ELEMENT].Rows[i]["OBJECT_NAME"];
                        if (ds.Tables[TABLE_ELEMENT].Rows.Contains(objetoName))
                            etiquetaTipo = "TABLE";
                        else if (ds.Tables[VIEW_ELEMENT].Rows.Contains(objetoName))
                            etiquetaTipo = "VIEW";
                    }

                    ds.Tables[VIEW_DEPENDENCIES_ELEMENT].Rows[i]["OBJECT_TYPE"] = etiquetaTipo;
                }
                ds.Tables[VIEW_DEPENDENCIES_ELEMENT].AcceptChanges();
            }
            catch (OleDbException)
            {
            }
        }

        /// <summary>
        /// Collects procedures not excluded by objects2Document and not starting with "~", with
        /// optional definitions and dates in both raw and day-month-year text form.
        /// </summary>
        private void GetStoredProcedures()
        {

            if (dbdParams.DocumentSP)
            {
                Report(STR_RPT_DOCUMENTINGSP);
                DataTable dtSP = ds.Tables[SP_ELEMENT];

                DataTable dtSchema = cnx.GetOleDbSchemaTable(OleDbSchemaGuid.Procedures, null);
                foreach (DataRow dr in dtSchema.Rows)
                {
                    int objId = CalcObjectId((string)dr["PROCEDURE_NAME"]);
                    if (!objects2Document.ContainsKey(objId) || (int)objects2Document[objId] != 0)
                    {
                        if (((string)dr["PROCEDURE_NAME"]).Substring(0, 1) != "~")
                        {
                            DataRow newRow = dtSP.NewRow();
                            newRow["SP_NAME"] = dr["PROCEDURE_NAME"];
                            newRow["SP_DESCRIPTION"] = dr["DESCRIPTION"];

                            if (dbdParams.DocumentObjectDefinitions)
                                newRow["SP_DEFINITION"] = dr["PROCEDURE_DEFINITION"];

                            newRow["CREATED"] = dr["DATE_CREATED"];
                            newRow["LAST_ALTERED"] = dr["DATE_MODIFIED"];
                            // Change Dates to follow general date format in odt
                            newRow["CREATED_DDMMMYYYY"] = String.Format("{0:dd MMM yyyy}", dr["DATE_CREATED"]);
                            newRow["LAST_ALTERED_DDMMMYYYY"] = String.Format("{0:dd MMM yyyy}", dr["DATE_MODIFIED"]);
                            dtSP.Rows.Add(newRow);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the procedure dependency rows; the "~" filtering and type labelling of these rows
        /// happen afterwards in QueryDatabase. An OleDbException during the fill is swallowed.
        /// </summary>
        private void GetSpDependencies()
        {
            Report(STR_RPT_DOCUMENTINGSPDEPENDENCIES);
            try
            {
                OleDbDataAdapter da = new OleDbDataAdapter((string)sqlTable["SQL_GETSPS_DEPENDENCIES"], cnx);
                da.Fill(ds, SP_DEPENDENCIES_ELEMENT);
            }
            catch (OleDbException)
            {
            }
        }


        /// <summary>
        /// Builds a connection string valid for Microsoft Access.
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static string BuildConnectionString(DbdescParameters args)
        {
            // The <adminpassword> placeholder is later either replaced by the password or removed
            // together with its key.
            string cn = @"Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=<adminpassword>;Data Source=";
            string cn2007 = @"Provider=Microsoft.ACE.OLEDB.12.0;Jet OLEDB:Database Password=<adminpassword>;Data Source=";

            string databaseFilename = args.DatabaseName;
            // Only names ending in "accdb", in any case, use the ACE 12.0 provider; .mdb and .mde
            // files use Jet 4.0.
            string accessConnection = databaseFilename.EndsWith("accdb", StringComparison.OrdinalIgnoreCase) ? cn2007 : cn;
            System.Text.StringBuilder sb = new System.Text.StringBuilder(accessConnection);


            #region paramcontrol
            // 4. Param controls
            if (databaseFilename.Length < 1)
            {
                // An empty file name is rejected before the existence check, and a path that does
                // not exist throws DatabaseFileNotFoundException, so a returned string always
                // names an existing file.
                throw new WrongParameterListException();
            }

            // First check if the file exists
            if (!File.Exists(databaseFilename))
            {
                throw new DatabaseFileNotFoundException(databaseFilename);
            }
            #endregion paramcontrol


            // Without a workgroup file, Sales.mdb with password "abc" gives
            // "Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=abc;Data
            // Source=Sales.mdb;".
            sb.Append(databaseFilename + ";");
            if (!String.IsNullOrEmpty(args.Server))
            {
                // Server carries the path of the workgroup system database, not a host name.
                sb.AppendFormat("Jet OLEDB:System Database={0};", args.Server);
                // If the System database was given, the user has to be given.
                // And the cn string has to be changed as the UID and PWD go in the cn string
                // for this db engine, e.g.:
                // "Provider=Microsoft.Jet.OLEDB.4.0;User ID=Admin;Password= ;Data Source=NorthWind.mdb;Jet OLEDB:System Database=NorthwindSecure.mdw;"
                if (!String.IsNullOrEmpty(args.User))
                {
                    sb.AppendFormat("User ID={0};", args.User);
                    // With workgroup security the database-password placeholder is removed and the
                    // password is sent as the user's Password. If User is empty, the password is
                    // the database password, as without a workgroup file.
                    sb.Replace("Jet OLEDB:Database Password=<adminpassword>;", String.Empty); // Remove the adminpass string.
                    // With Server "sec.mdw", User "Admin" and Password "abc", the result is
                    // "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Sales.mdb;Jet OLEDB:System
                    // Database=sec.mdw;User ID=Admin;Password=abc;".
                    sb.AppendFormat("Password={0};", args.Password);
                }
                else
                    sb.Replace("<adminpassword>", args.Password);
            }
            else
            {
                // Previous to 3.5 database passwords were given as argument.
                // Now they are optional and go in the connection string for MS Access.
                string pwd = args.Password;
                sb.Replace("<adminpassword>", pwd);
            }

            return sb.ToString();

        }
    }


}
