/*
 * Reads schema metadata from a MySQL database into a DataSet, and also runs a few direct server
 * operations for the MySQL engine. QueryDatabase opens one connection into the cnx field and
 * replaces the ds field with a new DataSet. It then fills ds step by step from SQL templates held
 * in sqlTable and returns it. Each private Get* helper relies on that open connection and on rows
 * that earlier steps left in ds, so tables and views are loaded before their definitions, fields,
 * indexes, keys and triggers, and dependencies come last. GetDatabasesList, GetObjects,
 * GetTableRows and UpdateExtendedProperty each open their own connection from
 * dbdParams.ConnectionString. Object ids here are string hash codes of object names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using MySql.Data.MySqlClient;
using System.Collections;
using System.Text.RegularExpressions;

namespace Tellavan.dbdescLib
{
    /// <summary>
    /// MySQL 5 database specific class
    /// </summary>
    public sealed class MySQLDb : DbBase, IDbEngine
    {
        #region Private Class Members

        /// <summary>
        /// Connection shared by the QueryDatabase helpers; it is assigned and opened only inside
        /// QueryDatabase, so the private Get* methods work only while that call is running.
        /// </summary>
        private MySqlConnection cnx; //SQL Connection...
        /// <summary>
        /// Query templates keyed by name, such as SQL_GETTABLES; each is filled with string.Format,
        /// so database and object names land at the template's numbered placeholders.
        /// </summary>
        private Hashtable sqlTable;  //Hash with MySQL SQLs Queries...
        /// <summary>
        /// Result of the current QueryDatabase run; it is replaced at the start of each run, and
        /// every helper adds rows to its tables.
        /// </summary>
        private DataSet ds;

        #endregion Private Class Members

        #region Constructor

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="dbdParams"></param>
        public MySQLDb(DbdescParameters dbdParams)
        {
            //Initialize hash table...
            sqlTable = HelperClass.GetSQLTable("MySQL");
            // These parameters pick which object kinds QueryDatabase documents and supply the
            // server, database name and connection string used by the other methods.
            this.dbdParams = dbdParams;
        }

        #endregion Constructor

        #region IDbEngine Members

        /// <summary>
        /// Retrieve all the available DataBases in a server instance...
        /// </summary>
        /// <returns></returns>
        public string[] DiscoverDatabases()
        {
            // Delegates to GetDatabasesList, so the array keeps the same order and also leaves out
            // information_schema.
            return GetDatabasesList().ToArray();
        }

        /// <summary>
        /// Queries a MySQL database...
        /// </summary>
        /// <returns>A DataSet containing all the metadata retrieved from the database</returns>
        internal override DataSet QueryDatabase(string connectionString)
        {
            //Initialize globals...
            ds = CreateDataSet();

            //Get a Tellavan.dbdescLib.ObjectState object for the database being documented;
            //or create it if the database object has not previously been retrieved...
            ObjectState objState = new ObjectState(dbdParams.Server, dbdParams.DatabaseName);
            // Loaded before connecting, so the object selection for this server and database is in
            // place when the Get* steps filter their rows.
            objects2Document = objState.ObjectStateData;

            try //to retrieve a refined DataSet...
            {
                // Assigning the field rather than a local lets every helper reach this connection;
                // the using block disposes it when the steps finish or throw.
                using (cnx = new MySqlConnection(connectionString))
                {
                    //Connect...
                    Report(STR_RPT_CONECTING);
                    // The connecting message is reported before Open, so it appears even when Open
                    // then fails.
                    cnx.Open();

                    //Query tables...
                    if (dbdParams.DocumentTables)
                    {
                        // GetTables must run first: definitions, fields, indexes, foreign keys and
                        // triggers all loop over the table rows it leaves after filtering.
                        GetTables();

                        //Get tables definitions if required..
                        if (dbdParams.DocumentObjectDefinitions)
                            GetTablesDefinitions();

                        // Fields are always loaded along with tables; only definitions, indexes,
                        // foreign keys and triggers depend on their own options.
                        GetFields();

                        if (dbdParams.DocumentIX)
                            GetIX();

                        if (dbdParams.DocumentFK)
                            GetFK();

                        if (dbdParams.DocumentTriggers)
                            GetTriggers();
                    }

                    //Query views...
                    if (dbdParams.DocumentViews)
                    {
                        // Views are loaded and filtered before GetViewDefinitions and
                        // GetViewFields, which iterate the remaining view rows.
                        GetViews();

                        //Get tables definitions if required..
                        if (dbdParams.DocumentObjectDefinitions)
                            GetViewDefinitions();

                        GetViewFields();
                    }

                    //Query stored procedures...
                    if (dbdParams.DocumentSP)
                    {
                        Report(STR_RPT_DOCUMENTINGSP);
                        // The same constant serves as column prefix and as target table name, so
                        // the SP table's columns are named with that value followed by _NAME,
                        // _DESCRIPTION and _DEFINITION.
                        GetProcedures(SP_ELEMENT, SP_ELEMENT);

                        Report(STR_RPT_DOCUMENTINGSPPARAMETERS);
                        // Only a MySqlException from parameter listing is caught here and
                        // reported, so the run continues with whatever parameter rows were added
                        // before the failure; a MySqlException anywhere else becomes an
                        // ApplicationException below.
                        try { GetParameters(SP_ELEMENT, SP_ELEMENT, SP_PARAMETER_ELEMENT); }
                        catch (MySqlException ex) { Report(ex.Message); }
                    }

                    //Query user defined functions...
                    if (dbdParams.DocumentUDF)
                    {
                        Report(STR_RPT_DOCUMENTINGUDF);
                        // Functions go through the same helpers as procedures; GetParameters
                        // switches on this prefix to parse the function parameter list
                        // differently.
                        GetProcedures(UDF_ELEMENT, UDF_ELEMENT);
                        try { GetParameters(UDF_ELEMENT, UDF_ELEMENT, UDF_PARAMETER_ELEMENT); }
                        catch (MySqlException ex) { Report(ex.Message); }
                    }

                    //Document dependencies...
                    if (dbdParams.DocumentObjectDependencies)
                        BuildDependencies();
                }
            }
            catch (MySqlException ex)
            {
                // A driver error from any step is rethrown as ApplicationException with the
                // MySqlException kept as inner exception; the partly filled ds is not returned.
                throw new ApplicationException(ex.Message, ex);
            }
            finally
            {
                if (cnx != null && cnx.State != ConnectionState.Closed)
                    cnx.Close();
            }

            // Returns the DataSet held in ds, with each table filled only for the options that
            // were enabled.
            return ds;
        }

        #region BuildDependencies

        /// <summary>
        /// Records which views and stored procedures mention each table name in their definition
        /// text, adding one TABLE_DEPENDENCIES row per match. It reads the table, view, SP and UDF
        /// tables of ds, so those tables must exist in the DataSet even when their options were
        /// off. A view whose definition was not fetched holds DBNull, which ToString turns into
        /// empty text that matches no table.
        /// </summary>
        private void BuildDependencies()
        {
            //Table names...
            List<string> tableNames = new List<string>();
            //Build names for views and procedures (key) and it's code (value)...
            Dictionary<string, string> viewProcList = new Dictionary<string, string>();
            Dictionary<string, string> spProcList = new Dictionary<string, string>();
            Dictionary<string, string> udfProcList = new Dictionary<string, string>();

            //Build table names list...
            foreach (DataRow dr in ds.Tables[TABLE_ELEMENT].Rows)
            {
                // Names come from the rows left after filtering, so only documented tables are
                // searched for.
                tableNames.Add(dr["TABLE_NAME"].ToString());
            }

            //Build procs list...
            //Views...
            for (int i = 0; i < ds.Tables[VIEW_ELEMENT].Rows.Count; i++)
            {
                // Dictionary.Add throws ArgumentException if two view rows share a name;
                // QueryDatabase converts only MySqlException, so that exception leaves it
                // unchanged.
                viewProcList.Add(ds.Tables[VIEW_ELEMENT].Rows[i]["VIEW_NAME"].ToString(),
                    ds.Tables[VIEW_ELEMENT].Rows[i]["VIEW_DEFINITION"].ToString());
            }

            //SPs...
            for (int i = 0; i < ds.Tables[SP_ELEMENT].Rows.Count; i++)
            {
                // A procedure whose definition came back null holds the text Not available here,
                // which is searched like any other definition.
                spProcList.Add(ds.Tables[SP_ELEMENT].Rows[i]["SP_NAME"].ToString(),
                    ds.Tables[SP_ELEMENT].Rows[i]["SP_DEFINITION"].ToString());
            }

            //UDF
            for (int i = 0; i < ds.Tables[UDF_ELEMENT].Rows.Count; i++)
            {
                udfProcList.Add(ds.Tables[UDF_ELEMENT].Rows[i]["UDF_NAME"].ToString(),
                    ds.Tables[UDF_ELEMENT].Rows[i]["UDF_DEFINITION"].ToString());
            }

            //Build dependencies between tables and views...
            foreach (string key in viewProcList.Keys)
            {
                // Each view is tested against every table name, so the work grows with views times
                // tables, and a new Regex is built for each pair.
                foreach (string tabName in tableNames)
                {
                    //Build regular expression for this table name...
                    //Within square brackets are all the characters generated by a render that
                    //has preceeded the table name. The extra "." is generated when the object
                    //name has more than one "." in it...
                    Regex rgx = new Regex(string.Format(@"[`\s]{0}[`\s.]", Regex.Escape(tabName)), RegexOptions.IgnoreCase);
                    // Example: for table orders the pattern [`\s]orders[`\s.] matches FROM
                    // `orders` and JOIN orders o, but not customer_orders or orders_archive,
                    // because an underscore is in neither bracket; case is ignored, so ORDERS also
                    // matches.
                    if (rgx.IsMatch(viewProcList[key]))
                    {
                        DataRow dr = ds.Tables[TABLE_DEPENDENCIES_ELEMENT].NewRow();
                        dr["TABLE_NAME"] = tabName;
                        dr["OBJECT_NAME"] = key;
                        // View rows use the literal VIEW as OBJECT_TYPE, while procedure rows
                        // below take the SP_ELEMENT value.
                        dr["OBJECT_TYPE"] = "VIEW";
                        ds.Tables[TABLE_DEPENDENCIES_ELEMENT].Rows.Add(dr);
                    }
                }
            }

            //Build dependencies between tables and stored procedures...
            foreach (string key in spProcList.Keys)
            {
                foreach (string tabName in tableNames)
                {
                    //Build regular expression for this table name...
                    //Within square brackets are all the characters generated by a render that
                    //has preceeded the table name. The extra "." is generated when the object
                    //name has more than one "." in it...
                    Regex rgx = new Regex(string.Format(@"[`\s]{0}[`\s.]", Regex.Escape(tabName)), RegexOptions.IgnoreCase);
                    // Same pattern and matching rule as for views, applied to each stored
                    // procedure definition.
                    if (rgx.IsMatch(spProcList[key]))
                    {
                        DataRow dr = ds.Tables[TABLE_DEPENDENCIES_ELEMENT].NewRow();
                        dr["TABLE_NAME"] = tabName;
                        dr["OBJECT_NAME"] = key;
                        dr["OBJECT_TYPE"] = SP_ELEMENT;
                        ds.Tables[TABLE_DEPENDENCIES_ELEMENT].Rows.Add(dr);
                    }
                }
            }

            // AcceptChanges marks the new dependency rows, and every other pending row in all
            // tables of ds, as unchanged.
            ds.AcceptChanges();

        } //BuildDependencies

        #endregion BuildDependencies

        #region GetTables

        /// <summary>
        /// Queries a mysql database...
        /// </summary>
        private void GetTables()
        {
            //Build query statement...
            String SQLStr = string.Format((string)sqlTable["SQL_GETTABLES"], this.dbdParams.DatabaseName);

            // Loads one row per table returned by SQL_GETTABLES for the configured database, gives
            // each a hash-based ObjectId, then drops rows not selected for documentation.
            Report(STR_RPT_DOCUMENTINGTABLES);

            //Get new id column ready as we know that it HAS to be there...
            ds.Tables[TABLE_ELEMENT].Columns.Add(new DataColumn("ObjectId", System.Type.GetType("System.Int32")));
            // ObjectId is appended as the last column, later set from the hash of TABLE_NAME, so
            // equal names always give equal ids; the copy loop below relies on its being last.
            ds.Tables[TABLE_ELEMENT].AcceptChanges();

            using (MySqlCommand com = new MySqlCommand(SQLStr, cnx))
            {
                using (MySqlDataReader rdr = com.ExecuteReader())
                {
                    if (rdr.HasRows)
                        while (rdr.Read())
                        {                            
                            DataRow dr = ds.Tables[TABLE_ELEMENT].NewRow();
                            // Reader columns are copied by position into every table column except
                            // the last (ObjectId), each as its string form, so a DBNull arrives as
                            // an empty string. For example, with five table columns, reader
                            // positions 0 to 3 are copied.
                            for (int i = 0; i < ds.Tables[TABLE_ELEMENT].Columns.Count - 1; i++) dr[i] = rdr.GetValue(i).ToString();

                            //ObjectId & TABLE_DEFINITION (always null...)
                            dr["ObjectId"] = dr["TABLE_NAME"].ToString().GetHashCode();
                            // Whatever the copy put into TABLE_DEFINITION is discarded;
                            // GetTablesDefinitions fills it later when definitions are requested.
                            dr["TABLE_DEFINITION"] = DBNull.Value;

                            // Rows are added unfiltered; RemoveObjectsFromTable runs after the
                            // reader closes and removes unselected rows, keyed on ObjectId.
                            ds.Tables[TABLE_ELEMENT].Rows.Add(dr);
                        }

                    rdr.Close();
                }
            }

            //Remove tables that are not in the Objects2Document list...
            RemoveObjectsFromTable(ref ds, TABLE_ELEMENT, "ObjectId");

        } //GetTables

        #endregion GetTables

        #region GetFields

        /// <summary>
        /// Runs one SQL_GETFIELDS query per remaining table, formatted with the database name then
        /// the table name, and appends every returned row to the field table. Reader columns map by
        /// position onto all field-table columns, so the template's column order must match that
        /// table.
        /// </summary>
        private void GetFields()
        {
            Report(STR_RPT_DOCUMENTINGFIELDS);

            for (int i = 0; i < ds.Tables[TABLE_ELEMENT].Rows.Count; i++)
            {
                String tableName = ds.Tables[TABLE_ELEMENT].Rows[i]["TABLE_NAME"].ToString();
                String tabSQL = string.Format((string)sqlTable["SQL_GETFIELDS"], this.dbdParams.DatabaseName, tableName);

                using (MySqlCommand com = new MySqlCommand(tabSQL, cnx))
                {
                    using (MySqlDataReader rdr = com.ExecuteReader())
                    {
                        if (rdr.HasRows)
                            while (rdr.Read())
                            {
                                DataRow dr = ds.Tables[FIELD_ELEMENT].NewRow();
                                for (int j = 0; j < ds.Tables[FIELD_ELEMENT].Columns.Count; j++) dr[j] = rdr.GetValue(j);

                                // A missing maximum length, as for numeric or date columns,
                                // becomes 0 so later readers see a number instead of DBNull.
                                if (dr["CHARACTER_MAXIMUM_LENGTH"] == DBNull.Value)
                                    dr["CHARACTER_MAXIMUM_LENGTH"] = 0;

                                // PREC is forced to 0 when absent or when DATA_TYPE is exactly
                                // int; the comparison is case-sensitive, so a type reported as INT
                                // keeps its value.
                                if (dr["PREC"] == DBNull.Value || (string)dr["DATA_TYPE"] == "int")
                                    dr["PREC"] = 0;

                                //Finally add it to the DataSet...
                                ds.Tables[FIELD_ELEMENT].Rows.Add(dr);
                            }

                        rdr.Close();
                    }
                }
            }

        } //GetFields

        #endregion GetFields

        #region GetIX

        /// <summary>
        /// Runs SQL_GETIX per table, formatted with the table name first and the database name
        /// second, the reverse of the other per-table templates. Unlike the other loaders it maps
        /// reader columns by fixed position: 0 table, 1 uniqueness flag, 2 index name, 4 column, 5
        /// sort indicator, 10 index method.
        /// </summary>
        private void GetIX()
        {
            Report(STR_RPT_DOCUMENTINGIX);

            for (int i = 0; i < ds.Tables[TABLE_ELEMENT].Rows.Count; i++)
            {
                String tableName = ds.Tables[TABLE_ELEMENT].Rows[i]["TABLE_NAME"].ToString();
                String tabSQL = string.Format((string)sqlTable["SQL_GETIX"], tableName, this.dbdParams.DatabaseName);

                using (MySqlCommand com = new MySqlCommand(tabSQL, cnx))
                {
                    using (MySqlDataReader rdr = com.ExecuteReader())
                    {
                        if (rdr.HasRows)
                            while (rdr.Read())
                            {
                                DataRow dr = ds.Tables[IX_ELEMENT].NewRow();
                                dr["IX_NAME"] = rdr.GetValue(2);
                                dr["TABLE_NAME"] = rdr.GetValue(0);
                                dr["COLUMN_NAME"] = rdr.GetValue(4);

                                //Sort direction...
                                object sdObj = rdr.GetValue(5);
                                // A column with no collation comes back as DBNull and is not sorted.
                                dr["SORT_DIRECTION"] = sdObj != DBNull.Value ? "Ascending" : "Not sorted";

                                //Is unique?
                                object isUniqueObj = rdr.GetValue(1);
                                // The flag is inverted on output: a value that converts to true is
                                // recorded as No and false as Yes, so 1 gives No and 0 gives Yes.
                                dr["IS_UNIQUE"] = Convert.ToBoolean(isUniqueObj) ? "No" : "Yes";

                                dr["INDEX_TYPE"] = rdr.GetString(10); //Index method...

                                ds.Tables[IX_ELEMENT].Rows.Add(dr);
                            }

                        rdr.Close();
                    }
                }
            }

        } //GetIX

        #endregion GetIX

        #region GetFK

        /// <summary>
        /// Runs SQL_GETFK per table with the database then the table name and copies every reader
        /// column by position into a new row. The row is kept only when positions 3 and 4 are both
        /// non-null.
        /// </summary>
        private void GetFK()
        {
            Report(STR_RPT_DOCUMENTINGFIELDS);

            for (int i = 0; i < ds.Tables[TABLE_ELEMENT].Rows.Count; i++)
            {
                string tableName = ds.Tables[TABLE_ELEMENT].Rows[i]["TABLE_NAME"].ToString();
                string tabSQL = string.Format((string)sqlTable["SQL_GETFK"], this.dbdParams.DatabaseName, tableName);

                using (MySqlCommand com = new MySqlCommand(tabSQL, cnx))
                {
                    using (MySqlDataReader rdr = com.ExecuteReader())
                    {
                        if (rdr.HasRows)
                            while (rdr.Read())
                            {
                                DataRow dr = ds.Tables[FK_ELEMENT].NewRow();
                                for (int j = 0; j < ds.Tables[FK_ELEMENT].Columns.Count; j++) dr[j] = rdr.GetValue(j);

                                //Only if Table and Column names are not null...
                                if (dr[3] != DBNull.Value && dr[4] != DBNull.Value)
                                    ds.Tables[FK_ELEMENT].Rows.Add(dr);
                            }

                        rdr.Close();
                    }
                }
            }

        } //GetFK

        #endregion GetFK

        #region GetTriggers

        /// <summary>
        /// Loads trigger rows per table from SQL_GETTRIGGERS with positional mapping. Definitions
        /// come along with each row and are blanked afterwards when object definitions are not
        /// requested.
        /// </summary>
        private void GetTriggers()
        {
            Report(STR_RPT_DOCUMENTINGTRIGGERS);

            for (int i = 0; i < ds.Tables[TABLE_ELEMENT].Rows.Count; i++)
            {
                String tableName = ds.Tables[TABLE_ELEMENT].Rows[i]["TABLE_NAME"].ToString();
                String tabSQL = string.Format((string)sqlTable["SQL_GETTRIGGERS"], this.dbdParams.DatabaseName, tableName);

                using (MySqlCommand com = new MySqlCommand(tabSQL, cnx))
                {
                    using (MySqlDataReader rdr = com.ExecuteReader())
                    {
                        if (rdr.HasRows)
                            while (rdr.Read())
                            {
                                DataRow dr = ds.Tables[TRIGGER_ELEMENT].NewRow();
                                for (int j = 0; j < ds.Tables[TRIGGER_ELEMENT].Columns.Count; j++) dr[j] = rdr.GetValue(j);

                                //Add trigger row...
                                ds.Tables[TRIGGER_ELEMENT].Rows.Add(dr);
                            }

                        rdr.Close();
                    }
                }
            }

            //Set TRIGGER_DEFINITION to DBNull if document object definitions are not to be documented...
            if (!dbdParams.DocumentObjectDefinitions)
                ResetField("TRIGGER", "TRIGGER_DEFINITION");

        } //GetTriggers

        /// <summary>
        /// Sets one column to DBNull in every row of the named DataSet table. An unknown table name
        /// makes it return without change, while an unknown column on an existing table with rows
        /// makes the row indexer throw.
        /// </summary>
        private void ResetField(string tableName, string fieldName)
        {
            if (!ds.Tables.Contains(tableName)) return;

            for (int i = 0; i < ds.Tables[tableName].Rows.Count; i++)
                ds.Tables[tableName].Rows[i][fieldName] = DBNull.Value;
        }

        #endregion GetTriggers
            
        #region GetTablesDifinition

        /// <summary>
        /// Runs SQL_GETTABLESDEFINITION for each table with only the table name as argument, and
        /// stores the second column of the first result row in TABLE_DEFINITION of the row at the
        /// same index i. A table with no result row keeps the DBNull set by GetTables.
        /// </summary>
        private void GetTablesDefinitions()
        {
            Report(STR_RPT_SCRIPTINGTABLES);

            //Loop through tables in order to get their definition...
            for (int i = 0; i < ds.Tables[TABLE_ELEMENT].Rows.Count; i++)
            {
                string tableName = ds.Tables[TABLE_ELEMENT].Rows[i]["TABLE_NAME"].ToString();
                string sql = string.Format((string)sqlTable["SQL_GETTABLESDEFINITION"], tableName);

                using (MySqlCommand com = new MySqlCommand(sql, cnx))
                {
                    using (MySqlDataReader rdr = com.ExecuteReader())
                    {
                        if (rdr.HasRows)
                        {
                            // Only the first row is read; any further rows are dropped when the
                            // reader closes.
                            rdr.Read();
                            ds.Tables[TABLE_ELEMENT].Rows[i]["TABLE_DEFINITION"] = rdr.GetString(1);
                        }

                        rdr.Close();
                    }
                }
            }
        }

        #endregion GetTablesDifinition

        #region GetViews

        /// <summary>
        /// Follows the GetTables pattern but assigns by name: reader position 0 is the view name, 1
        /// a boolean stored as encrypted, and 2 the description. Because filtering happens here,
        /// later view steps query only the selected views.
        /// </summary>
        private void GetViews()
        {
            //Build query statement...
            String SQLStr = string.Format((string)sqlTable["SQL_GETVIEWS"], this.dbdParams.DatabaseName);

            Report(STR_RPT_DOCUMENTINGVIEWS);

            //Get new id column ready as we know that it HAS to be there...
            ds.Tables[VIEW_ELEMENT].Columns.Add(new DataColumn("ObjectId", System.Type.GetType("System.Int32")));
            ds.Tables[VIEW_ELEMENT].AcceptChanges();

            using (MySqlCommand com = new MySqlCommand(SQLStr, cnx))
            {
                using (MySqlDataReader rdr = com.ExecuteReader())
                {
                    if (rdr.HasRows)
                        while (rdr.Read())
                        {                            
                            DataRow dr = ds.Tables[VIEW_ELEMENT].NewRow();
                            dr["VIEW_NAME"] = rdr.GetString(0);
                            dr["encrypted"] = rdr.GetBoolean(1);
                            dr["VIEW_DESCRIPTION"] = rdr.GetString(2);

                            //ObjectId & VIEW_DEFINITION (always null...)
                            dr["VIEW_DEFINITION"] = DBNull.Value;
                            // The view id is the hash of VIEW_NAME, the same scheme as tables, so
                            // RemoveObjectsFromTable can filter both the same way.
                            dr["ObjectId"] = dr["VIEW_NAME"].ToString().GetHashCode();

                            ds.Tables[VIEW_ELEMENT].Rows.Add(dr);
                        }

                    rdr.Close();
                }
            }

            //Remove views that are not in the Objects2Document list...
            RemoveObjectsFromTable(ref ds, VIEW_ELEMENT, "ObjectId");

        } //GetViews

        #endregion GetViews

        #region GetViewDefinitions

        /// <summary>
        /// Reuses the table-definition template for views, passing the view name, and stores column
        /// 1 of the first row in VIEW_DEFINITION; BuildDependencies later searches this text.
        /// </summary>
        private void GetViewDefinitions()
        {
            //Loop through views in order to get their definition...
            for (int i = 0; i < ds.Tables[VIEW_ELEMENT].Rows.Count; i++)
            {
                string tableName = ds.Tables[VIEW_ELEMENT].Rows[i]["VIEW_NAME"].ToString();
                string sql = string.Format((string)sqlTable["SQL_GETTABLESDEFINITION"], tableName);

                using (MySqlCommand com = new MySqlCommand(sql, cnx))
                {
                    using (MySqlDataReader rdr = com.ExecuteReader())
                    {
                        if (rdr.HasRows)
                        {
                            rdr.Read();
                            ds.Tables[VIEW_ELEMENT].Rows[i]["VIEW_DEFINITION"] = rdr.GetString(1);
                        }

                        rdr.Close();
                    }
                }
            }
        }

        #endregion GetViewDefinitions

        #region GetViewFields

        /// <summary>
        /// Runs SQL_GETVIEWFIELDS per view with the database then the view name, and adds each
        /// returned row to the view-field table.
        /// </summary>
        private void GetViewFields()
        {
            Report(STR_RPT_DOCUMENTINGVIEWFIELDS);

            for (int i = 0; i < ds.Tables[VIEW_ELEMENT].Rows.Count; i++)
            {
                string viewName = ds.Tables[VIEW_ELEMENT].Rows[i]["VIEW_NAME"].ToString();
                string tabSQL = string.Format((string)sqlTable["SQL_GETVIEWFIELDS"], this.dbdParams.DatabaseName, viewName);

                using (MySqlCommand com = new MySqlCommand(tabSQL, cnx))
                {
                    using (MySqlDataReader rdr = com.ExecuteReader())
                    {
                        if (rdr.HasRows)
                            while (rdr.Read())
                            {
                                DataRow dr = ds.Tables[VIEWFIELD_ELEMENT].NewRow();
                                // The number of columns copied comes from the field table, so the
                                // view-field table and the reader must each have at least that
                                // many columns.
                                for (int j = 0; j < ds.Tables[FIELD_ELEMENT].Columns.Count; j++) dr[j] = rdr.GetValue(j);

                                //Finally add it to the DataSet...
                                ds.Tables[VIEWFIELD_ELEMENT].Rows.Add(dr);
                            }

                        rdr.Close();
                    }
                }
            }

        } //GetViewFields

        #endregion GetViewFields

        #region GetProcedures

        /// <summary>
        /// Loads procedures or functions into targetTable. The prefix picks both the template key
        /// and the column names: a prefix P reads template SQL_GETPS and writes P_NAME,
        /// P_DESCRIPTION and P_DEFINITION. Reader positions are fixed: 0 name, 1 description, 2
        /// encrypted flag, 3 created, 4 last altered, 5 definition.
        /// </summary>
        private void GetProcedures(string prefix, string targetTable)
        {
            //Build query statement...
            String SQLStr = string.Format((string)sqlTable[string.Format("SQL_GET{0}S", prefix)], this.dbdParams.DatabaseName);

            //Get new id column ready as we know that it HAS to be there...
            ds.Tables[targetTable].Columns.Add(new DataColumn("ObjectId", System.Type.GetType("System.Int32")));
            ds.Tables[targetTable].AcceptChanges();

            using (MySqlCommand com = new MySqlCommand(SQLStr, cnx))
            {
                using (MySqlDataReader rdr = com.ExecuteReader())
                {
                    if (rdr.HasRows)
                        while (rdr.Read())
                        {
                            DataRow dr = ds.Tables[targetTable].NewRow();
                            dr[prefix + "_NAME"] = rdr.GetString(0);
                            dr[prefix + "_DESCRIPTION"] = rdr.GetValue(1);
                            dr["encrypted"] = rdr.GetBoolean(2);
                            dr["CREATED"] = rdr.GetValue(3);
                            dr["LAST_ALTERED"] = rdr.GetValue(4);
                            // A null definition becomes the text Not available, so
                            // BuildDependencies sees that text instead of an empty string for such
                            // a routine.
                            dr[prefix + "_DEFINITION"] = rdr.IsDBNull(5) ? "Not available" : rdr.GetString(5);

                            //Add culture depending date strings...
                            if (dr["CREATED"] != null)
                                dr["CREATED_DDMMMYYYY"] = Convert.ToDateTime(dr["CREATED"]).ToString("dd-MMM-yyyy");

                            // Both date strings use the dd-MMM-yyyy pattern with the current
                            // culture's abbreviated month names, so the month part varies by
                            // locale.
                            if (dr["LAST_ALTERED"] != null)
                                dr["LAST_ALTERED_DDMMMYYYY"] = Convert.ToDateTime(dr["LAST_ALTERED"]).ToString("dd-MMM-yyyy");

                            //Generate an id for database object...
                            dr["ObjectId"] = dr[prefix + "_NAME"].ToString().GetHashCode();

                            // The id comes from the hash of the name, the same scheme as tables
                            // and views, before RemoveObjectsFromTable removes unselected
                            // routines.
                            ds.Tables[targetTable].Rows.Add(dr);                            
                        }

                    rdr.Close();
                }
            }

            //Remove objects that are not to be documented...
            RemoveObjectsFromTable(ref ds, targetTable, "ObjectId");

        } //GetProcedures

        #endregion GetProcedures

        #region GetParameters

        private void GetParameters(string prefix, string sourceTableName, string targetTableName)
        {
            Report(STR_RPT_DOCUMENTINGSPPARAMETERS);

            //Prepare command...
            MySqlCommand com = new MySqlCommand(string.Format((string)sqlTable["SQL_GETSPS_PARAMETERS"],
                dbdParams.DatabaseName), cnx);
            // The command timeout is taken from the connection timeout of the open connection.
            com.CommandTimeout = cnx.ConnectionTimeout;
            com.CommandType = CommandType.Text;
            com.Parameters.AddWithValue("@pSP_NAME", string.Empty);

            int count = ds.Tables[sourceTableName].Rows.Count;

            //Get SPs parameters...
            for (int i = 0; i < count; i++)
            {
                string type = string.Empty;
                string paramName = string.Empty;
                //Paramter data type...
                string paramDataType = string.Empty;

                Report("Documenting stored procedure parameters... (" + Convert.ToString(i + 1) + "/" + count + ")");

                string objName = (string)ds.Tables[sourceTableName].Rows[i][prefix + "_NAME"];
                // Rebinding the existing parameter, rather than adding a new one, keeps exactly
                // one @pSP_NAME on the reused command.
                com.Parameters[0].Value = objName;

                using (MySqlDataReader rdr = com.ExecuteReader())
                {
                    if (rdr.HasRows)
                        while (rdr.Read())
                        {
                            int ord = rdr.GetOrdinal("param_list");
                            if (ord >= 0)
                            {
                                string procName = rdr.GetString(ord);
                                // Entries are split on a comma followed by a space; for example,
                                // IN p_id INT, OUT p_name VARCHAR(50) gives IN p_id INT and OUT
                                // p_name VARCHAR(50).
                                foreach (string param in procName.Split(new string[] { ", " },
                                    StringSplitOptions.RemoveEmptyEntries))
                                {
                                    // Each entry is split on single spaces. For procedures the
                                    // words are mode, name, then type, so OUT p_name VARCHAR(50)
                                    // gives mode OUT, name p_name and type VARCHAR(50) with one
                                    // trailing space.
                                    string[] paramList = param.Trim().Split(new char[] { ' ' });
                                    switch (prefix)
                                    {
                                        // An entry with fewer than two words cannot hold both mode
                                        // and name; continue inside the switch moves the foreach
                                        // on to the next entry, so no row is written for it.
                                        case SP_ELEMENT:
                                            if (paramList.Length >= 2)
                                            {
                                                paramName = paramList[1].Trim();
                                                type = paramList[0].Trim(); //Mode
                                                paramDataType = string.Empty;
                                                for (int j = 2; j < paramList.Length; j++)
                                                    paramDataType = paramDataType + paramList[j] + " ";
                                            }
                                            else
                                                continue;
                                            break;
                                        // Function entries have no mode word: the first word is
                                        // the name and the rest is the type, so p_id INT gives
                                        // name p_id, type INT with a trailing space, and a null
                                        // PARAMETER_MODE.
                                        case UDF_ELEMENT:
                                            if (paramList.Length >= 1)
                                            {
                                                paramName = paramList[0].Trim();
                                                type = null;
                                                paramDataType = string.Empty;
                                                for (int j = 1; j < paramList.Length; j++)
                                                    paramDataType = paramDataType + paramList[j] + " ";
                                            }
                                            else
                                                continue;
                                            break;
                                    }

                                    //Parameter row...
                                    DataRow dr = ds.Tables[targetTableName].NewRow();
                                    // Every parameter row carries the owning object's name, which
                                    // links it back to its procedure or function row.
                                    dr["OBJECT_NAME"] = objName;
                                    dr["PARAMETER_NAME"] = paramName;
                                    dr["DATA_TYPE"] = paramDataType;
                                    dr["LENGTH"] = null;
                                    dr["PARAMETER_MODE"] = type;
                                    dr["PARAM_DESCRIPTION"] = null;

                                    ds.Tables[targetTableName].Rows.Add(dr);
                                }
                            }
                        }
                }
            }
        } //GetParameters

        #endregion GetParameters

        #region GetDatabasesList

        #region BuildConnectionString

        /// <summary>
        /// Build a connection string from a DbdParameters object
        /// </summary>
        /// <param name="args">Aa DbdParameters object containing con connectionstring parameters values</param>
        /// <returns>A string containing a connection string</returns>
        public static string BuildConnectionString(DbdescParameters args)
        {
            // Only server, port, database, user and password go into the string; other options in
            // the parameters are not carried over. The builder quotes a value that holds ';' or '='.
            DbConnectionStringBuilder connectionString = new DbConnectionStringBuilder();
            // Default MySQL port, kept when the server value has no port part.
            string port = "3306";

            string server = args.Server;
            string dbName = args.DatabaseName;
            string uid = args.User;
            string pwd = args.Password;

            // A colon after the first character splits host and port: dbhost:3307 gives Server
            // dbhost and Port 3307, and dbhost alone keeps 3306. A value that starts with a colon
            // has IndexOf 0 and stays whole as the server. With more than one colon, only the
            // first two parts are used.
            if (args.Server.IndexOf(":") > 0)
            {
                string[] parts = args.Server.Split(':');
                server = parts[0];
                port = parts[1];
            }

            connectionString["Server"] = server;
            connectionString["Port"] = port;
            connectionString["Database"] = dbName;
            connectionString["Uid"] = uid;
            connectionString["Pwd"] = pwd;

            // The builder joins the five pairs as key=value entries separated by semicolons.
            return connectionString.ConnectionString;
        }

        #endregion BuildConnectionString

        #region GenerateColumnsId

        /// <summary>
        /// Generates an id column in a DataSet restored for Tables, Views, SPs, UDFs...
        /// </summary>
        /// <param name="dataSet">DataSet to work with</param>
        /// <param name="tableName">Table name to work with</param>
        private void GenerateColumnsId(ref DataSet dataSet, string tableName)
        {
            // Sets id from the hash of full_name on every row, so each filled table must already
            // have id and full_name columns from its query.
            for (int i = 0; i < dataSet.Tables[tableName].Rows.Count; i++)
            {
                dataSet.Tables[tableName].Rows[i]["id"] = dataSet.Tables[tableName].Rows[i]["full_name"].ToString().GetHashCode();
            }

            // After committing, listeners get a Copy of the table, so they keep its rows even
            // though GetObjects disposes the DataSet in its finally block.
            dataSet.Tables[tableName].AcceptChanges();

            //Notify object being retrieved...
            OnObjectRetrieved(dataSet.Tables[tableName].Copy());
        }

        #endregion GenerateColumnsId

        /// <summary>
        /// Retrieve the list of databases in the database server
        /// </summary>
        /// <returns>A list containing the names of the databases in the database server</returns>
        public List<string> GetDatabasesList()
        {
            // The local connection hides the cnx field, so this list can be read without
            // QueryDatabase having run.
            List<string> databasesList = new List<string>();
            MySqlConnection cnx = null;

            try //to retrieve the databases list...
            {
                using (cnx = new MySqlConnection(dbdParams.ConnectionString))
                {
                    cnx.Open();

                    using (MySqlCommand com = new MySqlCommand("SHOW DATABASES;", cnx))
                    {
                        using (MySqlDataReader rdr = com.ExecuteReader())
                        {
                            if (rdr.HasRows)
                                while (rdr.Read())
                                {
                                    // Only the first column of each result row is read as the
                                    // database name.
                                    databasesList.Add(rdr.GetString(0));
                                }
                        }
                    }
                }
            }
            catch (MySqlException ex)
            {
                throw new ApplicationException(ex.Message, ex);
            }
            finally
            {
                if (cnx != null && cnx.State != ConnectionState.Closed)
                    cnx.Close();
            }

            //Remove information_schema database; being MySQL it doesn't contain any
            //information we are interested in...
            if (databasesList.Contains("information_schema"))
                databasesList.Remove("information_schema");

            // Names keep the server's order; information_schema is the only name removed.
            return databasesList;
        }

        #endregion GetDatabasesList

        #region GetObjects

        /// <summary>
        /// Retrieve database objects (only main database objects)...
        /// </summary>
        /// <param name="extendedPropertyName">Name of the extended property being retrieved</param>
        public void GetObjects(string extendedPropertyName)
        {
            // The local cnx and ds hide the fields of the same name, so this method leaves
            // QueryDatabase's connection and result untouched.
            MySqlConnection cnx = null;
            MySqlDataAdapter da = null;
            DataSet ds = null;
            string SQLStr = string.Empty;

            try //to retrieve database objects...
            {
                Report("Retrieving tables...");
                cnx = new MySqlConnection(dbdParams.ConnectionString);
                cnx.Open();
                ds = new DataSet();
                ds.CaseSensitive = true; //Table names are case sensitive

                //Tables...
                SQLStr = (string)sqlTable["SQL_O_GETTABLES"];
                SQLStr = string.Format(SQLStr, dbdParams.DatabaseName);

                da = new MySqlDataAdapter(SQLStr, cnx);
                da.Fill(ds, "Tables");

                // Each object query must return schemaid, full_name and id columns: schemaid is
                // renamed to schema, COLUMNS_DOCUMENTED is added empty, full_name becomes the
                // primary key, and id is then filled from it.
                ds.Tables["Tables"].Columns["schemaid"].ColumnName = "schema";
                ds.Tables["Tables"].Columns.Add("COLUMNS_DOCUMENTED", typeof(int));
                // Adding the primary key fails if two rows share full_name; with CaseSensitive on,
                // names that differ only in case count as distinct.
                ds.Tables["Tables"].Constraints.Add("PK_TABLES", ds.Tables["Tables"].Columns["full_name"], true);
                // GenerateColumnsId notifies listeners once per kind, so they receive tables,
                // views, procedures and functions in that order.
                GenerateColumnsId(ref ds, "Tables");

                //Views...
                Report("Retrieving views...");
                SQLStr = (string)sqlTable["SQL_O_GETVIEWS"];
                SQLStr = string.Format(SQLStr, dbdParams.DatabaseName);

                da = new MySqlDataAdapter(SQLStr, cnx);
                da.Fill(ds, "Views");

                ds.Tables["Views"].Columns["schemaid"].ColumnName = "schema";
                ds.Tables["Views"].Columns.Add("COLUMNS_DOCUMENTED", typeof(int));
                ds.Tables["Views"].Constraints.Add("PK_VIEWS", ds.Tables["Views"].Columns["full_name"], true);
                GenerateColumnsId(ref ds, "Views");

                //Stored Procedures...
                Report("Retrieving stored procedures...");
                SQLStr = (string)sqlTable["SQL_O_GETSPS"];
                SQLStr = string.Format(SQLStr, dbdParams.DatabaseName);

                da = new MySqlDataAdapter(SQLStr, cnx);
                da.Fill(ds, "Stored procedures");

                ds.Tables["Stored procedures"].Columns["schemaid"].ColumnName = "schema";
                ds.Tables["Stored procedures"].Columns.Add("COLUMNS_DOCUMENTED", typeof(int));
                ds.Tables["Stored procedures"].Constraints.Add("PK_SPS", ds.Tables["Stored procedures"].Columns["full_name"], true);
                GenerateColumnsId(ref ds, "Stored procedures");

                //User Defined Functions...
                Report("Retrieving functions...");
                SQLStr = (string)sqlTable["SQL_O_GETUDF"];
                SQLStr = string.Format(SQLStr, dbdParams.DatabaseName);

                da = new MySqlDataAdapter(SQLStr, cnx);
                // Function rows go into a table named by UDF_ELEMENT, while the other kinds use
                // literal table names.
                da.Fill(ds, UDF_ELEMENT);

                ds.Tables[UDF_ELEMENT].Columns["schemaid"].ColumnName = "schema";
                ds.Tables[UDF_ELEMENT].Columns.Add("COLUMNS_DOCUMENTED", typeof(int));
                ds.Tables[UDF_ELEMENT].Constraints.Add("PK_UDF", ds.Tables[UDF_ELEMENT].Columns["full_name"], true);
                GenerateColumnsId(ref ds, UDF_ELEMENT);

                // This close covers the success path; the finally block closes the connection when
                // a step threw first.
                cnx.Close();
            }
            catch (MySqlException ex)
            {
                // A MySqlException becomes ApplicationException; any other exception is rethrown
                // unchanged by the next catch.
                throw new ApplicationException(ex.Message, ex);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (cnx != null && cnx.State != ConnectionState.Closed)
                    cnx.Close();

                if (cnx != null) cnx.Dispose();
                if (da != null) da.Dispose();
                if (ds != null) ds.Dispose();

                // The empty report runs on both success and failure.
                Report("");
            }

        } //GetObjects

        #endregion GetObjects

        #region GetTableRows

        /// <summary>
        /// Returns up to numRows rows from fromTable; LIMIT 0, n starts at the first row, so
        /// numRows 10 gives at most ten rows.
        /// </summary>
        public DataTable GetTableRows(int numRows, string schema, string fromTable)
        {
            // Backticks in the table name are doubled so the name stays inside the quoted
            // identifier; a`b becomes `a``b`.
            string query = string.Format("SELECT * FROM `{1}` LIMIT 0, {0}", numRows,
                fromTable != null ? fromTable.Replace("`", "``") : null);
            DataTable dt = new DataTable();
            using (MySqlConnection cnx = new MySqlConnection(dbdParams.ConnectionString))
            {
                cnx.Open();
                using (MySqlDataAdapter da = new MySqlDataAdapter(query, cnx))
                {
                    da.Fill(dt);
                }

                cnx.Close();
            }

            return dt;
        }

        #endregion GetTableRows

        #region GetSubObjects

        /// <summary>
        /// Retrieves information about a subobject; in this case columns...
        /// </summary>
        /// <param name="propertyName">Name of the property we are interested in</param>
        /// <param name="parentId">Id of the parent object; fully qualified name in MySQL 5 downwards</param>
        /// <param name="parentName">Name of the parent object; when using MySQL 5 downwards this is not used</param>
        /// <param name="objectType">Type of parent object; Table or View</param>
        public void GetSubObjects(string propertyName, int parentId, string parentName, string objectType)
        {
        }

        #endregion GetSubObjects

        #region UpdateExtendedProperty

        /// <summary>
        /// Updates an extended property value...
        /// </summary>
        /// <param name="propertyName">Name of the extended property to update...</param>
        /// <param name="newValue">New value for the extended property</param>
        /// <param name="oldValue">Old value for the extended property</param>
        /// <param name="schemaName">Name of the schema where the object main resides</param>
        /// <param name="mainObjectType">Main object type; i.e. Tables</param>
        /// <param name="mainObjectName">Main object name; i.e. Customers</param>
        /// <param name="subObjectType">Sub object type; i.e. Columns</param>
        /// <param name="subObjectName">Sub object name; i.e. CustomerName</param>
        public void UpdateExtendedProperty(string propertyName, string newValue, string oldValue,
            string schemaName, string mainObjectType, string mainObjectName, string subObjectType, string subObjectName)
        {
            // A null old value counts as empty, so changing null to an empty string does nothing.
            // A null new value still goes ahead and is written as an empty comment.
            string tpOldValue = (oldValue != null) ? oldValue : string.Empty;
            string sql = string.Empty;

            //No action required...
            if (tpOldValue.Equals(newValue))
                return;

            //Build query...
            string tpMainObjType = mainObjectType;
            // Only Tables builds a statement; any other mainObjectType leaves sql empty, and the
            // method returns without touching the database.
            switch (tpMainObjType)
            {
                case "Tables":
                    // The table name is quoted with doubled backticks, while the comment text goes
                    // in the @pComment parameter instead of being formatted into the SQL.
                    sql = string.Format("ALTER TABLE `{0}` COMMENT=@pComment",
                        mainObjectName != null ? mainObjectName.Replace("`", "``") : null);
                    break;
            }

            if (sql.Length == 0)
                return;

            //Execute query...
            using (MySqlConnection cnx = new MySqlConnection(dbdParams.ConnectionString))
            {
                // A separate connection from dbdParams.ConnectionString, opened for this single
                // ALTER statement and closed after it.
                cnx.Open();
                using (MySqlCommand com = new MySqlCommand(sql, cnx))
                {
                    com.Parameters.AddWithValue("@pComment", newValue != null ? newValue : string.Empty);
                    com.ExecuteNonQuery();
                }
                cnx.Close();
            }
        }

        #endregion UpdateExtendedProperty

        #endregion IDbEngine Members
    }
}
