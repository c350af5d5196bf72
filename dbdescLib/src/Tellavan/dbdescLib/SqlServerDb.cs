/*
 * Reads a SQL Server database's catalog views into the DataSet the documenting code expects, and
 * serves the GUI's object list, column list and description editing. QueryDatabase opens one
 * connection in the field cnx, builds the DataSet in ds and loads the saved object state. Then,
 * for each kind the parameters ask for, it formats one query per DataSet table and runs it through
 * Fill or FillObjects. Those helpers read cnx, ds and objects2Document, so they only work inside
 * QueryDatabase's using block. Object ids are string hash codes of "schema.name" here, in
 * GetObjects and in IsDeselected, which is why they match. The GUI methods each open their own
 * connection from dbdParams.ConnectionString, and each turns a SqlException into an
 * ApplicationException with the same message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace Tellavan.dbdescLib
{
    /// <summary>
    /// SQL Server 2008 and later, read from the catalog views. Objects that belong to a schema
    /// are named "schema.name" everywhere (the DataSet keys and GetObjects' full_name), so the
    /// ids handed out by GetObjects (full_name hashes) are the ObjectIds QueryDatabase filters on.
    /// </summary>
    public sealed class SqlServerDb : DbBase, IDbEngine
    {
        #region SQL

        /// <summary>
        /// The extended property the console documents as the objects' descriptions.
        /// </summary>
        private const string DESCRIPTION_PROPERTY = "MS_Description";

        // sys.objects type codes of each kind; constants of this class, formatted into the SQL.
        private const string TYPES_TABLE = "'U'";
        /// <summary>
        /// Each type constant is pasted inside an IN (...) list, so several codes are written
        /// comma-separated with their own quotes.
        /// </summary>
        private const string TYPES_VIEW = "'V'";
        /// <summary>
        /// 'P' is a T-SQL procedure and 'PC' a CLR procedure; the functions below likewise mix the
        /// T-SQL codes (FN, IF, TF) with the CLR ones (FS, FT).
        /// </summary>
        private const string TYPES_SP = "'P','PC'";
        private const string TYPES_UDF = "'FN','IF','TF','FS','FT'";
        /// <summary>
        /// Shared by SQL_USERS and the "Users" kind of objectKinds, so both lists hold the same
        /// principals: SQL users, Windows users and groups, and external users and groups.
        /// Principals with no sid are left out.
        /// </summary>
        private const string USERS_FILTER = "o.type IN ('S','U','G','E','X') AND o.sid IS NOT NULL";

        /// <summary>
        /// Builds "schema.name" from the alias o, so every query that uses it must alias its source
        /// as o, and that source needs a schema_id column.
        /// </summary>
        private const string OBJECT_NAME = "SCHEMA_NAME(o.schema_id) + '.' + o.name";
        /// <summary>
        /// Begins with " AND", so it is appended after an existing WHERE condition. It needs o to
        /// be sys.objects, the view with is_ms_shipped, and it drops objects flagged as shipped
        /// with SQL Server.
        /// </summary>
        private const string USER_OBJECTS = " AND o.is_ms_shipped = 0";

        /// <summary>
        /// {0}: length column's owner alias. Characters for character types, bytes for binary,
        /// -1 for (max), 0 for the others.
        /// </summary>
        private const string SQL_LENGTH = "CASE WHEN {0}.max_length = -1 THEN -1 WHEN TYPE_NAME({0}.system_type_id) IN ('nchar','nvarchar') THEN {0}.max_length / 2 " +
            "WHEN TYPE_NAME({0}.system_type_id) IN ('char','varchar','binary','varbinary') THEN {0}.max_length ELSE 0 END";

        /// <summary>
        /// {0}: the element prefix (TABLE, VIEW, SP, UDF), {1}: the type codes, {2}: extra columns, {3}: description.
        /// </summary>
        private const string SQL_OBJECTS = "SELECT " + OBJECT_NAME + " AS {0}_NAME, {3} AS {0}_DESCRIPTION, " +
            "CAST(ISNULL(OBJECTPROPERTY(o.object_id, 'IsEncrypted'), 0) AS bit) AS encrypted, o.create_date AS CREATED, o.modify_date AS LAST_ALTERED, " +
            "CASE WHEN @defs = 1 THEN OBJECT_DEFINITION(o.object_id) END AS {0}_DEFINITION{2} FROM sys.objects o WHERE o.type IN ({1})" + USER_OBJECTS + " ORDER BY 1";

        /// <summary>
        /// Extra columns for SQL_OBJECTS' {2}; hence the leading comma. index_id 0 or 1 is the heap
        /// or clustered index, so ROW_COUNT and DATA_SIZE cover the table's own rows and pages, and
        /// index_id &gt; 1 are the other indexes. Pages are 8 KB, so 125 used pages over all
        /// partitions give "1000 Kb".
        /// </summary>
        private const string SQL_TABLE_SIZES = ", (SELECT CAST(SUM(rows) AS varchar(20)) FROM sys.partitions WHERE object_id = o.object_id AND index_id < 2) AS ROW_COUNT" +
            ", (SELECT CAST(SUM(au.used_pages) * 8 AS varchar(20)) + ' Kb' FROM sys.partitions p JOIN sys.allocation_units au ON au.container_id = p.partition_id WHERE p.object_id = o.object_id AND p.index_id < 2) AS DATA_SIZE" +
            ", (SELECT CAST(SUM(au.used_pages) * 8 AS varchar(20)) + ' Kb' FROM sys.partitions p JOIN sys.allocation_units au ON au.container_id = p.partition_id WHERE p.object_id = o.object_id AND p.index_id > 1) AS INDEX_SIZE";

        /// <summary>
        /// {0}: the owner's name column, {1}: the type codes, {2}: length, {3}: description.
        /// </summary>
        private const string SQL_FIELDS = "SELECT " + OBJECT_NAME + " AS {0}, c.name AS COLUMN_NAME, TYPE_NAME(c.user_type_id) AS DATA_TYPE, {2} AS CHARACTER_MAXIMUM_LENGTH, " +
            "CAST(CASE WHEN c.max_length = -1 THEN 8000 ELSE c.max_length END AS bigint) AS PHYSICAL_LENGTH, CASE WHEN TYPE_NAME(c.user_type_id) IN ('decimal','numeric') THEN c.precision ELSE 0 END AS PREC, " +
            "CASE WHEN TYPE_NAME(c.user_type_id) IN ('decimal','numeric') THEN c.scale ELSE 0 END AS SCALE, {3} AS COLUMN_DESCRIPTION, " +
            "OBJECT_DEFINITION(c.default_object_id) AS COLUMN_DEFAULT, CASE c.is_nullable WHEN 1 THEN 'YES' ELSE 'NO' END AS IS_NULLABLE " +
            "FROM sys.columns c JOIN sys.objects o ON o.object_id = c.object_id WHERE o.type IN ({1})" + USER_OBJECTS + " ORDER BY 1, c.column_id";

        /// <summary>
        /// Walks from the constraint to the index that enforces it (unique_index_id). Ordering by
        /// key_ordinal lists a composite key's columns in key order.
        /// </summary>
        private const string SQL_PK = "SELECT " + OBJECT_NAME + " AS TABLE_NAME, c.name AS COLUMN_NAME, k.name AS CONSTRAINT_NAME FROM sys.key_constraints k " +
            "JOIN sys.objects o ON o.object_id = k.parent_object_id JOIN sys.index_columns ic ON ic.object_id = k.parent_object_id AND ic.index_id = k.unique_index_id " +
            "JOIN sys.columns c ON c.object_id = ic.object_id AND c.column_id = ic.column_id WHERE k.type = 'PK'" + USER_OBJECTS + " ORDER BY 1, ic.key_ordinal";

        /// <summary>
        /// REFERENCE is the referenced key's index, which for a primary key bears its name.
        /// </summary>
        private const string SQL_FK = "SELECT " + OBJECT_NAME + " AS TABLE_NAME, c.name AS COLUMN_NAME, f.name AS FK_NAME, i.name AS REFERENCE, " +
            "SCHEMA_NAME(r.schema_id) + '.' + r.name AS REFERENCE_TABLE, {0} AS FK_DESCRIPTION FROM sys.foreign_keys f " +
            "JOIN sys.foreign_key_columns fc ON fc.constraint_object_id = f.object_id JOIN sys.objects o ON o.object_id = f.parent_object_id " +
            "JOIN sys.objects r ON r.object_id = f.referenced_object_id JOIN sys.columns c ON c.object_id = fc.parent_object_id AND c.column_id = fc.parent_column_id " +
            "JOIN sys.indexes i ON i.object_id = f.referenced_object_id AND i.index_id = f.key_index_id WHERE o.is_ms_shipped = 0 ORDER BY 1, 3, fc.constraint_column_id";

        /// <summary>
        /// key_ordinal &gt; 0 leaves out included columns, which are not part of the key. Rows come
        /// by table, then index, then key position, and only user tables ('U') are read.
        /// </summary>
        private const string SQL_IX = "SELECT i.name AS IX_NAME, " + OBJECT_NAME + " AS TABLE_NAME, c.name AS COLUMN_NAME, " +
            "CASE ic.is_descending_key WHEN 1 THEN 'Descending' ELSE 'Ascending' END AS SORT_DIRECTION, CASE i.is_unique WHEN 1 THEN 'Yes' ELSE 'No' END AS IS_UNIQUE, " +
            "i.type_desc AS INDEX_TYPE, {0} AS INDEX_DESCRIPTION FROM sys.indexes i JOIN sys.objects o ON o.object_id = i.object_id " +
            "JOIN sys.index_columns ic ON ic.object_id = i.object_id AND ic.index_id = i.index_id JOIN sys.columns c ON c.object_id = ic.object_id AND c.column_id = ic.column_id " +
            "WHERE o.type = 'U' AND ic.key_ordinal > 0" + USER_OBJECTS + " ORDER BY 2, 1, ic.key_ordinal";

        /// <summary>
        /// parent_column_id is 0 for a table-level check, so COLUMN_NAME is NULL for those.
        /// is_disabled is cast to int for the DataSet column.
        /// </summary>
        private const string SQL_CK = "SELECT k.name AS CK_NAME, " + OBJECT_NAME + " AS TABLE_NAME, COL_NAME(k.parent_object_id, k.parent_column_id) AS COLUMN_NAME, " +
            "CAST(k.is_disabled AS int) AS CONSTR_IS_DISABLED, k.definition AS CK_DEFINITION FROM sys.check_constraints k " +
            "JOIN sys.objects o ON o.object_id = k.parent_object_id WHERE o.is_ms_shipped = 0 ORDER BY 2, 1";

        /// <summary>
        /// {0}: the owner's name column, {1}: the owner's type codes, {2}: description.
        /// </summary>
        private const string SQL_TRIGGERS = "SELECT " + OBJECT_NAME + " AS {0}, t.name AS TRIGGER_NAME, t.create_date AS CREATED, " +
            "CASE t.is_instead_of_trigger WHEN 1 THEN 'Instead of ' ELSE 'After ' END + STUFF((SELECT ', ' + e.type_desc FROM sys.trigger_events e WHERE e.object_id = t.object_id FOR XML PATH('')), 1, 2, '') AS TRIGGER_TYPE, " +
            "CASE t.is_disabled WHEN 1 THEN 'No' ELSE 'Yes' END AS ISACTIVE, CASE WHEN @defs = 1 THEN OBJECT_DEFINITION(t.object_id) END AS TRIGGER_DEFINITION, {2} AS TRIGGER_DESCRIPTION " +
            "FROM sys.triggers t JOIN sys.objects o ON o.object_id = t.parent_id WHERE o.type IN ({1})" + USER_OBJECTS + " ORDER BY 1, 2";

        /// <summary>
        /// {0}: the owner's name column, {1}: the owner's side of the dependency, {2}: the other
        /// side, {3}: the owner's type codes. Tables list what uses them; the others what they use.
        /// </summary>
        private const string SQL_DEPENDENCIES = "SELECT DISTINCT " + OBJECT_NAME + " AS {0}, SCHEMA_NAME(b.schema_id) + '.' + b.name AS OBJECT_NAME, " +
            "CASE WHEN b.type = 'U' THEN 'TABLE' WHEN b.type = 'V' THEN 'VIEW' WHEN b.type IN (" + TYPES_SP + ") THEN 'SP' WHEN b.type IN (" + TYPES_UDF + ") THEN 'UDF' " +
            "WHEN b.type = 'TR' THEN 'TRIGGER' ELSE b.type_desc END AS OBJECT_TYPE FROM sys.sql_expression_dependencies d " +
            "JOIN sys.objects o ON o.object_id = d.{1} JOIN sys.objects b ON b.object_id = d.{2} WHERE o.type IN ({3}) AND b.object_id <> o.object_id" + USER_OBJECTS + " ORDER BY 1, 2";

        /// <summary>
        /// Pivots to one row per object and grantee. Each MAX(CASE ...) picks that permission's
        /// state_desc (GRANT, DENY and the like), or NULL when the grantee has none. class 1 with
        /// minor_id 0 keeps object-level grants and skips column grants. The GROUP BY lists
        /// schema_id and name because the name column is built from them.
        /// </summary>
        private const string SQL_PERMISSIONS = "SELECT " + OBJECT_NAME + " AS {0}, USER_NAME(p.grantee_principal_id) AS USER_NAME, " +
            "MAX(CASE p.permission_name WHEN 'SELECT' THEN p.state_desc END) AS [SELECT], MAX(CASE p.permission_name WHEN 'INSERT' THEN p.state_desc END) AS [INSERT], " +
            "MAX(CASE p.permission_name WHEN 'UPDATE' THEN p.state_desc END) AS [UPDATE], MAX(CASE p.permission_name WHEN 'DELETE' THEN p.state_desc END) AS [DELETE], " +
            "MAX(CASE p.permission_name WHEN 'EXECUTE' THEN p.state_desc END) AS [EXECUTE], MAX(CASE p.permission_name WHEN 'REFERENCES' THEN p.state_desc END) AS DRI " +
            "FROM sys.database_permissions p JOIN sys.objects o ON o.object_id = p.major_id WHERE p.class = 1 AND p.minor_id = 0 AND o.type IN ({1})" + USER_OBJECTS +
            " GROUP BY o.schema_id, o.name, p.grantee_principal_id ORDER BY 1, 2";

        /// <summary>
        /// Every extended property on the object itself (minor_id 0), not only the description. The
        /// sql_variant value is cast to nvarchar(max) so it can go into a string column.
        /// </summary>
        private const string SQL_OBJECT_PROPERTIES = "SELECT " + OBJECT_NAME + " AS OBJECT_NAME, ep.name AS NAME, CAST(ep.value AS nvarchar(max)) AS VALUE " +
            "FROM sys.extended_properties ep JOIN sys.objects o ON o.object_id = ep.major_id WHERE ep.class = 1 AND ep.minor_id = 0 AND o.type IN ({0})" + USER_OBJECTS + " ORDER BY 1, 2";

        /// <summary>
        /// minor_id is matched to column_id, so only column-level properties come back, one row per
        /// column and property.
        /// </summary>
        private const string SQL_COLUMN_PROPERTIES = "SELECT " + OBJECT_NAME + " AS {0}, c.name AS COLUMN_NAME, ep.name AS NAME, CAST(ep.value AS nvarchar(max)) AS VALUE " +
            "FROM sys.extended_properties ep JOIN sys.objects o ON o.object_id = ep.major_id JOIN sys.columns c ON c.object_id = ep.major_id AND c.column_id = ep.minor_id " +
            "WHERE ep.class = 1 AND o.type IN ({1})" + USER_OBJECTS + " ORDER BY 1, 2, 3";

        /// <summary>
        /// parameter_id 0 is a function's return value and comes first, since rows are ordered by
        /// parameter_id. An is_output parameter is shown as INOUT. {1} is SQL_LENGTH over alias p,
        /// cast to text.
        /// </summary>
        private const string SQL_PARAMETERS = "SELECT " + OBJECT_NAME + " AS OBJECT_NAME, p.name AS PARAMETER_NAME, TYPE_NAME(p.user_type_id) AS DATA_TYPE, " +
            "CASE WHEN p.parameter_id = 0 THEN 'RETURN' WHEN p.is_output = 1 THEN 'INOUT' ELSE 'IN' END AS PARAMETER_MODE, CAST({1} AS varchar(10)) AS LENGTH, {2} AS PARAM_DESCRIPTION " +
            "FROM sys.parameters p JOIN sys.objects o ON o.object_id = p.object_id WHERE o.type IN ({0})" + USER_OBJECTS + " ORDER BY 1, p.parameter_id";

        /// <summary>
        /// sys.types is aliased o so OBJECT_NAME applies. It has no is_ms_shipped, so USER_OBJECTS
        /// is not appended. Table types and CLR types are named as such, and alias types by their
        /// system base type.
        /// </summary>
        private const string SQL_UDT = "SELECT " + OBJECT_NAME + " AS UDT_NAME, CAST(o.max_length AS int) AS LENGTH, CASE o.is_nullable WHEN 1 THEN 'YES' ELSE 'NO' END AS IS_NULLABLE, " +
            "CASE WHEN o.is_table_type = 1 THEN 'table' WHEN o.is_assembly_type = 1 THEN 'CLR' ELSE TYPE_NAME(o.system_type_id) END AS BASE_TYPE, {0} AS UDT_DESCRIPTION " +
            "FROM sys.types o WHERE o.is_user_defined = 1 ORDER BY 1";

        /// <summary>
        /// Uses the same xml_collection_id &gt; 1 filter as SQL_XML_COMPONENTS and the "XML" kind
        /// in objectKinds, so the three lists agree.
        /// </summary>
        private const string SQL_XML = "SELECT " + OBJECT_NAME + " AS XML_NAME, {0} AS XML_DESCRIPTION, o.create_date AS CREATED, o.modify_date AS LAST_ALTERED " +
            "FROM sys.xml_schema_collections o WHERE o.xml_collection_id > 1 ORDER BY 1";

        /// <summary>
        /// The LEFT JOINs keep components without a base or scope and leave BASE or SCOPE NULL.
        /// Components with no name are dropped.
        /// </summary>
        private const string SQL_XML_COMPONENTS = "SELECT " + OBJECT_NAME + " AS XML_NAME, c.name AS COMPONENT_NAME, c.kind_desc AS COMPONENT_TYPE, c.derivation_desc AS DERIVATION, " +
            "b.name AS BASE, s.name AS SCOPE FROM sys.xml_schema_components c JOIN sys.xml_schema_collections o ON o.xml_collection_id = c.xml_collection_id " +
            "LEFT JOIN sys.xml_schema_components b ON b.xml_component_id = c.base_xml_component_id LEFT JOIN sys.xml_schema_components s ON s.xml_component_id = c.scope_xml_component_id " +
            "WHERE o.xml_collection_id > 1 AND c.name IS NOT NULL ORDER BY 1, 2";

        /// <summary>
        /// Assemblies belong to no schema, so the bare name is used. ASSEMBLY_ID is also returned
        /// by SQL_ASSEMBLY_MODULES, which lets the two tables be matched by id as well as by name.
        /// </summary>
        private const string SQL_ASSEMBLIES = "SELECT o.name AS ASSEMBLY_NAME, {0} AS ASSEMBLY_DESCRIPTION, o.clr_name AS CLR_NAME, o.permission_set_desc AS PERMISSION_SET, " +
            "o.create_date AS CREATED, o.modify_date AS LAST_ALTERED, o.assembly_id AS ASSEMBLY_ID FROM sys.assemblies o WHERE o.is_user_defined = 1 ORDER BY 1";

        /// <summary>
        /// A NULL principal is shown as CALLER and -2 as OWNER; any other id is resolved to a user
        /// name.
        /// </summary>
        private const string SQL_ASSEMBLY_MODULES = "SELECT a.name AS ASSEMBLY_NAME, m.assembly_class AS CLASS, m.assembly_method AS METHOD, " +
            "CASE WHEN m.execute_as_principal_id IS NULL THEN 'CALLER' WHEN m.execute_as_principal_id = -2 THEN 'OWNER' ELSE USER_NAME(m.execute_as_principal_id) END AS EXECUTE_AS, " +
            "m.assembly_id AS ASSEMBLY_ID FROM sys.assembly_modules m JOIN sys.assemblies a ON a.assembly_id = m.assembly_id ORDER BY 1, 2, 3";

        /// <summary>
        /// SUSER_SNAME maps the user's sid to the server login name, so LOGIN_NAME is NULL where
        /// the sid matches no login.
        /// </summary>
        private const string SQL_USERS = "SELECT o.name AS USER_NAME, SUSER_SNAME(o.sid) AS LOGIN_NAME, o.create_date AS CREATED, {0} AS USER_DESCRIPTION " +
            "FROM sys.database_principals o WHERE " + USERS_FILTER + " ORDER BY 1";

        /// <summary>
        /// 'R' rows are database roles and 'A' rows application roles; IS_APP_ROLE is 1 only for
        /// the latter. There is no description placeholder, so the text is used without
        /// string.Format.
        /// </summary>
        private const string SQL_ROLES = "SELECT o.name AS ROLE_NAME, CASE o.type WHEN 'A' THEN 1 ELSE 0 END AS IS_APP_ROLE FROM sys.database_principals o WHERE o.type IN ('R','A') ORDER BY 1";

        /// <summary>
        /// Run twice, once filtered on USER_NAME and once on ROLE_NAME, so each membership is kept
        /// or dropped by the selection of the side its table hangs on.
        /// </summary>
        private const string SQL_ROLE_MEMBERS = "SELECT m.name AS USER_NAME, r.name AS ROLE_NAME FROM sys.database_role_members rm " +
            "JOIN sys.database_principals r ON r.principal_id = rm.role_principal_id JOIN sys.database_principals m ON m.principal_id = rm.member_principal_id ORDER BY 1, 2";

        /// <summary>
        /// size counts 8 KB pages, and it is cast to bigint before SUM so a large database cannot
        /// overflow int. Two files of 1024 pages each give "16384 Kb".
        /// </summary>
        private const string SQL_DATABASE = "SELECT {0} AS DESCRIPTION, CAST(SUM(CAST(size AS bigint)) * 8 AS varchar(20)) + ' Kb' AS SIZE FROM sys.database_files";

        /// <summary>
        /// GetObjects: {0} source, {1} schema (or NULL), {2} description, {3} extra columns, {4} filter.
        /// </summary>
        private const string SQL_OBJECT_LIST = "SELECT ISNULL({1} + '.', '') + o.name AS full_name, o.name, {1} AS [schema], {2} AS description{3} FROM {0} o WHERE {4} ORDER BY 1";

        /// <summary>
        /// Percentage of a table's columns whose property is set, 100 for a table without columns.
        /// </summary>
        private const string SQL_COLUMNS_DOCUMENTED = ", ISNULL((SELECT 100 * COUNT(ep.major_id) / COUNT(*) FROM sys.columns c LEFT JOIN sys.extended_properties ep ON ep.class = 1 " +
            "AND ep.major_id = c.object_id AND ep.minor_id = c.column_id AND ep.name = @prop AND CAST(ep.value AS nvarchar(max)) <> '' WHERE c.object_id = o.object_id), 100) AS COLUMNS_DOCUMENTED";

        private const string SQL_SUBOBJECTS = "SELECT " + OBJECT_NAME + " AS full_name, c.name, TYPE_NAME(c.user_type_id) AS data_type, {0} AS description FROM sys.columns c " +
            "JOIN sys.objects o ON o.object_id = c.object_id WHERE o.type = @type AND @parent IN (" + OBJECT_NAME + ", o.name) ORDER BY 1, c.column_id";

        /// <summary>
        /// Adds, updates or drops (when @value is NULL) the property, as it exists or not.
        /// </summary>
        private const string SQL_SET_PROPERTY = "IF EXISTS (SELECT 1 FROM fn_listextendedproperty(@name, @t0, @n0, @t1, @n1, @t2, @n2)) " +
            "IF @value IS NULL EXEC sp_dropextendedproperty @name, @t0, @n0, @t1, @n1, @t2, @n2 " +
            "ELSE EXEC sp_updateextendedproperty @name, @value, @t0, @n0, @t1, @n1, @t2, @n2 " +
            "ELSE IF @value IS NOT NULL EXEC sp_addextendedproperty @name, @value, @t0, @n0, @t1, @n1, @t2, @n2";

        /// <summary>
        /// The kinds GetObjects hands to the GUI: table name, source, schema, extended property
        /// class, id column, filter.
        /// </summary>
        private static readonly string[][] objectKinds = new string[][]
        {
            new string[] { "Tables", "sys.objects", "SCHEMA_NAME(o.schema_id)", "1", "object_id", "o.type IN (" + TYPES_TABLE + ")" + USER_OBJECTS },
            new string[] { "Views", "sys.objects", "SCHEMA_NAME(o.schema_id)", "1", "object_id", "o.type IN (" + TYPES_VIEW + ")" + USER_OBJECTS },
            new string[] { "Stored procedures", "sys.objects", "SCHEMA_NAME(o.schema_id)", "1", "object_id", "o.type IN (" + TYPES_SP + ")" + USER_OBJECTS },
            new string[] { UDF_ELEMENT, "sys.objects", "SCHEMA_NAME(o.schema_id)", "1", "object_id", "o.type IN (" + TYPES_UDF + ")" + USER_OBJECTS },
            new string[] { UDT_ELEMENT, "sys.types", "SCHEMA_NAME(o.schema_id)", "6", "user_type_id", "o.is_user_defined = 1" },
            new string[] { "XML", "sys.xml_schema_collections", "SCHEMA_NAME(o.schema_id)", "10", "xml_collection_id", "o.xml_collection_id > 1" },
            new string[] { "Assemblies", "sys.assemblies", "CAST(NULL AS sysname)", "5", "assembly_id", "o.is_user_defined = 1" },
            new string[] { "Roles", "sys.database_principals", "CAST(NULL AS sysname)", "4", "principal_id", "o.type IN ('R','A')" },
            new string[] { "Users", "sys.database_principals", "CAST(NULL AS sysname)", "4", "principal_id", USERS_FILTER }
        };

        #endregion SQL

        #region Private Class Members

        /// <summary>
        /// Set by QueryDatabase's using statement and disposed at its end. Fill, FillObjects and
        /// GetDatabaseLevelInfo depend on it, so they cannot be called outside that block.
        /// </summary>
        private SqlConnection cnx;
        /// <summary>
        /// Built anew on each QueryDatabase call and returned by it.
        /// </summary>
        private DataSet ds;

        #endregion Private Class Members

        #region Constructor

        public SqlServerDb(DbdescParameters dbdParams)
        {
            // Only stored here. The GUI methods read dbdParams.ConnectionString later, so it must
            // be set before they are called.
            this.dbdParams = dbdParams;
        }

        #endregion Constructor

        #region QueryDatabase

        /// <summary>
        /// Connects first, so an unreachable server fails before the DataSet and the saved object
        /// state are read. SQL Server errors leave as ApplicationException.
        /// </summary>
        internal override DataSet QueryDatabase(string connectionString)
        {
            // Only SqlException is translated; any other exception leaves unchanged.
            try
            {
                // Assigns the field rather than a local so the helper methods use this open
                // connection.
                using (cnx = new SqlConnection(connectionString))
                {
                    Report(STR_RPT_CONECTING);
                    // Opening first means a wrong server or login fails before any DataSet or
                    // saved state is built.
                    cnx.Open();

                    ds = CreateDataSet();
                    // Keyed by ObjectId, the full-name hash. IsDeselected reads it while rows are
                    // filled.
                    objects2Document = new ObjectState(dbdParams.Server, dbdParams.DatabaseName).ObjectStateData;

                    // Writes into the first row of the "Database" table, so the DataSet from
                    // CreateDataSet must already hold that row.
                    GetDatabaseLevelInfo();

                    if (dbdParams.DocumentTables)
                    {
                        Report(STR_RPT_DOCUMENTINGTABLES);
                        // Tables are the only kind that passes SQL_TABLE_SIZES as the extra
                        // columns; the other kinds pass an empty string.
                        DocumentObjects("TABLE", TABLE_ELEMENT, TYPES_TABLE, SQL_TABLE_SIZES, TABLE_DEPENDENCIES_ELEMENT, TABLEPERMISSION_ELEMENT, TABLEEXPROPERTIES_ELEMENT);
                        Report(STR_RPT_DOCUMENTINGFIELDS);
                        // Fields hang on TABLE_NAME, so fields of deselected tables are skipped.
                        // The length expression uses alias c, and the description is property
                        // class 1 with the column_id as minor id.
                        Fill(FIELD_ELEMENT, string.Format(SQL_FIELDS, "TABLE_NAME", TYPES_TABLE, string.Format(SQL_LENGTH, "c"), Description("1", "c.object_id", "c.column_id")), "TABLE_NAME");
                        Fill(FIELD_EXTENDEDPROPERTY_ELEMENT, string.Format(SQL_COLUMN_PROPERTIES, "TABLE_NAME", TYPES_TABLE), "TABLE_NAME");
                        if (dbdParams.DocumentObjectDefinitions)
                        {
                            Report(STR_RPT_SCRIPTINGTABLES);
                            // Must follow the field fill: ScriptTables builds its CREATE TABLE
                            // text only from the FIELD_ELEMENT rows filled above.
                            ScriptTables();
                        }
                        if (dbdParams.DocumentPK)
                        {
                            Report(STR_RPT_DOCUMENTINGPK);
                            // SQL_PK has no placeholders and is passed as it stands.
                            Fill(PK_ELEMENT, SQL_PK, "TABLE_NAME");
                        }
                        if (dbdParams.DocumentFK)
                        {
                            Report(STR_RPT_DOCUMENTINGFK);
                            // The description is the constraint's own property: class 1, the
                            // foreign key's object_id, minor id 0.
                            Fill(FK_ELEMENT, string.Format(SQL_FK, Description("1", "f.object_id", "0")), "TABLE_NAME");
                        }
                        if (dbdParams.DocumentIX)
                        {
                            Report(STR_RPT_DOCUMENTINGIX);
                            // Index descriptions are class 7 properties, keyed by the table's
                            // object_id and the index_id.
                            Fill(IX_ELEMENT, string.Format(SQL_IX, Description("7", "i.object_id", "i.index_id")), "TABLE_NAME");
                        }
                        if (dbdParams.DocumentCK)
                        {
                            Report(STR_RPT_DOCUMENTINGCK);
                            Fill(CK_ELEMENT, SQL_CK, "TABLE_NAME");
                        }
                        if (dbdParams.DocumentTriggers)
                        {
                            Report(STR_RPT_DOCUMENTINGTRIGGERS);
                            // Triggers hang on their table's name, and their description is the
                            // trigger object's own property.
                            Fill(TRIGGER_ELEMENT, string.Format(SQL_TRIGGERS, "TABLE_NAME", TYPES_TABLE, Description("1", "t.object_id", "0")), "TABLE_NAME");
                        }
                    }

                    if (dbdParams.DocumentViews)
                    {
                        Report(STR_RPT_DOCUMENTINGVIEWS);
                        // Views pass no extra columns: the size subqueries apply only to tables.
                        DocumentObjects("VIEW", VIEW_ELEMENT, TYPES_VIEW, string.Empty, VIEW_DEPENDENCIES_ELEMENT, VIEWPERMISSION_ELEMENT, VIEWEXPROPERTIES_ELEMENT);
                        Report(STR_RPT_DOCUMENTINGVIEWFIELDS);
                        Fill(VIEWFIELD_ELEMENT, string.Format(SQL_FIELDS, "VIEW_NAME", TYPES_VIEW, string.Format(SQL_LENGTH, "c"), Description("1", "c.object_id", "c.column_id")), "VIEW_NAME");
                        Fill(VIEWFIELD_EXTENDEDPROPERTY_ELEMENT, string.Format(SQL_COLUMN_PROPERTIES, "VIEW_NAME", TYPES_VIEW), "VIEW_NAME");
                        // View triggers are filled under the same DocumentTriggers switch as table
                        // triggers, without a progress message of their own.
                        if (dbdParams.DocumentTriggers)
                            Fill(TRIGGERVIEW_ELEMENT, string.Format(SQL_TRIGGERS, "VIEW_NAME", TYPES_VIEW, Description("1", "t.object_id", "0")), "VIEW_NAME");
                    }

                    if (dbdParams.DocumentSP)
                    {
                        Report(STR_RPT_DOCUMENTINGSP);
                        // The element constant doubles as the column prefix, so the name column is
                        // that constant followed by "_NAME".
                        DocumentObjects(SP_ELEMENT, SP_ELEMENT, TYPES_SP, string.Empty, SP_DEPENDENCIES_ELEMENT, SPPERMISSION_ELEMENT, SPEXPROPERTIES_ELEMENT);
                        Report(STR_RPT_DOCUMENTINGSPPARAMETERS);
                        // Parameter descriptions are class 2 properties keyed by object_id and
                        // parameter_id. The length expression uses alias p.
                        Fill(SP_PARAMETER_ELEMENT, string.Format(SQL_PARAMETERS, TYPES_SP, string.Format(SQL_LENGTH, "p"), Description("2", "p.object_id", "p.parameter_id")), "OBJECT_NAME");
                    }

                    if (dbdParams.DocumentUDF)
                    {
                        Report(STR_RPT_DOCUMENTINGUDF);
                        DocumentObjects(UDF_ELEMENT, UDF_ELEMENT, TYPES_UDF, string.Empty, UDF_DEPENDENCIES_ELEMENT, UDFPERMISSION_ELEMENT, UDFEXPROPERIES_ELEMENT);
                        // Same query as for procedures, with the function type codes.
                        Fill(UDF_PARAMETER_ELEMENT, string.Format(SQL_PARAMETERS, TYPES_UDF, string.Format(SQL_LENGTH, "p"), Description("2", "p.object_id", "p.parameter_id")), "OBJECT_NAME");
                    }

                    if (dbdParams.DocumentUDT)
                    {
                        Report(STR_RPT_DOCUMENTINGUDT);
                        // UDT descriptions are class 6, keyed by user_type_id.
                        FillObjects(UDT_ELEMENT, "UDT_NAME", string.Format(SQL_UDT, Description("6", "o.user_type_id", "0")));
                    }

                    if (dbdParams.DocumentXML)
                    {
                        Report(STR_RPT_DOCUMENTINGXML);
                        // XML schema collection descriptions are class 10, keyed by
                        // xml_collection_id.
                        FillObjects(XML_ELEMENT, "XML_NAME", string.Format(SQL_XML, Description("10", "o.xml_collection_id", "0")));
                        Report(STR_RPT_DOCUMENTINGXMLCOMPONENTS);
                        Fill(XMLCOMPONENT_ELEMENT, SQL_XML_COMPONENTS, "XML_NAME");
                    }

                    if (dbdParams.DocumentAssemblies)
                    {
                        Report(STR_RPT_DOCUMENTINGASSEMBLIES);
                        // Assembly descriptions are class 5, keyed by assembly_id.
                        FillObjects(ASSEMBLY_ELEMENT, "ASSEMBLY_NAME", string.Format(SQL_ASSEMBLIES, Description("5", "o.assembly_id", "0")));
                        Fill(ASSEMBLYMODULE_ELEMENT, SQL_ASSEMBLY_MODULES, "ASSEMBLY_NAME");
                    }

                    if (dbdParams.DocumentUsers)
                    {
                        Report(STR_RPT_DOCUMENTINGUSERS);
                        // User descriptions are class 4, keyed by principal_id.
                        FillObjects(USER_ELEMENT, "USER_NAME", string.Format(SQL_USERS, Description("4", "o.principal_id", "0")));
                        Report(STR_RPT_DOCUMENTINGROLES);
                        FillObjects(ROLE_ELEMENT, "ROLE_NAME", SQL_ROLES);
                        Fill(USERROLES_ELEMENT, SQL_ROLE_MEMBERS, "USER_NAME");
                        Fill(ROLEUSERS_ELEMENT, SQL_ROLE_MEMBERS, "ROLE_NAME");
                    }
                }
            }
            catch (SqlException ex)
            {
                // The using block has already closed the connection by now; the SqlException is
                // kept as the inner exception.
                throw new ApplicationException(ex.Message, ex);
            }

            return ds;
        }

        /// <summary>
        /// A kind of main object (tables, views, procedures, functions) with what hangs on it by
        /// name: its dependencies, permissions and extended properties.
        /// </summary>
        private void DocumentObjects(string prefix, string element, string types, string extraColumns,
            string dependenciesElement, string permissionsElement, string propertiesElement)
        {
            // For example, the prefix "VIEW" gives the columns VIEW_NAME, VIEW_DESCRIPTION and
            // VIEW_DEFINITION.
            string nameColumn = prefix + "_NAME";
            FillObjects(element, nameColumn, string.Format(SQL_OBJECTS, prefix, types, extraColumns, Description("1", "o.object_id", "0")));
            if (dbdParams.DocumentObjectDependencies)
            {
                // Tables list the objects that use them; the others the objects they use.
                bool isTable = element == TABLE_ELEMENT;
                // Tables use referenced_id as their own side and the others use referencing_id. So
                // for a view V that reads table T, T's rows list V and V's rows list T. DISTINCT
                // folds the several entries one object can have for another into one row.
                Fill(dependenciesElement, string.Format(SQL_DEPENDENCIES, nameColumn, isTable ? "referenced_id" : "referencing_id",
                    isTable ? "referencing_id" : "referenced_id", types), nameColumn);
            }
            Report(STR_RPT_PERMISSIONS);
            // Permissions and properties hang on their object's name, so rows of deselected
            // objects are skipped.
            Fill(permissionsElement, string.Format(SQL_PERMISSIONS, nameColumn, types), nameColumn);
            Report(STR_RPT_EXTENDEDPROPERTIES);
            // SQL_OBJECT_PROPERTIES names its owner column OBJECT_NAME for every kind, hence the
            // fixed owner column here.
            Fill(propertiesElement, string.Format(SQL_OBJECT_PROPERTIES, types), "OBJECT_NAME");
        }

        /// <summary>
        /// Fills the main objects of a kind, then drops those the saved profile deselects, by the
        /// ObjectId GetObjects hands out (the hash of the full name).
        /// </summary>
        private void FillObjects(string tableName, string nameColumn, string sql)
        {
            // A kind the DataSet schema lacks is silently not documented.
            if (!ds.Tables.Contains(tableName))
                return;
            // The check lets the method be called again on the same DataSet without adding the
            // column twice.
            if (!ds.Tables[tableName].Columns.Contains("ObjectId"))
                ds.Tables[tableName].Columns.Add(new DataColumn("ObjectId", typeof(int)));
            // No owner column is passed, so every row is added here; deselected objects are
            // removed afterwards by ObjectId.
            Fill(tableName, sql, null);
            foreach (DataRow dr in ds.Tables[tableName].Rows)
                dr["ObjectId"] = dr[nameColumn].ToString().GetHashCode();
            RemoveObjectsFromTable(ref ds, tableName, "ObjectId");
        }

        /// <summary>
        /// Runs one query into one DataSet table, column by column name (result columns the
        /// table lacks are left out). Rows whose owner (ownerColumn) the profile deselects are
        /// skipped. CREATED and LAST_ALTERED also give the *_DDMMMYYYY texts.
        /// </summary>
        private void Fill(string tableName, string sql, string ownerColumn)
        {
            // Tables are those of the DataSet schema; one it lacks is not documented.
            if (!ds.Tables.Contains(tableName))
                return;
            // Filling appends to the table, so each table is expected to be filled once per
            // DataSet.
            DataTable table = ds.Tables[tableName];
            // CreateCommand supplies @prop for the Description subqueries that some of the queries
            // contain.
            using (SqlCommand com = CreateCommand(sql, cnx, DESCRIPTION_PROPERTY))
            {
                // The bool goes in as a bit. Only SQL_OBJECTS and SQL_TRIGGERS test @defs,
                // fetching OBJECT_DEFINITION only when it is 1; the other queries ignore it.
                com.Parameters.AddWithValue("@defs", dbdParams.DocumentObjectDefinitions);
                using (SqlDataReader rdr = com.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        // The owner's full name is hashed and checked against the saved state.
                        // Rows whose owner is absent from that state are kept.
                        if (ownerColumn != null && IsDeselected(rdr[ownerColumn]))
                            continue;
                        DataRow dr = table.NewRow();
                        for (int i = 0; i < rdr.FieldCount; i++)
                        {
                            string name = rdr.GetName(i);
                            object value = rdr.GetValue(i);
                            // Result columns the DataSet table lacks are dropped, and table
                            // columns the query lacks stay at their defaults.
                            if (table.Columns.Contains(name))
                                dr[name] = value;
                            // No culture is passed, so the month abbreviation follows the current
                            // culture; a date on the fifth of March gives "05-Mar-" followed by
                            // the year.
                            if ((name == "CREATED" || name == "LAST_ALTERED") && value is DateTime && table.Columns.Contains(name + "_DDMMMYYYY"))
                                dr[name + "_DDMMMYYYY"] = ((DateTime)value).ToString("dd-MMM-yyyy");
                        }
                        table.Rows.Add(dr);
                    }
                }
            }
            // Marks the added rows as unchanged, so the DataSet shows no pending changes.
            table.AcceptChanges();
        }

        private bool IsDeselected(object fullName)
        {
            // Uses the same string hash as FillObjects and GetObjects.
            int objectId = fullName.ToString().GetHashCode();
            // Only an explicit 0 stored for the id deselects. Objects the saved state never
            // mentions are documented.
            return objects2Document.ContainsKey(objectId) && (int)objects2Document[objectId] == 0;
        }

        private void GetDatabaseLevelInfo()
        {
            // Class 0 with ids 0 and 0 is the database's own extended property.
            using (SqlCommand com = CreateCommand(string.Format(SQL_DATABASE, Description("0", "0", "0")), cnx, DESCRIPTION_PROPERTY))
            {
                using (SqlDataReader rdr = com.ExecuteReader())
                {
                    // If no row comes back, the Database row keeps whatever values it had.
                    if (rdr.Read())
                    {
                        ds.Tables["Database"].Rows[0]["DESCRIPTION"] = rdr["DESCRIPTION"];
                        ds.Tables["Database"].Rows[0]["SIZE"] = rdr["SIZE"];
                    }
                }
            }
            // Clears the edits made to the Database row, so it shows no pending change.
            ds.Tables["Database"].AcceptChanges();
        }

        /// <summary>
        /// Writes each table's CREATE TABLE from its fields (columns, types, nullability and
        /// defaults), since SQL Server keeps no text for tables.
        /// </summary>
        private void ScriptTables()
        {
            // One builder per table, keyed by "schema.name". SQL_FIELDS orders rows by table and
            // column_id, so columns are appended in table order.
            Dictionary<string, StringBuilder> scripts = new Dictionary<string, StringBuilder>();
            foreach (DataRow field in ds.Tables[FIELD_ELEMENT].Rows)
            {
                string tableName = (string)field["TABLE_NAME"];
                StringBuilder sb;
                if (!scripts.TryGetValue(tableName, out sb))
                {
                    // The first column of a table opens the statement; each later column is
                    // prefixed with a comma.
                    scripts.Add(tableName, sb = new StringBuilder("CREATE TABLE " + QuoteName(tableName) + " ("));
                }
                else
                    sb.Append(",");
                // Alias types carry their length in the type; only the base character and
                // binary types are given one.
                string dataType = (string)field["DATA_TYPE"];
                // A NULL length counts as 0, so no size is written.
                long length = field["CHARACTER_MAXIMUM_LENGTH"] == DBNull.Value ? 0 : Convert.ToInt64(field["CHARACTER_MAXIMUM_LENGTH"]);
                // The column name has no dot, so only the column is bracketed; the type is written
                // as DATA_TYPE gives it.
                sb.Append(Environment.NewLine + "    " + QuoteName(null, (string)field["COLUMN_NAME"]) + " " + dataType);
                // char, varchar, nchar, nvarchar, binary and varbinary all end in "char" or
                // "binary". For example, an nvarchar(50) column holds max_length 100, SQL_LENGTH
                // halves it to 50, and this writes "[Name] nvarchar(50)". A length of -1 writes
                // "(max)".
                if (length != 0 && (dataType.EndsWith("char") || dataType.EndsWith("binary")))
                    sb.Append("(" + (length == -1 ? "max" : length.ToString()) + ")");
                else if (dataType == "decimal" || dataType == "numeric")
                    sb.Append("(" + field["PREC"] + ", " + field["SCALE"] + ")");
                // IS_NULLABLE comes from SQL_FIELDS as "YES" or "NO".
                sb.Append((string)field["IS_NULLABLE"] == "YES" ? " NULL" : " NOT NULL");
                // COLUMN_DEFAULT is the default's definition text, for example "((0))", appended
                // as it stands.
                if (field["COLUMN_DEFAULT"] != DBNull.Value)
                    sb.Append(" DEFAULT " + field["COLUMN_DEFAULT"]);
            }
            // A table with no field rows has no builder, and its TABLE_DEFINITION is left as it
            // was.
            foreach (DataRow table in ds.Tables[TABLE_ELEMENT].Rows)
            {
                StringBuilder sb;
                // Closing the statement on its own line gives, for example, "CREATE TABLE
                // [dbo].[T] (", the columns one per line, then ")".
                if (scripts.TryGetValue((string)table["TABLE_NAME"], out sb))
                    table["TABLE_DEFINITION"] = sb.Append(Environment.NewLine + ")").ToString();
            }
            // Clears the pending state of the TABLE_DEFINITION edits.
            ds.Tables[TABLE_ELEMENT].AcceptChanges();
        }

        #endregion QueryDatabase

        #region Helpers

        /// <summary>
        /// The named extended property of an object (class, major and minor id expressions).
        /// </summary>
        private static string Description(string propertyClass, string majorId, string minorId)
        {
            // A scalar subquery, so it is NULL when the object has no property of that name. For
            // example, Description("7", "i.object_id", "i.index_id") reads an index's property.
            // @prop must be a parameter of the command, which CreateCommand supplies.
            return "CAST((SELECT value FROM sys.extended_properties WHERE class = " + propertyClass + " AND major_id = " + majorId +
                " AND minor_id = " + minorId + " AND name = @prop) AS nvarchar(max))";
        }

        /// <summary>
        /// Every command carries the property name as @prop; SQL Server ignores it where unused.
        /// </summary>
        private static SqlCommand CreateCommand(string sql, SqlConnection connection, string propertyName)
        {
            SqlCommand com = new SqlCommand(sql, connection);
            // DEFAULT_TIMEOUT is a member of the base class.
            com.CommandTimeout = DEFAULT_TIMEOUT;
            // A null property name is sent as NULL; "name = NULL" matches no row, so every
            // description comes back NULL.
            com.Parameters.AddWithValue("@prop", (object)propertyName ?? DBNull.Value);
            return com;
        }

        /// <summary>
        /// Brackets an identifier as QUOTENAME does; "schema.name" becomes [schema].[name].
        /// </summary>
        private static string QuoteName(string fullName)
        {
            // Splits at the first dot only, so "dbo.My.Table" becomes [dbo].[My.Table].
            int dot = fullName.IndexOf('.');
            return dot < 0 ? QuoteName(null, fullName) : QuoteName(fullName.Substring(0, dot), fullName.Substring(dot + 1));
        }

        private static string QuoteName(string schema, string name)
        {
            // A closing bracket is doubled, so the name a]b becomes [a]]b].
            string quoted = "[" + name.Replace("]", "]]") + "]";
            // An empty or null schema yields the bare bracketed name.
            return string.IsNullOrEmpty(schema) ? quoted : "[" + schema.Replace("]", "]]") + "]." + quoted;
        }

        #endregion Helpers

        #region BuildConnectionString

        /// <summary>
        /// -S server (default the local one), -d database (none: the login's default), and
        /// -U/-P for a SQL Server login or -E (or no -U) for a trusted connection.
        /// </summary>
        public static string BuildConnectionString(DbdescParameters args)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            // An empty server name falls back to "(local)".
            builder.DataSource = args.Server.Length > 0 ? args.Server : "(local)";
            // With no database given, no InitialCatalog is set.
            if (args.DatabaseName.Length > 0)
                builder.InitialCatalog = args.DatabaseName;
            // Windows authentication is used when asked for, or when no user name is given; a
            // password alone is ignored.
            if (args.TrustedConnection || args.User.Length == 0)
            {
                builder.IntegratedSecurity = true;
            }
            else
            {
                builder.UserID = args.User;
                builder.Password = args.Password;
            }
            return builder.ConnectionString;
        }

        #endregion BuildConnectionString

        #region IDbEngine Members

        /// <summary>
        /// The databases of the server that the login may open.
        /// </summary>
        public List<string> GetDatabasesList()
        {
            List<string> databasesList = new List<string>();
            try
            {
                using (SqlConnection cnx = new SqlConnection(dbdParams.ConnectionString))
                {
                    cnx.Open();
                    // HAS_DBACCESS returns 1 only for databases the login can open, so the others
                    // are left out.
                    using (SqlCommand com = new SqlCommand("SELECT name FROM sys.databases WHERE HAS_DBACCESS(name) = 1 ORDER BY name", cnx))
                    {
                        using (SqlDataReader rdr = com.ExecuteReader())
                        {
                            // Names are added in the query's alphabetical order.
                            while (rdr.Read())
                                databasesList.Add(rdr.GetString(0));
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                throw new ApplicationException(ex.Message, ex);
            }
            return databasesList;
        }

        /// <summary>
        /// Raises ObjectRetrieved once per kind: id (hash of full_name), full_name, name, schema
        /// and description (the named extended property); Tables also give COLUMNS_DOCUMENTED.
        /// </summary>
        public void GetObjects(string extendedPropertyName)
        {
            try
            {
                using (SqlConnection cnx = new SqlConnection(dbdParams.ConnectionString))
                {
                    cnx.Open();
                    foreach (string[] kind in objectKinds)
                    {
                        // The kind's name is lower-cased, for example "Retrieving stored
                        // procedures...".
                        Report("Retrieving " + kind[0].ToLower() + "...");
                        // For example, the Views kind becomes a query on sys.objects with
                        // SCHEMA_NAME as the schema, a class 1 description on o.object_id, no
                        // extra columns, and the filter o.type IN ('V') with the user-object test.
                        string sql = string.Format(SQL_OBJECT_LIST, kind[1], kind[2], Description(kind[3], "o." + kind[4], "0"),
                            kind[0] == "Tables" ? SQL_COLUMNS_DOCUMENTED : string.Empty, kind[5]);
                        DataTable table = new DataTable(kind[0]);
                        // The chosen property name becomes @prop, used by both the description and
                        // COLUMNS_DOCUMENTED. For the latter, 3 documented columns out of 4 give
                        // 100 * 3 / 4 = 75, and 2 of 3 give 66 by integer division.
                        using (SqlDataAdapter da = new SqlDataAdapter(CreateCommand(sql, cnx, extendedPropertyName)))
                        {
                            da.Fill(table);
                        }
                        // The id is added after the fill because it is computed in .NET from
                        // full_name, the same hash that FillObjects stores as ObjectId.
                        table.Columns.Add("id", typeof(int));
                        foreach (DataRow dr in table.Rows)
                            dr["id"] = dr["full_name"].ToString().GetHashCode();
                        table.AcceptChanges();
                        // Handlers receive a copy, not the table built here.
                        OnObjectRetrieved(table.Copy());
                    }
                }
            }
            catch (SqlException ex)
            {
                throw new ApplicationException(ex.Message, ex);
            }
            finally
            {
                // Clears the progress message whether the retrieval succeeded or threw.
                Report("");
            }
        }

        /// <summary>
        /// Raises SubObjectRetrieved with the columns of a table or view: id (hash of the name),
        /// name, data_type and description (the property's value). parentName is "schema.name" or
        /// the bare name; where it names objects in several schemas, parentId picks the one.
        /// </summary>
        public void GetSubObjects(string propertyName, int parentId, string parentName, string parentType)
        {
            // Only tables and views have columns here. Other types return without raising
            // SubObjectRetrieved.
            string type = parentType == "Tables" ? "U" : parentType == "Views" ? "V" : null;
            if (type == null)
                return;
            DataTable table = new DataTable("Columns");
            try
            {
                Report("Retrieving columns...");
                using (SqlConnection cnx = new SqlConnection(dbdParams.ConnectionString))
                {
                    cnx.Open();
                    // Columns' descriptions are class 1 properties keyed by object_id and
                    // column_id.
                    SqlCommand com = CreateCommand(string.Format(SQL_SUBOBJECTS, Description("1", "c.object_id", "c.column_id")), cnx, propertyName);
                    com.Parameters.AddWithValue("@type", type);
                    com.Parameters.AddWithValue("@parent", parentName);
                    using (SqlDataAdapter da = new SqlDataAdapter(com))
                    {
                        da.Fill(table);
                    }
                }
            }
            catch (SqlException ex)
            {
                throw new ApplicationException(ex.Message, ex);
            }
            finally
            {
                Report("");
            }
            // Checks whether any returned column belongs to the object whose full-name hash is
            // parentId.
            bool parentFound = false;
            foreach (DataRow dr in table.Rows)
                parentFound |= dr["full_name"].ToString().GetHashCode() == parentId;
            table.Columns.Add("id", typeof(int));
            // Runs backwards so RemoveAt does not shift rows still to be visited.
            for (int i = table.Rows.Count - 1; i >= 0; i--)
            {
                // For example, parentName "Orders" may return columns of both dbo.Orders and
                // sales.Orders, and a parentId that hashes "dbo.Orders" keeps only dbo's. If no
                // row matches parentId, every row is kept.
                if (parentFound && table.Rows[i]["full_name"].ToString().GetHashCode() != parentId)
                    table.Rows.RemoveAt(i);
                else
                    table.Rows[i]["id"] = table.Rows[i]["name"].ToString().GetHashCode();
            }
            table.AcceptChanges();
            OnSubObjectRetrieved(table.Copy());
        }

        /// <summary>
        /// Adds, updates or drops (new value empty) the named extended property of an object of
        /// the GUI's kinds or, for subObjectType "Columns", of its column.
        /// </summary>
        public void UpdateExtendedProperty(string propertyName, string newValue, string oldValue,
            string schemaName, string mainObjectType, string mainObjectName, string subObjectType, string subObjectName)
        {
            // null and empty count as equal, so changing a missing description to "" makes no
            // call.
            if ((oldValue ?? string.Empty).Equals(newValue ?? string.Empty))
                return;

            // Defaults to schema-bound objects: level 0 is the schema and level 1 the object.
            string level0Type = "SCHEMA", level0Name = schemaName, level1Type = null, level1Name = mainObjectName;
            switch (mainObjectType)
            {
                case "Tables": level1Type = "TABLE"; break;
                case "Views": level1Type = "VIEW"; break;
                case "Stored procedures": level1Type = "PROCEDURE"; break;
                case "UDF": level1Type = "FUNCTION"; break;
                case "UDT": level1Type = "TYPE"; break;
                case "XML": level1Type = "XML SCHEMA COLLECTION"; break;
                // Assemblies are addressed at level 0 alone, by their name.
                case "Assemblies": level0Type = "ASSEMBLY"; break;
                case "Roles":
                // Roles and users are both addressed with the USER level-0 type.
                case "Users": level0Type = "USER"; break;
                // Kinds outside this list change nothing.
                default: return;
            }
            // Only the assembly, role and user cases leave level1Type null.
            if (level1Type == null)
            {
                // Objects outside any schema are level 0 themselves.
                level0Name = mainObjectName;
                // Level 1 is sent as NULL, so the property is set on the level-0 object itself.
                level1Name = null;
            }
            // For a column, level 2 is the column under the level-1 object.
            bool isColumn = subObjectType == "Columns";

            try
            {
                using (SqlConnection cnx = new SqlConnection(dbdParams.ConnectionString))
                {
                    cnx.Open();
                    using (SqlCommand com = new SqlCommand(SQL_SET_PROPERTY, cnx))
                    {
                        com.Parameters.AddWithValue("@name", propertyName);
                        // sql_variant takes at most 8000 bytes.
                        com.Parameters.Add("@value", SqlDbType.NVarChar, 4000).Value = string.IsNullOrEmpty(newValue) ? (object)DBNull.Value : newValue;
                        com.Parameters.AddWithValue("@t0", level0Type);
                        // NULL level names and types are sent as DBNull, so the stored procedures
                        // see missing levels as NULL.
                        com.Parameters.AddWithValue("@n0", (object)level0Name ?? DBNull.Value);
                        com.Parameters.AddWithValue("@t1", (object)level1Type ?? DBNull.Value);
                        com.Parameters.AddWithValue("@n1", (object)level1Name ?? DBNull.Value);
                        // Level 2 is set only for columns; every other target sends NULL for both
                        // type and name.
                        com.Parameters.AddWithValue("@t2", isColumn ? (object)"COLUMN" : DBNull.Value);
                        com.Parameters.AddWithValue("@n2", isColumn ? (object)subObjectName : DBNull.Value);
                        com.ExecuteNonQuery();
                    }
                }
            }
            catch (SqlException ex)
            {
                throw new ApplicationException(ex.Message, ex);
            }
        }

        /// <summary>
        /// The first numRows rows of [schema].[fromTable].
        /// </summary>
        public DataTable GetTableRows(int numRows, string schema, string fromTable)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection cnx = new SqlConnection(dbdParams.ConnectionString))
                {
                    // Schema and table are bracketed by QuoteName; the row count goes in as a
                    // parameter instead of into the text.
                    SqlCommand com = new SqlCommand("SELECT TOP (@rows) * FROM " + QuoteName(schema, fromTable), cnx);
                    com.Parameters.AddWithValue("@rows", numRows);
                    using (SqlDataAdapter da = new SqlDataAdapter(com))
                    {
                        // The connection is never opened explicitly: SqlDataAdapter.Fill opens a
                        // closed connection and closes it again afterwards.
                        da.Fill(dt);
                    }
                }
            }
            catch (SqlException ex)
            {
                throw new ApplicationException(ex.Message, ex);
            }
            return dt;
        }

        #endregion IDbEngine Members
    }
}
