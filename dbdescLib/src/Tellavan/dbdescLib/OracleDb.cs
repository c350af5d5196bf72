/*
 * Reads the metadata of the connecting user's Oracle schema into a DataSet for the report, and
 * backs the GUI's object browser, comment editing and row preview. QueryDatabase opens one
 * connection in the shared cnx field, fills the parent tables first, drops the objects the saved
 * profile deselects, then fills each list of sub-objects and keeps only the rows whose parent
 * survived. PL/SQL source is read in one pass at the end and joined into per-object definitions,
 * so GetDefinitions must run while that connection is still open. The public IDbEngine methods
 * each open their own connection. They hand out ids as hashes of object names, the same hashes
 * QueryDatabase filters by.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using System.Text;
using System.Text.RegularExpressions;

namespace Tellavan.dbdescLib
{
    /// <summary>
    /// Oracle database specific class. It documents the schema of the connecting user, read from
    /// the USER_* dictionary views, so object names need no owner.
    /// </summary>
    public sealed class OracleDb : DbBase, IDbEngine
    {
        #region SQL

        // {0} is the name of the owner column in the target table (TABLE_NAME or VIEW_NAME).
        private const string SQL_COLUMNS = "SELECT c.table_name {0}, c.column_name COLUMN_NAME, c.data_type DATA_TYPE, c.char_length CHARACTER_MAXIMUM_LENGTH, c.data_length PHYSICAL_LENGTH, NVL(c.data_precision, 0) PREC, CASE WHEN c.data_scale > 0 THEN c.data_scale ELSE 0 END SCALE, m.comments COLUMN_DESCRIPTION, c.data_default COLUMN_DEFAULT, DECODE(c.nullable, 'Y', 'YES', 'NO') IS_NULLABLE FROM user_tab_columns c, user_col_comments m WHERE m.table_name(+) = c.table_name AND m.column_name(+) = c.column_name ORDER BY c.table_name, c.column_id";
        /// <summary>
        /// Leaves out recycle-bin, nested and secondary tables. NVL maps a null iot_type (an
        /// ordinary heap table) to 'IOT', so heap tables and index-organized tables pass while
        /// their overflow and mapping tables do not. Tables backing materialized views are excluded
        /// because those are listed under MVIEW_ELEMENT. ROW_COUNT is the optimizer statistic, null
        /// for a table never analyzed.
        /// </summary>
        private const string SQL_TABLES = "SELECT t.table_name TABLE_NAME, c.comments TABLE_DESCRIPTION, TO_CHAR(t.num_rows) ROW_COUNT, DBMS_METADATA.GET_DDL('TABLE', t.table_name) TABLE_DEFINITION FROM user_tables t LEFT JOIN user_tab_comments c ON c.table_name = t.table_name WHERE t.dropped = 'NO' AND t.nested = 'NO' AND t.secondary = 'N' AND NVL(t.iot_type, 'IOT') = 'IOT' AND t.table_name NOT IN (SELECT mview_name FROM user_mviews) ORDER BY t.table_name";
        /// <summary>
        /// Ordering by position lists the columns of a composite key in key order.
        /// </summary>
        private const string SQL_PK = "SELECT c.table_name TABLE_NAME, cc.column_name COLUMN_NAME, c.constraint_name CONSTRAINT_NAME FROM user_constraints c JOIN user_cons_columns cc ON cc.constraint_name = c.constraint_name WHERE c.constraint_type = 'P' ORDER BY c.table_name, cc.position";
        /// <summary>
        /// REFERENCE is the name of the referenced constraint, and REFERENCE_TABLE is looked up
        /// through it. The left join keeps the foreign key row even when that constraint is not in
        /// the user's own view.
        /// </summary>
        private const string SQL_FK = "SELECT c.table_name TABLE_NAME, cc.column_name COLUMN_NAME, c.constraint_name FK_NAME, c.r_constraint_name REFERENCE, r.table_name REFERENCE_TABLE FROM user_constraints c JOIN user_cons_columns cc ON cc.constraint_name = c.constraint_name LEFT JOIN user_constraints r ON r.constraint_name = c.r_constraint_name WHERE c.constraint_type = 'R' ORDER BY c.table_name, c.constraint_name, cc.position";
        /// <summary>
        /// One row per indexed column, ordered by column position within each index, with
        /// uniqueness and direction turned into words for the report.
        /// </summary>
        private const string SQL_IX = "SELECT i.index_name IX_NAME, i.table_name TABLE_NAME, ic.column_name COLUMN_NAME, DECODE(ic.descend, 'DESC', 'Descending', 'Ascending') SORT_DIRECTION, DECODE(i.uniqueness, 'UNIQUE', 'Yes', 'No') IS_UNIQUE, i.index_type INDEX_TYPE FROM user_indexes i JOIN user_ind_columns ic ON ic.index_name = i.index_name ORDER BY i.table_name, i.index_name, ic.column_position";
        /// <summary>
        /// This also returns the NOT NULL checks Oracle stores as check constraints;
        /// RemoveNotNullChecks drops them after the fill.
        /// </summary>
        private const string SQL_CK = "SELECT c.constraint_name CK_NAME, c.table_name TABLE_NAME, DECODE(c.status, 'DISABLED', 1, 0) CONSTR_IS_DISABLED, c.search_condition CK_DEFINITION FROM user_constraints c WHERE c.constraint_type = 'C' ORDER BY c.table_name, c.constraint_name";
        // {0} as in SQL_COLUMNS; :pType is the base object type, TABLE or VIEW.
        private const string SQL_TRIGGERS = "SELECT t.table_name {0}, t.trigger_name TRIGGER_NAME, TO_CHAR(o.created, 'DD-Mon-YYYY') CREATED_DDMMMYYYY, t.trigger_type || ' ' || t.triggering_event TRIGGER_TYPE, DECODE(t.status, 'ENABLED', 'Yes', 'No') ISACTIVE FROM user_triggers t JOIN user_objects o ON o.object_name = t.trigger_name AND o.object_type = 'TRIGGER' WHERE t.base_object_type = :pType ORDER BY t.table_name, t.trigger_name";
        /// <summary>
        /// The (+) outer join keeps views that have no comment. Dates come both raw and
        /// preformatted, for the templates.
        /// </summary>
        private const string SQL_VIEWS = "SELECT v.view_name VIEW_NAME, c.comments VIEW_DESCRIPTION, o.created CREATED, o.last_ddl_time LAST_ALTERED, TO_CHAR(o.created, 'DD-Mon-YYYY') CREATED_DDMMMYYYY, TO_CHAR(o.last_ddl_time, 'DD-Mon-YYYY') LAST_ALTERED_DDMMMYYYY, v.text VIEW_DEFINITION FROM user_views v, user_objects o, user_tab_comments c WHERE o.object_name = v.view_name AND o.object_type = 'VIEW' AND c.table_name(+) = v.view_name ORDER BY v.view_name";
        /// <summary>
        /// Uses the same VIEW_* column names as SQL_VIEWS, so materialized views fill MVIEW_ELEMENT
        /// with the same column layout.
        /// </summary>
        private const string SQL_MVIEWS = "SELECT v.mview_name VIEW_NAME, c.comments VIEW_DESCRIPTION, o.created CREATED, o.last_ddl_time LAST_ALTERED, TO_CHAR(o.created, 'DD-Mon-YYYY') CREATED_DDMMMYYYY, TO_CHAR(o.last_ddl_time, 'DD-Mon-YYYY') LAST_ALTERED_DDMMMYYYY, v.query VIEW_DEFINITION FROM user_mviews v, user_objects o, user_mview_comments c WHERE o.object_name = v.mview_name AND o.object_type = 'MATERIALIZED VIEW' AND c.mview_name(+) = v.mview_name ORDER BY v.mview_name";
        // {0} is the prefix of the target table's columns (SP, UDF, PACKAGE, TYPE).
        private const string SQL_OBJECTS = "SELECT o.object_name {0}_NAME, o.created CREATED, o.last_ddl_time LAST_ALTERED, TO_CHAR(o.created, 'DD-Mon-YYYY') CREATED_DDMMMYYYY, TO_CHAR(o.last_ddl_time, 'DD-Mon-YYYY') LAST_ALTERED_DDMMMYYYY FROM user_objects o WHERE o.object_type = :pType AND o.generated = 'N' ORDER BY o.object_name";
        /// <summary>
        /// Joining user_objects filters by the type of the owning object. data_level 0 keeps only
        /// top-level arguments, and a null argument_name is the function's return value, listed as
        /// RETURN. Rows without a data type are left out.
        /// </summary>
        private const string SQL_PARAMETERS = "SELECT a.object_name OBJECT_NAME, NVL(a.argument_name, 'RETURN') PARAMETER_NAME, a.data_type DATA_TYPE, a.in_out PARAMETER_MODE, TO_CHAR(a.data_length) LENGTH FROM user_arguments a JOIN user_objects o ON o.object_id = a.object_id WHERE o.object_type = :pType AND a.data_level = 0 AND a.data_type IS NOT NULL ORDER BY a.object_name, a.sequence";
        /// <summary>
        /// Rebuilds a CREATE SEQUENCE statement from the dictionary. For example, last_number 21,
        /// increment 1, cache 20 and no cycle or order give "... START WITH 21 INCREMENT BY 1
        /// MINVALUE ... CACHE 20 NOCYCLE NOORDER". A cache size of 0 gives NOCACHE.
        /// </summary>
        private const string SQL_SEQUENCES = "SELECT s.sequence_name SEQUENCE_NAME, 'CREATE SEQUENCE \"' || s.sequence_name || '\" START WITH ' || s.last_number || ' INCREMENT BY ' || s.increment_by || ' MINVALUE ' || s.min_value || ' MAXVALUE ' || s.max_value || DECODE(s.cache_size, 0, ' NOCACHE', ' CACHE ' || s.cache_size) || DECODE(s.cycle_flag, 'Y', ' CYCLE', ' NOCYCLE') || DECODE(s.order_flag, 'Y', ' ORDER', ' NOORDER') SEQUENCE_DEFINITION FROM user_sequences s ORDER BY s.sequence_name";
        // Object types are given the names of their DataSet tables where they have one.
        private const string SQL_TABLE_DEPENDENCIES = "SELECT DISTINCT d.referenced_name TABLE_NAME, d.name OBJECT_NAME, DECODE(d.type, 'PROCEDURE', 'SP', 'FUNCTION', 'UDF', 'MATERIALIZED VIEW', 'MVIEW', 'PACKAGE BODY', 'PACKAGE', d.type) OBJECT_TYPE FROM user_dependencies d WHERE d.referenced_type = 'TABLE' AND d.referenced_owner = USER";
        // {0} as in SQL_COLUMNS; :pType is a LIKE pattern, so that PACKAGE% also takes the bodies.
        private const string SQL_DEPENDENCIES = "SELECT DISTINCT d.name {0}, d.referenced_name OBJECT_NAME, DECODE(d.referenced_type, 'PROCEDURE', 'SP', 'FUNCTION', 'UDF', 'MATERIALIZED VIEW', 'MVIEW', d.referenced_type) OBJECT_TYPE FROM user_dependencies d WHERE d.type LIKE :pType AND d.referenced_owner = USER AND d.referenced_name <> d.name";
        /// <summary>
        /// The ordering matters: GetDefinitions appends lines in the order they arrive, so each
        /// object's text must come in line order.
        /// </summary>
        private const string SQL_SOURCE = "SELECT s.type, s.name, s.text FROM user_source s ORDER BY s.type, s.name, s.line";
        /// <summary>
        /// all_users lists every user the connection can see, not only the connecting one.
        /// </summary>
        private const string SQL_USERS = "SELECT u.username USER_NAME, u.created CREATED, TO_CHAR(u.created, 'DD-Mon-YYYY') CREATED_DDMMMYYYY FROM all_users u ORDER BY u.username";
        /// <summary>
        /// Both role queries read only the roles granted to the connecting user.
        /// </summary>
        private const string SQL_ROLES = "SELECT DISTINCT r.granted_role ROLE_NAME FROM user_role_privs r";
        /// <summary>
        /// The same rows fill both USERROLES_ELEMENT and ROLEUSERS_ELEMENT.
        /// </summary>
        private const string SQL_USER_ROLES = "SELECT r.username USER_NAME, r.granted_role ROLE_NAME FROM user_role_privs r";

        // The objects the GUI lists, one :pType at a time; COLUMNS_DOCUMENTED is the share of
        // commented columns, 100 for objects without columns.
        private const string SQL_O_OBJECTS = "SELECT o.object_name \"full_name\", o.object_name \"name\", CASE WHEN o.object_type = 'MATERIALIZED VIEW' THEN m.comments ELSE c.comments END \"description\", (SELECT NVL(TRUNC(100 * COUNT(cc.comments) / NULLIF(COUNT(*), 0)), 100) FROM user_col_comments cc WHERE cc.table_name = o.object_name) \"COLUMNS_DOCUMENTED\" FROM user_objects o LEFT JOIN user_tab_comments c ON c.table_name = o.object_name LEFT JOIN user_mview_comments m ON m.mview_name = o.object_name WHERE o.object_type = :pType AND o.generated = 'N' AND o.secondary = 'N' AND o.object_name NOT LIKE 'BIN$%' AND (o.object_type <> 'TABLE' OR o.object_name NOT IN (SELECT mview_name FROM user_mviews)) ORDER BY o.object_name";
        /// <summary>
        /// Columns come in table order. The left join keeps uncommented columns, with a null
        /// description.
        /// </summary>
        private const string SQL_O_COLUMNS = "SELECT c.column_name \"name\", m.comments \"description\" FROM user_tab_columns c LEFT JOIN user_col_comments m ON m.table_name = c.table_name AND m.column_name = c.column_name WHERE c.table_name = :pName ORDER BY c.column_id";

        // COMMENT takes no bind variables: the block quotes the names and the text itself. {0} is
        // TABLE (tables and views), MATERIALIZED VIEW or COLUMN.
        private const string SQL_COMMENT = "DECLARE o VARCHAR2(400) := DBMS_ASSERT.ENQUOTE_NAME(:pObject, FALSE); BEGIN IF :pSchema IS NOT NULL THEN o := DBMS_ASSERT.ENQUOTE_NAME(:pSchema, FALSE) || '.' || o; END IF; IF :pColumn IS NOT NULL THEN o := o || '.' || DBMS_ASSERT.ENQUOTE_NAME(:pColumn, FALSE); END IF; EXECUTE IMMEDIATE 'COMMENT ON {0} ' || o || ' IS ''' || REPLACE(:pComment, '''', '''''') || ''''; END;";

        #endregion SQL

        #region Private Class Members

        /// <summary>
        /// Each method reassigns this connection in its own using block, and the Fill helpers read
        /// it, so a helper is only valid inside such a block.
        /// </summary>
        private OracleConnection cnx;
        /// <summary>
        /// Rebuilt on every QueryDatabase call; the Fill helpers and definition methods write into
        /// it.
        /// </summary>
        private DataSet ds;
        // Source text of the PL/SQL objects, keyed by "TYPE.NAME"...
        private Dictionary<string, string> sources;

        #endregion Private Class Members

        #region Constructor

        /// <summary>
        /// Only stores the parameters; no connection is made until a query method runs.
        /// </summary>
        public OracleDb(DbdescParameters dbdParams)
        {
            this.dbdParams = dbdParams;
        }

        #endregion Constructor

        #region BuildConnectionString

        /// <summary>
        /// Builds a connection string: -S server[:port] and -d service name, or -d alone for a net
        /// service name the client resolves (tnsnames.ora); -U and -P are the login.
        /// </summary>
        public static string BuildConnectionString(DbdescParameters args)
        {
            string server = args.Server;
            // 1521 is used unless -S carries its own port.
            string port = "1521";

            // As for MySQL, "host:1522" gives the port.
            if (server.IndexOf(":") > 0)
            {
                // Only the first two parts are used. For example, "dbhost:1522" gives host dbhost
                // and port 1522.
                string[] parts = server.Split(':');
                server = parts[0];
                port = parts[1];
            }

            // The generic builder quotes values holding ';' or '='. (Mono's
            // OracleConnectionStringBuilder leaves the password out of its string.)
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            // With -S "dbhost" and -d "ORCL" the source is a full descriptor (HOST=dbhost,
            // PORT=1521, SERVICE_NAME=ORCL). With no -S, the source is just "ORCL", left for the
            // client to resolve.
            builder["Data Source"] = server.Length == 0 ? args.DatabaseName : string.Format(
                "(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST={0})(PORT={1}))(CONNECT_DATA=(SERVICE_NAME={2})))",
                server, port, args.DatabaseName);
            builder["User ID"] = args.User;
            builder["Password"] = args.Password;

            return builder.ConnectionString;
        }

        #endregion BuildConnectionString

        #region QueryDatabase

        /// <summary>
        /// Queries an Oracle schema...
        /// </summary>
        /// <returns>A DataSet containing all the metadata retrieved from the database</returns>
        internal override DataSet QueryDatabase(string connectionString)
        {
            // A fresh DataSet each call, so results from an earlier run never mix in.
            ds = CreateDataSet();

            // Read before any query: RemoveObjectsFromTable filters against objects2Document.
            ObjectState objState = new ObjectState(dbdParams.Server, dbdParams.DatabaseName);
            // The profile of selected objects for this server and database, read before any query.
            objects2Document = objState.ObjectStateData;

            try
            {
                // One connection serves every query below. The using block closes it even when a
                // query throws.
                using (cnx = new OracleConnection(connectionString))
                {
                    Report(STR_RPT_CONECTING);
                    cnx.Open();

                    // Every list of sub-objects is read whole and then cut down to the objects
                    // kept in its parent table, so the parents come first.
                    if (dbdParams.DocumentTables)
                    {
                        Report(STR_RPT_DOCUMENTINGTABLES);
                        // Fill, then RemoveDeselected: the parent list must be final before its
                        // children are filtered against it.
                        Fill(SQL_TABLES, TABLE_ELEMENT);
                        RemoveDeselected(TABLE_ELEMENT, "TABLE_NAME");

                        Report(STR_RPT_DOCUMENTINGFIELDS);
                        // SQL_COLUMNS reads the columns of every table, view and materialized
                        // view. FillChildren keeps only those whose TABLE_NAME is still in
                        // TABLE_ELEMENT, so view columns and deselected tables drop out here.
                        FillChildren(string.Format(SQL_COLUMNS, "TABLE_NAME"), FIELD_ELEMENT, "TABLE_NAME", TABLE_ELEMENT, "TABLE_NAME");

                        if (dbdParams.DocumentPK)
                        {
                            Report(STR_RPT_DOCUMENTINGPK);
                            FillChildren(SQL_PK, PK_ELEMENT, "TABLE_NAME", TABLE_ELEMENT, "TABLE_NAME");
                        }

                        if (dbdParams.DocumentFK)
                        {
                            Report(STR_RPT_DOCUMENTINGFK);
                            FillChildren(SQL_FK, FK_ELEMENT, "TABLE_NAME", TABLE_ELEMENT, "TABLE_NAME");
                        }

                        if (dbdParams.DocumentIX)
                        {
                            Report(STR_RPT_DOCUMENTINGIX);
                            FillChildren(SQL_IX, IX_ELEMENT, "TABLE_NAME", TABLE_ELEMENT, "TABLE_NAME");
                        }

                        if (dbdParams.DocumentCK)
                        {
                            Report(STR_RPT_DOCUMENTINGCK);
                            FillChildren(SQL_CK, CK_ELEMENT, "TABLE_NAME", TABLE_ELEMENT, "TABLE_NAME");
                            // Must follow the check constraint fill, which brings the NOT NULL
                            // checks in with the rest.
                            RemoveNotNullChecks();
                        }

                        if (dbdParams.DocumentTriggers)
                        {
                            Report(STR_RPT_DOCUMENTINGTRIGGERS);
                            // pType TABLE keeps only triggers defined on tables; view triggers are
                            // read separately below.
                            FillChildren(string.Format(SQL_TRIGGERS, "TABLE_NAME"), TRIGGER_ELEMENT, "TABLE_NAME", TABLE_ELEMENT, "TABLE_NAME", Param("pType", "TABLE"));
                        }

                        if (dbdParams.DocumentObjectDependencies)
                        {
                            Report(STR_RPT_DOCUMENTINGTABLESDEPENDENCIES);
                            // The dependency rows are the objects that reference each table, kept
                            // only for tables still listed.
                            FillChildren(SQL_TABLE_DEPENDENCIES, TABLE_DEPENDENCIES_ELEMENT, "TABLE_NAME", TABLE_ELEMENT, "TABLE_NAME");
                        }
                    }

                    if (dbdParams.DocumentViews)
                    {
                        Report(STR_RPT_DOCUMENTINGVIEWS);
                        Fill(SQL_VIEWS, VIEW_ELEMENT);
                        RemoveDeselected(VIEW_ELEMENT, "VIEW_NAME");

                        Report(STR_RPT_DOCUMENTINGVIEWFIELDS);
                        // Same column query as for tables, now filtered against the views kept.
                        FillChildren(string.Format(SQL_COLUMNS, "VIEW_NAME"), VIEWFIELD_ELEMENT, "VIEW_NAME", VIEW_ELEMENT, "VIEW_NAME");

                        // INSTEAD OF triggers...
                        if (dbdParams.DocumentTriggers)
                            FillChildren(string.Format(SQL_TRIGGERS, "VIEW_NAME"), TRIGGERVIEW_ELEMENT, "VIEW_NAME", VIEW_ELEMENT, "VIEW_NAME", Param("pType", "VIEW"));

                        Report(STR_RPT_DOCUMENTINGMVIEWS);
                        // Materialized views are read only when views are documented, and filtered
                        // against the profile the same way.
                        Fill(SQL_MVIEWS, MVIEW_ELEMENT);
                        RemoveDeselected(MVIEW_ELEMENT, "VIEW_NAME");

                        Report(STR_RPT_DOCUMENTINGMVIEWFIELDS);
                        // Materialized view columns come from the same query, because they are
                        // found under the view's own name.
                        FillChildren(string.Format(SQL_COLUMNS, "VIEW_NAME"), MVIEWFIELD_ELEMENT, "VIEW_NAME", MVIEW_ELEMENT, "VIEW_NAME");

                        if (dbdParams.DocumentObjectDependencies)
                        {
                            Report(STR_RPT_DOCUMENTINGVIEWSDEPENDENCIES);
                            // pType is a LIKE pattern; 'VIEW' has no wildcard, so it matches only
                            // views.
                            FillChildren(string.Format(SQL_DEPENDENCIES, "VIEW_NAME"), VIEW_DEPENDENCIES_ELEMENT, "VIEW_NAME", VIEW_ELEMENT, "VIEW_NAME", Param("pType", "VIEW"));
                            Report(STR_RPT_DOCUMENTINGMVIEWSDEPENDENCIES);
                            // The dependency rows keep the VIEW_NAME column and are filtered
                            // against MVIEW_ELEMENT.
                            FillChildren(string.Format(SQL_DEPENDENCIES, "VIEW_NAME"), MVIEW_DEPENDENCIES_ELEMENT, "VIEW_NAME", MVIEW_ELEMENT, "VIEW_NAME", Param("pType", "MATERIALIZED VIEW"));
                        }
                    }

                    // Packages go with the stored procedures, as their report page does.
                    if (dbdParams.DocumentSP)
                    {
                        Report(STR_RPT_DOCUMENTINGSP);
                        // Procedures get the same treatment as functions below: object list,
                        // profile filter, parameters, dependencies.
                        GetProcedures(SP_ELEMENT, SP_PARAMETER_ELEMENT, SP_DEPENDENCIES_ELEMENT, "PROCEDURE");

                        Report(STR_RPT_DOCUMENTINGPACKAGES);
                        // Every package is kept, because GetObjects offers no packages to
                        // deselect. Their definitions are added later by GetDefinitions.
                        Fill(string.Format(SQL_OBJECTS, "PACKAGE"), PACKAGE_ELEMENT, Param("pType", "PACKAGE"));

                        if (dbdParams.DocumentObjectDependencies)
                        {
                            Report(STR_RPT_DOCUMENTINGPACKAGEDEPENDENCIES);
                            // PACKAGE% matches both PACKAGE and PACKAGE BODY, and the DISTINCT in
                            // the query merges what both report.
                            FillChildren(string.Format(SQL_DEPENDENCIES, "PACKAGE_NAME"), PACKAGE_DEPENDENCIES_ELEMENT, "PACKAGE_NAME", PACKAGE_ELEMENT, "PACKAGE_NAME", Param("pType", "PACKAGE%"));
                        }
                    }

                    if (dbdParams.DocumentUDF)
                    {
                        Report(STR_RPT_DOCUMENTINGUDF);
                        GetProcedures(UDF_ELEMENT, UDF_PARAMETER_ELEMENT, UDF_DEPENDENCIES_ELEMENT, "FUNCTION");
                    }

                    if (dbdParams.DocumentUDT)
                    {
                        Report(STR_RPT_DOCUMENTINGUDT);
                        // Object types are listed without a profile filter, like packages; their
                        // text comes from GetDefinitions.
                        Fill(string.Format(SQL_OBJECTS, "TYPE"), TYPES_ELEMENT, Param("pType", "TYPE"));
                    }

                    // Sequences are Oracle's generators...
                    if (dbdParams.DocumentGenerators)
                    {
                        Report(STR_RPT_DOCUMENTINGSEQUENCES);
                        // The statement each sequence gets is built by the query itself, not by
                        // GetDefinitions.
                        Fill(SQL_SEQUENCES, SEQUENCE_ELEMENT);
                    }

                    if (dbdParams.DocumentUsers)
                    {
                        Report(STR_RPT_DOCUMENTINGUSERS);
                        Fill(SQL_USERS, USER_ELEMENT);
                        // The same role grants fill both directions of the user–role lists.
                        Fill(SQL_USER_ROLES, USERROLES_ELEMENT);

                        Report(STR_RPT_DOCUMENTINGROLES);
                        Fill(SQL_ROLES, ROLE_ELEMENT);
                        Fill(SQL_USER_ROLES, ROLEUSERS_ELEMENT);
                    }

                    // GetDefinitions reads through cnx, so it has to run here, inside the open
                    // connection. The else branch clears the definitions the queries already
                    // returned.
                    if (dbdParams.DocumentObjectDefinitions)
                        GetDefinitions();
                    else
                        RemoveObjectDefinitions();
                }
            }
            catch (OracleException ex)
            {
                // Oracle errors are rethrown as ApplicationException, as the other engines do.
                throw new ApplicationException(ex.Message, ex);
            }

            // Reached only after the connection is disposed; an OracleException never gets here,
            // because it is rethrown as ApplicationException above.
            return ds;
        }

        /// <summary>
        /// Procedures or functions with their parameters and dependencies.
        /// </summary>
        private void GetProcedures(string targetTable, string parametersTable, string dependenciesTable, string objectType)
        {
            // The DataSet table name also serves as the column prefix. SQL_OBJECTS is formatted
            // with targetTable, so its name column is targetTable + "_NAME", which the following
            // calls read.
            Fill(string.Format(SQL_OBJECTS, targetTable), targetTable, Param("pType", objectType));
            RemoveDeselected(targetTable, targetTable + "_NAME");

            // Parameters are matched to their object by OBJECT_NAME and filtered against the
            // procedures or functions kept.
            FillChildren(SQL_PARAMETERS, parametersTable, "OBJECT_NAME", targetTable, targetTable + "_NAME", Param("pType", objectType));

            if (dbdParams.DocumentObjectDependencies)
                FillChildren(string.Format(SQL_DEPENDENCIES, targetTable + "_NAME"), dependenciesTable, targetTable + "_NAME", targetTable, targetTable + "_NAME", Param("pType", objectType));
        }

        /// <summary>
        /// Check constraints also hold Oracle's NOT NULL constraints ("COL" IS NOT NULL), which the
        /// fields already show as IS_NULLABLE; they are dropped.
        /// </summary>
        private void RemoveNotNullChecks()
        {
            // Matches a whole condition such as "EMPNO" IS NOT NULL. Because it is anchored, a
            // compound condition such as "A" IS NOT NULL AND "B" > 0 is kept.
            Regex notNull = new Regex("^\\s*\"[^\"]+\"\\s+IS\\s+NOT\\s+NULL\\s*$", RegexOptions.IgnoreCase);
            DataTable table = ds.Tables[CK_ELEMENT];

            // Walking backwards lets RemoveAt drop a row without shifting rows that have not been
            // checked yet.
            for (int i = table.Rows.Count - 1; i >= 0; i--)
            {
                if (notNull.IsMatch(table.Rows[i]["CK_DEFINITION"].ToString()))
                    table.Rows.RemoveAt(i);
            }

            // Commits the removals so the DataSet shows no pending changes.
            table.AcceptChanges();
        }

        #endregion QueryDatabase

        #region Definitions

        /// <summary>
        /// PL/SQL objects take their definition from USER_SOURCE, read once for all of them.
        /// </summary>
        private void GetDefinitions()
        {
            // Reset on each call, so source text from an earlier run never leaks into this one.
            sources = new Dictionary<string, string>();
            Dictionary<string, StringBuilder> texts = new Dictionary<string, StringBuilder>();

            using (OracleCommand com = new OracleCommand(SQL_SOURCE, cnx))
            {
                using (OracleDataReader rdr = com.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        // Each line of the text keeps its own line feed.
                        string key = rdr.GetString(0) + "." + rdr.GetString(1);
                        StringBuilder text;
                        if (!texts.TryGetValue(key, out text))
                        {
                            text = new StringBuilder("CREATE OR REPLACE ");
                            texts.Add(key, text);
                        }

                        // Null lines are skipped rather than appended, so GetString never sees
                        // DBNull.
                        if (!rdr.IsDBNull(2))
                            text.Append(rdr.GetString(2));
                    }

                    rdr.Close();
                }
            }

            foreach (KeyValuePair<string, StringBuilder> text in texts)
                sources.Add(text.Key, text.Value.ToString());

            // Triggers on tables and on views both take their text from the TRIGGER source.
            SetDefinitions(TRIGGER_ELEMENT, "TRIGGER_NAME", "TRIGGER_DEFINITION", "TRIGGER");
            SetDefinitions(TRIGGERVIEW_ELEMENT, "TRIGGER_NAME", "TRIGGER_DEFINITION", "TRIGGER");
            SetDefinitions(SP_ELEMENT, "SP_NAME", "SP_DEFINITION", "PROCEDURE");
            SetDefinitions(UDF_ELEMENT, "UDF_NAME", "UDF_DEFINITION", "FUNCTION");
            // A package's specification and body go to separate columns.
            SetDefinitions(PACKAGE_ELEMENT, "PACKAGE_NAME", "PACKAGE_SPECIFICATION", "PACKAGE");
            SetDefinitions(PACKAGE_ELEMENT, "PACKAGE_NAME", "PACKAGE_DEFINITION", "PACKAGE BODY");
            // A type's specification and body are joined into one column, the specification first.
            SetDefinitions(TYPES_ELEMENT, "TYPE_NAME", "TYPE_DEFINITION", "TYPE", "TYPE BODY");
        }

        /// <summary>
        /// Sets each row's definition to the source of the given types, in order (a type and its
        /// body); rows without source keep a null definition.
        /// </summary>
        private void SetDefinitions(string tableName, string nameColumn, string definitionColumn, params string[] types)
        {
            // For example, with sources "TYPE.T" and "TYPE BODY.T", row T gets the type text, a
            // newline, the body text and another newline.
            foreach (DataRow dr in ds.Tables[tableName].Rows)
            {
                StringBuilder definition = new StringBuilder();
                foreach (string type in types)
                {
                    string text;
                    if (sources.TryGetValue(type + "." + dr[nameColumn], out text))
                        definition.Append(text).Append(Environment.NewLine);
                }

                // Rows with no source keep whatever the column held, null after the fill.
                if (definition.Length > 0)
                    dr[definitionColumn] = definition.ToString();
            }

            ds.Tables[tableName].AcceptChanges();
        }

        /// <summary>
        /// Clears the definitions the queries read along with the objects.
        /// </summary>
        private void RemoveObjectDefinitions()
        {
            // Only these columns come filled straight from their queries (GET_DDL, view text, the
            // built sequence statement). PL/SQL definitions stay empty anyway, since
            // GetDefinitions does not run.
            string[,] columns = { { TABLE_ELEMENT, "TABLE_DEFINITION" }, { VIEW_ELEMENT, "VIEW_DEFINITION" },
                                  { MVIEW_ELEMENT, "VIEW_DEFINITION" }, { SEQUENCE_ELEMENT, "SEQUENCE_DEFINITION" } };

            for (int i = 0; i < columns.GetLength(0); i++)
            {
                foreach (DataRow dr in ds.Tables[columns[i, 0]].Rows)
                    dr[columns[i, 1]] = DBNull.Value;

                ds.Tables[columns[i, 0]].AcceptChanges();
            }
        }

        #endregion Definitions

        #region Fill helpers

        private static OracleParameter Param(string name, string value)
        {
            // Every parameter here is bound as VarChar, including LIKE patterns and type names.
            OracleParameter parameter = new OracleParameter(name, OracleType.VarChar);
            // Oracle reads an empty string as null anyway.
            parameter.Value = string.IsNullOrEmpty(value) ? (object)DBNull.Value : value;
            return parameter;
        }

        private OracleDataAdapter Adapter(string sql, params OracleParameter[] parameters)
        {
            // Binds the command to the current cnx, so it works only while a caller's connection
            // block is active.
            OracleCommand com = new OracleCommand(sql, cnx);
            foreach (OracleParameter parameter in parameters)
                com.Parameters.Add(parameter);

            return new OracleDataAdapter(com);
        }

        /// <summary>
        /// Fills a DataSet table by column name; result columns the table lacks are left out.
        /// </summary>
        private void Fill(string sql, string tableName, params OracleParameter[] parameters)
        {
            using (OracleDataAdapter da = Adapter(sql, parameters))
            {
                // Query columns the DataSet table does not declare are dropped instead of being
                // added to the schema.
                da.MissingSchemaAction = MissingSchemaAction.Ignore;
                da.Fill(ds, tableName);
            }

            // Marks the fetched rows Unchanged, so the DataSet carries no pending inserts.
            ds.Tables[tableName].AcceptChanges();
        }

        /// <summary>
        /// Fills a table of sub-objects and keeps only the rows whose parent is in parentTable.
        /// </summary>
        private void FillChildren(string sql, string tableName, string column, string parentTable, string parentColumn, params OracleParameter[] parameters)
        {
            Fill(sql, tableName, parameters);

            HashSet<string> parents = new HashSet<string>();
            // The parent set is built after the parent's own filtering, so children of deselected
            // objects drop out. For example, with parents EMP and DEPT, a column row of view EMP_V
            // is removed.
            foreach (DataRow dr in ds.Tables[parentTable].Rows)
                parents.Add(dr[parentColumn].ToString());

            DataTable table = ds.Tables[tableName];
            for (int i = table.Rows.Count - 1; i >= 0; i--)
            {
                // A null key turns into "" through ToString and is removed, unless a parent name
                // is also empty.
                if (!parents.Contains(table.Rows[i][column].ToString()))
                    table.Rows.RemoveAt(i);
            }

            table.AcceptChanges();
        }

        /// <summary>
        /// Drops the objects the saved profile deselects. ObjectId is the hash of the name, as the
        /// id GetObjects hands out for the object.
        /// </summary>
        private void RemoveDeselected(string tableName, string nameColumn)
        {
            // The ObjectId column is added to the filled table here, after its rows have been
            // read.
            ds.Tables[tableName].Columns.Add(new DataColumn("ObjectId", typeof(int)));
            foreach (DataRow dr in ds.Tables[tableName].Rows)
                dr["ObjectId"] = dr[nameColumn].ToString().GetHashCode();

            RemoveObjectsFromTable(ref ds, tableName, "ObjectId");
        }

        private static string QuoteName(string name)
        {
            // Doubles embedded quotes, so a"b becomes "a""b". Quoting also keeps case: emp stays
            // lowercase and is not folded to EMP.
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        #endregion Fill helpers

        #region IDbEngine Members

        /// <summary>
        /// A connection names a single service, so there is no list of databases to offer.
        /// </summary>
        public List<string> GetDatabasesList()
        {
            // Always empty; the caller gets nothing to choose from.
            return new List<string>();
        }

        /// <summary>
        /// Retrieves the main database objects. Oracle has one comment per object, so the extended
        /// property name is not used.
        /// </summary>
        public void GetObjects(string extendedPropertyName)
        {
            // Each row holds the DataTable name the GUI uses as the parent type, the object_type
            // bound to :pType, and the progress text.
            string[,] kinds = { { "Tables", "TABLE", "tables" }, { "Views", "VIEW", "views" },
                                { "MViews", "MATERIALIZED VIEW", "materialized views" },
                                { "Stored procedures", "PROCEDURE", "stored procedures" }, { UDF_ELEMENT, "FUNCTION", "functions" } };

            try
            {
                // The connection string comes from BuildConnectionString through DbdescParameters,
                // which throws on a bad engine.
                using (cnx = new OracleConnection(dbdParams.ConnectionString))
                {
                    cnx.Open();

                    for (int i = 0; i < kinds.GetLength(0); i++)
                    {
                        Report("Retrieving " + kinds[i, 2] + "...");

                        // The schema stays empty: every object is the connecting user's.
                        DataTable table = new DataTable(kinds[i, 0]);
                        // id and schema are declared before the fill, so the fetched columns are
                        // added beside them.
                        table.Columns.Add("id", typeof(int));
                        table.Columns.Add("schema", typeof(string));
                        // Declared as int so the fill stores the percentage as a number. For
                        // example, 3 commented columns out of 4 give TRUNC(75) = 75; an object
                        // without columns makes the division null, and NVL turns that into 100.
                        table.Columns.Add("COLUMNS_DOCUMENTED", typeof(int));

                        using (OracleDataAdapter da = Adapter(SQL_O_OBJECTS, Param("pType", kinds[i, 1])))
                            da.Fill(table);

                        // Each id is the hash of full_name, the ObjectId QueryDatabase filters by.
                        foreach (DataRow dr in table.Rows)
                            dr["id"] = dr["full_name"].ToString().GetHashCode();

                        table.AcceptChanges();
                        // Raised once per kind, so the GUI receives tables, views, materialized
                        // views, procedures and functions in that order.
                        OnObjectRetrieved(table);
                    }
                }
            }
            catch (OracleException ex)
            {
                throw new ApplicationException(ex.Message, ex);
            }
            finally
            {
                // Runs even when a query fails, so the status line is always cleared.
                Report("");
            }
        }

        /// <summary>
        /// Retrieves the columns of a table, view or materialized view, with their comments.
        /// </summary>
        public void GetSubObjects(string propertyName, int parentId, string parentName, string parentType)
        {
            // Only the three kinds with columns are handled; any other type returns without
            // raising the event.
            if (parentType != "Tables" && parentType != "Views" && parentType != "MViews")
                return;

            DataTable table = new DataTable("Columns");
            table.Columns.Add("id", typeof(int));

            try
            {
                Report("Retrieving columns...");

                // The connection is not opened here; the data adapter's Fill opens it for the
                // query and closes it again.
                using (cnx = new OracleConnection(dbdParams.ConnectionString))
                {
                    using (OracleDataAdapter da = Adapter(SQL_O_COLUMNS, Param("pName", parentName)))
                        da.Fill(table);
                }
            }
            catch (OracleException ex)
            {
                throw new ApplicationException(ex.Message, ex);
            }
            finally
            {
                Report("");
            }

            // The id is the hash of the column name, so it is only unique within one table.
            foreach (DataRow dr in table.Rows)
                dr["id"] = dr["name"].ToString().GetHashCode();

            table.AcceptChanges();
            OnSubObjectRetrieved(table);
        }

        /// <summary>
        /// Writes the comment of a table, view or materialized view, or of one of their columns.
        /// </summary>
        public void UpdateExtendedProperty(string propertyName, string newValue, string oldValue,
            string schemaName, string mainObjectType, string mainObjectName, string subObjectType, string subObjectName)
        {
            // A null old value counts as empty. For example, a null old value and an empty new
            // value make no call at all.
            string tpOldValue = (oldValue != null) ? oldValue : string.Empty;
            if (tpOldValue.Equals(newValue))
                return;

            string kind = null;
            switch (mainObjectType)
            {
                case "Tables":
                case "Views":
                    // Oracle comments on views with COMMENT ON TABLE, so both kinds share it.
                    kind = "TABLE";
                    break;
                case "MViews":
                    kind = "MATERIALIZED VIEW";
                    break;
            }

            // Other objects have no comments in Oracle.
            if (kind == null)
                return;

            bool isColumn = subObjectType == "Columns";

            try
            {
                using (cnx = new OracleConnection(dbdParams.ConnectionString))
                {
                    cnx.Open();
                    // For a column, {0} becomes COLUMN and the block builds a three-part name. For
                    // example, object EMP, no schema, column SAL and the text it's give COMMENT ON
                    // COLUMN "EMP"."SAL" IS 'it''s'.
                    using (OracleCommand com = new OracleCommand(string.Format(SQL_COMMENT, isColumn ? "COLUMN" : kind), cnx))
                    {
                        com.Parameters.Add(Param("pObject", mainObjectName));
                        com.Parameters.Add(Param("pSchema", schemaName));
                        // A null column name binds DBNull, so the block leaves the name at object
                        // level.
                        com.Parameters.Add(Param("pColumn", isColumn ? subObjectName : null));
                        // An empty new value binds as null. Oracle's || treats null as empty, so
                        // the statement becomes IS '' and removes the comment.
                        com.Parameters.Add(Param("pComment", newValue));
                        com.ExecuteNonQuery();
                    }
                }
            }
            catch (OracleException ex)
            {
                throw new ApplicationException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns the first numRows rows of a table, e.g. numRows 10 gives at most 10 rows.
        /// </summary>
        public DataTable GetTableRows(int numRows, string schema, string fromTable)
        {
            // Names are quoted as identifiers; the row count is a parameter.
            string name = QuoteName(fromTable);
            // The schema is prefixed only when given. For example, schema HR and table EMP give
            // "HR"."EMP".
            if (!string.IsNullOrEmpty(schema))
                name = QuoteName(schema) + "." + name;

            // ROWNUM <= :pRows returns nothing for 0 or a negative count.
            OracleParameter rows = new OracleParameter("pRows", OracleType.Int32);
            rows.Value = numRows;

            DataTable dt = new DataTable();
            try
            {
                using (cnx = new OracleConnection(dbdParams.ConnectionString))
                {
                    // The connection is opened and closed by the adapter's Fill, as in
                    // GetSubObjects.
                    using (OracleDataAdapter da = Adapter("SELECT * FROM " + name + " WHERE ROWNUM <= :pRows", rows))
                        da.Fill(dt);
                }
            }
            catch (OracleException ex)
            {
                throw new ApplicationException(ex.Message, ex);
            }

            return dt;
        }

        #endregion IDbEngine Members
    }
}
