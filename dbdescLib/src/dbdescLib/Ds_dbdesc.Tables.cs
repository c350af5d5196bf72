/*
 * Defines a typed DataSet that describes a database as many named DataTables, each a subclass
 * whose columns are created in a fixed order through the shared AddColumn helper. A table built
 * with its public constructor sets its TableName, then creates its columns between BeginInit and
 * EndInit and keeps each column in a private field that a read-only property exposes. A table
 * built from an existing DataTable only receives that table's settings through CopyTableSettings.
 * Its column fields are filled later by InitVars, which looks the columns up by name.
 * NewRowFromBuilder and GetRowType make every table produce its own row class, and the small
 * event-argument classes at the end pair a row with the DataRowAction applied to it.
 */
namespace dbdescLib {
    using System;
    using System.Data;

    // The DataSet's table and relation fields, its constructor and its typed tables.
    public partial class Ds_dbdesc : global::System.Data.DataSet {
        /// <summary>
        /// Every typed table is held in a private field declared without an initializer, so each
        /// reads null until it is assigned; code that touches one of these fields before the
        /// DataSet has finished constructing would get null rather than an empty table.
        /// </summary>
        private DatabaseDataTable tableDatabase;
        private TableDataTable tableTable;
        private FieldDataTable tableField;
        private PrimaryKeyDataTable tablePrimaryKey;
        private ForeignKeyDataTable tableForeignKey;
        private IndexedFieldDataTable tableIndexedField;
        private Field_ExtendedPropertyDataTable tableField_ExtendedProperty;
        private ReferencingTableDataTable tableReferencingTable;
        private TriggerDataTable tableTrigger;
        private CheckConstraintDataTable tableCheckConstraint;
        private TABLE_DEPENDENCIESDataTable tableTABLE_DEPENDENCIES;
        private TABLE_PERMISSIONSDataTable tableTABLE_PERMISSIONS;
        private TABLE_EXTENDEDPROPERTIESDataTable tableTABLE_EXTENDEDPROPERTIES;
        private USERDataTable tableUSER;
        private UserRolesDataTable tableUserRoles;
        private ROLEDataTable tableROLE;
        private RoleUsersDataTable tableRoleUsers;
        private ViewDataTable tableView;
        private ViewFieldDataTable tableViewField;
        private VIEW_DEPENDENCIESDataTable tableVIEW_DEPENDENCIES;
        private VIEW_PERMISSIONSDataTable tableVIEW_PERMISSIONS;
        private VIEW_EXTENDEDPROPERTIESDataTable tableVIEW_EXTENDEDPROPERTIES;
        private VIEW_TRIGGERSDataTable tableVIEW_TRIGGERS;
        private SPDataTable tableSP;
        private SP_DEPENDENCIESDataTable tableSP_DEPENDENCIES;
        private SP_PERMISSIONSDataTable tableSP_PERMISSIONS;
        private SP_EXTENDEDPROPERTIESDataTable tableSP_EXTENDEDPROPERTIES;
        private SP_PARAMETERSDataTable tableSP_PARAMETERS;
        private UDFDataTable tableUDF;
        private UDF_DEPENDENCIESDataTable tableUDF_DEPENDENCIES;
        private UDF_PERMISSIONSDataTable tableUDF_PERMISSIONS;
        private UDF_EXTENDEDPROPERTIESDataTable tableUDF_EXTENDEDPROPERTIES;
        private UDF_PARAMETERSDataTable tableUDF_PARAMETERS;
        private UDTDataTable tableUDT;
        private XML_SCHEMADataTable tableXML_SCHEMA;
        private XML_SCHEMA_COMPONENTSDataTable tableXML_SCHEMA_COMPONENTS;
        private AssemblyDataTable tableAssembly;
        private ASSEMBLY_MODULEDataTable tableASSEMBLY_MODULE;
        /// <summary>
        /// The DataRelation fields are also declared without initializers and read null until
        /// assigned. A DataRelation joins a parent table to a child table by equal values in the
        /// columns it is given, so a child row whose value has no equal in the parent column simply
        /// has no parent row.
        /// </summary>
        private DataRelation relationTablesFields;
        private DataRelation relationFieldsPK;
        private DataRelation relationFieldsFK;
        private DataRelation relationFieldsIX;
        private DataRelation relationFieldsExProperties;
        private DataRelation relationFieldsReferencingTables;
        private DataRelation relationTablesTriggers;
        private DataRelation relationTablesCK;
        private DataRelation relationTablesDependenciesRelation;
        private DataRelation relationTablesPermissions;
        private DataRelation relationTABLEExtendedProperties;
        private DataRelation relationUserRolesRelation;
        private DataRelation relationRoleUsersRelation;
        private DataRelation relationViewsFields;
        private DataRelation relationVIEW_DEPENDENCIES;
        private DataRelation relationViewPermissions;
        private DataRelation relationVIEWExtendedProperties;
        private DataRelation relationVIEW_TRIGGERS;
        private DataRelation relationSP_DEPENDENCIES;
        private DataRelation relationSpPermissions;
        private DataRelation relationSPExtendedProperties;
        private DataRelation relationSP_PARAMETERS;
        private DataRelation relationUDF_DEPENDENCIES;
        private DataRelation relationUDFPermissions;
        private DataRelation relationUDFExtendedProperties;
        private DataRelation relationUDF_PARAMETERS;
        private DataRelation relationXML_COMPONENTS;
        private DataRelation relationAssemblyModules;

        /// <summary>
        /// DebuggerNonUserCode makes a debugger running with Just My Code step over this
        /// constructor instead of into it; it has no effect on behaviour at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Ds_dbdesc() {
            // BeginInit and EndInit mark the InitClass call as one initialization of the DataSet.
            // The order matters: EndInit must come after the setup it closes, and moving work
            // after EndInit takes it outside that bracket.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        // What the generated "internal XxxDataTable(DataTable table)" constructors copy from the table read from XML.
        private static void CopyTableSettings(DataTable typed, DataTable table) {
            // TableName is copied every time, so the typed table keeps the name found in the
            // source even if it differs from the name the public constructor would set. The source
            // table must already belong to a DataSet, because the checks below read table.DataSet,
            // and a table with no DataSet makes those reads throw NullReferenceException.
            typed.TableName = table.TableName;
            // CaseSensitive, Locale and Namespace are copied only when the source table differs
            // from its DataSet, because a DataTable whose value was never set follows the DataSet
            // it belongs to, and copying an equal value would pin it. Example: DataSet
            // CaseSensitive false with table true gives the typed table an explicit true; false
            // with false leaves it unset, so it keeps following its DataSet.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                typed.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared through ToString, which yields the culture name, so two
            // separate CultureInfo objects for the same culture count as equal. For example en-US
            // against en-US copies nothing, while a table on fr-FR inside an en-US DataSet gets
            // fr-FR set explicitly.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                typed.Locale = table.Locale;
            }
            // Namespace follows the same rule, so a table that shares its DataSet's namespace
            // keeps inheriting it and moves with the DataSet if that namespace later changes.
            if ((table.Namespace != table.DataSet.Namespace)) {
                typed.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are copied every time with no comparison. MinimumCapacity
            // only sizes the initial row storage; it is not a limit, and a table can hold more
            // rows than this number.
            typed.Prefix = table.Prefix;
            typed.MinimumCapacity = table.MinimumCapacity;
        }

        /// <summary>
        /// Creates a stored column with the given name and type and appends it, so a table's
        /// columns end up in the order of the AddColumn calls. The null expression makes it an
        /// ordinary column rather than a computed one, and MappingType.Element writes it as a child
        /// element when the DataSet is written to XML. Columns.Add throws DuplicateNameException if
        /// the name is already present, so each table's InitClass may run only once per instance.
        /// </summary>
        private static DataColumn AddColumn(DataTable table, string name, Type type) {
            DataColumn column = new DataColumn(name, type, null, MappingType.Element);
            table.Columns.Add(column);
            // Returning the new column lets each InitClass store it in its field in the same
            // statement that adds it.
            return column;
        }

        public partial class DatabaseDataTable : DataTable {
            /// <summary>
            /// Each column field is set either by InitClass, which creates the column, or by
            /// InitVars, which finds an existing column. A field stays null if neither has run, and
            /// then the matching property returns null.
            /// </summary>
            private DataColumn columnServer, columnName, columnDESCRIPTION, columnSIZE, columnDate, columnTDMImageFile;
            /// <summary>
            /// TableName is set before InitClass, then all six columns are created inside BeginInit
            /// and EndInit. Every column is a string, including SIZE and Date, so sorting or
            /// comparing them is done on text: a SIZE of "10" sorts before "9".
            /// </summary>
            public DatabaseDataTable() { this.TableName = "Database"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            /// <summary>
            /// Wraps the settings of an existing table; it creates no columns and copies no rows,
            /// so every column property reads null until columns are added and InitVars runs.
            /// </summary>
            internal DatabaseDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn ServerColumn { get { return this.columnServer; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn DESCRIPTIONColumn { get { return this.columnDESCRIPTION; } }
            public DataColumn SIZEColumn { get { return this.columnSIZE; } }
            public DataColumn DateColumn { get { return this.columnDate; } }
            public DataColumn TDMImageFileColumn { get { return this.columnTDMImageFile; } }
            /// <summary>
            /// DataTable calls this whenever it creates a row, including through NewRow, so every
            /// row of this table is a DatabaseRow and callers can cast rows to that class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DatabaseRow(builder); }
            /// <summary>
            /// Must name the same class that NewRowFromBuilder returns, because DataTable uses this
            /// type when it builds arrays of this table's rows; a mismatch would make those arrays
            /// hold the wrong element type.
            /// </summary>
            protected override Type GetRowType() { return typeof(DatabaseRow); }
            /// <summary>
            /// Rebinds each field to a column already in Columns by looking it up by name. The
            /// DataColumnCollection indexer returns null for a name it cannot find, so a name here
            /// that drifts from the one in InitClass leaves the field null without any error.
            /// </summary>
            internal void InitVars() {
                this.columnServer = base.Columns["Server"];
                this.columnName = base.Columns["Name"];
                this.columnDESCRIPTION = base.Columns["DESCRIPTION"];
                this.columnSIZE = base.Columns["SIZE"];
                this.columnDate = base.Columns["Date"];
                this.columnTDMImageFile = base.Columns["TDMImageFile"];
            }
            /// <summary>
            /// Columns are added in the order written, and column position follows that order, so
            /// code that reads row values by index, such as ItemArray[1] for Name, depends on it
            /// staying unchanged.
            /// </summary>
            private void InitClass() {
                this.columnServer = AddColumn(this, "Server", typeof(string));
                this.columnName = AddColumn(this, "Name", typeof(string));
                this.columnDESCRIPTION = AddColumn(this, "DESCRIPTION", typeof(string));
                this.columnSIZE = AddColumn(this, "SIZE", typeof(string));
                this.columnDate = AddColumn(this, "Date", typeof(string));
                this.columnTDMImageFile = AddColumn(this, "TDMImageFile", typeof(string));
            }
        }

        public partial class TableDataTable : DataTable {
            /// <summary>
            /// Ten column fields, bound the same two ways as in the other tables: created by
            /// InitClass or found by name in InitVars.
            /// </summary>
            private DataColumn columnTABLE_NAME, columnTABLE_DESCRIPTION, columndeltrig, columninstrig, columnupdtrig, columnseltrig, columnDATA_SIZE, columnINDEX_SIZE, columnROW_COUNT, columnTABLE_DEFINITION;
            /// <summary>
            /// The public constructor always names the table "Table" before adding its ten columns;
            /// a table read from elsewhere keeps its own name through CopyTableSettings instead.
            /// </summary>
            public TableDataTable() { this.TableName = "Table"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal TableDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn TABLE_NAMEColumn { get { return this.columnTABLE_NAME; } }
            public DataColumn TABLE_DESCRIPTIONColumn { get { return this.columnTABLE_DESCRIPTION; } }
            public DataColumn deltrigColumn { get { return this.columndeltrig; } }
            public DataColumn instrigColumn { get { return this.columninstrig; } }
            public DataColumn updtrigColumn { get { return this.columnupdtrig; } }
            public DataColumn seltrigColumn { get { return this.columnseltrig; } }
            public DataColumn DATA_SIZEColumn { get { return this.columnDATA_SIZE; } }
            public DataColumn INDEX_SIZEColumn { get { return this.columnINDEX_SIZE; } }
            public DataColumn ROW_COUNTColumn { get { return this.columnROW_COUNT; } }
            public DataColumn TABLE_DEFINITIONColumn { get { return this.columnTABLE_DEFINITION; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TableRow(builder); }
            protected override Type GetRowType() { return typeof(TableRow); }
            /// <summary>
            /// The names looked up here must match those given in InitClass below letter for
            /// letter, or the matching property returns null on a table rebuilt from an existing
            /// one.
            /// </summary>
            internal void InitVars() {
                this.columnTABLE_NAME = base.Columns["TABLE_NAME"];
                this.columnTABLE_DESCRIPTION = base.Columns["TABLE_DESCRIPTION"];
                this.columndeltrig = base.Columns["deltrig"];
                this.columninstrig = base.Columns["instrig"];
                this.columnupdtrig = base.Columns["updtrig"];
                this.columnseltrig = base.Columns["seltrig"];
                this.columnDATA_SIZE = base.Columns["DATA_SIZE"];
                this.columnINDEX_SIZE = base.Columns["INDEX_SIZE"];
                this.columnROW_COUNT = base.Columns["ROW_COUNT"];
                this.columnTABLE_DEFINITION = base.Columns["TABLE_DEFINITION"];
            }
            private void InitClass() {
                this.columnTABLE_NAME = AddColumn(this, "TABLE_NAME", typeof(string));
                // TABLE_DESCRIPTION is typed object, so it accepts a value of any type and two
                // rows may hold values of different types; readers must check the runtime type
                // before casting.
                this.columnTABLE_DESCRIPTION = AddColumn(this, "TABLE_DESCRIPTION", typeof(object));
                // deltrig, instrig, updtrig and seltrig are int columns, so an assigned value is
                // converted to Int32 and anything that cannot convert, such as non-numeric text or
                // a number above 2147483647, throws. DBNull is still accepted, since AllowDBNull
                // is left at its default of true.
                this.columndeltrig = AddColumn(this, "deltrig", typeof(int));
                this.columninstrig = AddColumn(this, "instrig", typeof(int));
                this.columnupdtrig = AddColumn(this, "updtrig", typeof(int));
                this.columnseltrig = AddColumn(this, "seltrig", typeof(int));
                // DATA_SIZE, INDEX_SIZE and ROW_COUNT hold text, not numbers, so a DataView sort
                // or a Select comparison on them orders by characters: a ROW_COUNT of "100" comes
                // before "20". Numeric ordering needs the values parsed first.
                this.columnDATA_SIZE = AddColumn(this, "DATA_SIZE", typeof(string));
                this.columnINDEX_SIZE = AddColumn(this, "INDEX_SIZE", typeof(string));
                this.columnROW_COUNT = AddColumn(this, "ROW_COUNT", typeof(string));
                this.columnTABLE_DEFINITION = AddColumn(this, "TABLE_DEFINITION", typeof(string));
            }
        }

        public partial class FieldDataTable : DataTable {
            /// <summary>
            /// Eleven column fields for this table, including TABLE_ID, which is int while the
            /// other name columns are strings.
            /// </summary>
            private DataColumn columnTABLE_NAME, columnCOLUMN_NAME, columnDATA_TYPE, columnCHARACTER_MAXIMUM_LENGTH, columnPHYSICAL_LENGTH, columnPREC, columnSCALE, columnCOLUMN_DESCRIPTION, columnCOLUMN_DEFAULT, columnIS_NULLABLE, columnTABLE_ID;
            /// <summary>
            /// Named "Field"; the eleven columns are added in the order of InitClass, so TABLE_NAME
            /// is index 0 and TABLE_ID index 10.
            /// </summary>
            public FieldDataTable() { this.TableName = "Field"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal FieldDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn TABLE_NAMEColumn { get { return this.columnTABLE_NAME; } }
            public DataColumn COLUMN_NAMEColumn { get { return this.columnCOLUMN_NAME; } }
            public DataColumn DATA_TYPEColumn { get { return this.columnDATA_TYPE; } }
            public DataColumn CHARACTER_MAXIMUM_LENGTHColumn { get { return this.columnCHARACTER_MAXIMUM_LENGTH; } }
            public DataColumn PHYSICAL_LENGTHColumn { get { return this.columnPHYSICAL_LENGTH; } }
            public DataColumn PRECColumn { get { return this.columnPREC; } }
            public DataColumn SCALEColumn { get { return this.columnSCALE; } }
            public DataColumn COLUMN_DESCRIPTIONColumn { get { return this.columnCOLUMN_DESCRIPTION; } }
            public DataColumn COLUMN_DEFAULTColumn { get { return this.columnCOLUMN_DEFAULT; } }
            public DataColumn IS_NULLABLEColumn { get { return this.columnIS_NULLABLE; } }
            public DataColumn TABLE_IDColumn { get { return this.columnTABLE_ID; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FieldRow(builder); }
            protected override Type GetRowType() { return typeof(FieldRow); }
            /// <summary>
            /// Each lookup must use the same name as in InitClass; a missing name leaves the field
            /// null instead of failing, so the error shows only when the property is used.
            /// </summary>
            internal void InitVars() {
                this.columnTABLE_NAME = base.Columns["TABLE_NAME"];
                this.columnCOLUMN_NAME = base.Columns["COLUMN_NAME"];
                this.columnDATA_TYPE = base.Columns["DATA_TYPE"];
                this.columnCHARACTER_MAXIMUM_LENGTH = base.Columns["CHARACTER_MAXIMUM_LENGTH"];
                this.columnPHYSICAL_LENGTH = base.Columns["PHYSICAL_LENGTH"];
                this.columnPREC = base.Columns["PREC"];
                this.columnSCALE = base.Columns["SCALE"];
                this.columnCOLUMN_DESCRIPTION = base.Columns["COLUMN_DESCRIPTION"];
                this.columnCOLUMN_DEFAULT = base.Columns["COLUMN_DEFAULT"];
                this.columnIS_NULLABLE = base.Columns["IS_NULLABLE"];
                this.columnTABLE_ID = base.Columns["TABLE_ID"];
            }
            private void InitClass() {
                this.columnTABLE_NAME = AddColumn(this, "TABLE_NAME", typeof(string));
                this.columnCOLUMN_NAME = AddColumn(this, "COLUMN_NAME", typeof(string));
                this.columnDATA_TYPE = AddColumn(this, "DATA_TYPE", typeof(string));
                // CHARACTER_MAXIMUM_LENGTH and PHYSICAL_LENGTH are long, so any Int64 value fits,
                // negative values included, and no range beyond Int64 is checked.
                this.columnCHARACTER_MAXIMUM_LENGTH = AddColumn(this, "CHARACTER_MAXIMUM_LENGTH", typeof(long));
                this.columnPHYSICAL_LENGTH = AddColumn(this, "PHYSICAL_LENGTH", typeof(long));
                // PREC and SCALE are byte columns limited to 0 through 255; assigning 256 or -1
                // cannot convert and throws, while 0 and 255 are both accepted.
                this.columnPREC = AddColumn(this, "PREC", typeof(byte));
                this.columnSCALE = AddColumn(this, "SCALE", typeof(byte));
                // COLUMN_DESCRIPTION is typed object like the other description columns that use
                // object, so it accepts any value type and gives no typed conversion on
                // assignment.
                this.columnCOLUMN_DESCRIPTION = AddColumn(this, "COLUMN_DESCRIPTION", typeof(object));
                this.columnCOLUMN_DEFAULT = AddColumn(this, "COLUMN_DEFAULT", typeof(string));
                this.columnIS_NULLABLE = AddColumn(this, "IS_NULLABLE", typeof(string));
                // TABLE_ID is an int added last, so it is column index 10; nothing here makes it
                // or TABLE_NAME unique.
                this.columnTABLE_ID = AddColumn(this, "TABLE_ID", typeof(int));
            }
        }

        public partial class PrimaryKeyDataTable : DataTable {
            /// <summary>
            /// Three string columns; nothing here marks any of them unique or as a primary key of
            /// this DataTable, so several rows may share the same TABLE_NAME or CONSTRAINT_NAME.
            /// </summary>
            private DataColumn columnTABLE_NAME, columnCOLUMN_NAME, columnCONSTRAINT_NAME;
            /// <summary>
            /// Named "PrimaryKey"; its InitClass adds TABLE_NAME, COLUMN_NAME and CONSTRAINT_NAME
            /// in that order.
            /// </summary>
            public PrimaryKeyDataTable() { this.TableName = "PrimaryKey"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal PrimaryKeyDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn TABLE_NAMEColumn { get { return this.columnTABLE_NAME; } }
            public DataColumn COLUMN_NAMEColumn { get { return this.columnCOLUMN_NAME; } }
            public DataColumn CONSTRAINT_NAMEColumn { get { return this.columnCONSTRAINT_NAME; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PrimaryKeyRow(builder); }
            protected override Type GetRowType() { return typeof(PrimaryKeyRow); }
            internal void InitVars() {
                this.columnTABLE_NAME = base.Columns["TABLE_NAME"];
                this.columnCOLUMN_NAME = base.Columns["COLUMN_NAME"];
                this.columnCONSTRAINT_NAME = base.Columns["CONSTRAINT_NAME"];
            }
            private void InitClass() {
                this.columnTABLE_NAME = AddColumn(this, "TABLE_NAME", typeof(string));
                this.columnCOLUMN_NAME = AddColumn(this, "COLUMN_NAME", typeof(string));
                this.columnCONSTRAINT_NAME = AddColumn(this, "CONSTRAINT_NAME", typeof(string));
            }
        }

        public partial class ForeignKeyDataTable : DataTable {
            /// <summary>
            /// Six string column fields; FK_NAME here shares its name with a column in
            /// ReferencingTable, but nothing in this class ties the two together.
            /// </summary>
            private DataColumn columnTABLE_NAME, columnCOLUMN_NAME, columnFK_NAME, columnREFERENCE, columnREFERENCE_TABLE, columnFK_DESCRIPTION;
            /// <summary>
            /// Named "ForeignKey"; every column created by InitClass is a string, so no assignment
            /// is rejected for its type, only for being a non-string value that cannot convert.
            /// </summary>
            public ForeignKeyDataTable() { this.TableName = "ForeignKey"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal ForeignKeyDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn TABLE_NAMEColumn { get { return this.columnTABLE_NAME; } }
            public DataColumn COLUMN_NAMEColumn { get { return this.columnCOLUMN_NAME; } }
            public DataColumn FK_NAMEColumn { get { return this.columnFK_NAME; } }
            public DataColumn REFERENCEColumn { get { return this.columnREFERENCE; } }
            public DataColumn REFERENCE_TABLEColumn { get { return this.columnREFERENCE_TABLE; } }
            public DataColumn FK_DESCRIPTIONColumn { get { return this.columnFK_DESCRIPTION; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ForeignKeyRow(builder); }
            protected override Type GetRowType() { return typeof(ForeignKeyRow); }
            internal void InitVars() {
                this.columnTABLE_NAME = base.Columns["TABLE_NAME"];
                this.columnCOLUMN_NAME = base.Columns["COLUMN_NAME"];
                this.columnFK_NAME = base.Columns["FK_NAME"];
                this.columnREFERENCE = base.Columns["REFERENCE"];
                this.columnREFERENCE_TABLE = base.Columns["REFERENCE_TABLE"];
                this.columnFK_DESCRIPTION = base.Columns["FK_DESCRIPTION"];
            }
            /// <summary>
            /// All six columns are strings with no uniqueness or required-value setting, so rows
            /// may repeat and any column may hold DBNull.
            /// </summary>
            private void InitClass() {
                this.columnTABLE_NAME = AddColumn(this, "TABLE_NAME", typeof(string));
                this.columnCOLUMN_NAME = AddColumn(this, "COLUMN_NAME", typeof(string));
                this.columnFK_NAME = AddColumn(this, "FK_NAME", typeof(string));
                this.columnREFERENCE = AddColumn(this, "REFERENCE", typeof(string));
                this.columnREFERENCE_TABLE = AddColumn(this, "REFERENCE_TABLE", typeof(string));
                this.columnFK_DESCRIPTION = AddColumn(this, "FK_DESCRIPTION", typeof(string));
            }
        }

        public partial class IndexedFieldDataTable : DataTable {
            /// <summary>
            /// Seven column fields; unlike most tables, the first column is IX_NAME rather than
            /// TABLE_NAME, so index 0 is the index name.
            /// </summary>
            private DataColumn columnIX_NAME, columnTABLE_NAME, columnCOLUMN_NAME, columnSORT_DIRECTION, columnIS_UNIQUE, columnINDEX_TYPE, columnINDEX_DESCRIPTION;
            /// <summary>
            /// Named "IndexedField"; the column order set in InitClass starts with IX_NAME, then
            /// TABLE_NAME and COLUMN_NAME.
            /// </summary>
            public IndexedFieldDataTable() { this.TableName = "IndexedField"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal IndexedFieldDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn IX_NAMEColumn { get { return this.columnIX_NAME; } }
            public DataColumn TABLE_NAMEColumn { get { return this.columnTABLE_NAME; } }
            public DataColumn COLUMN_NAMEColumn { get { return this.columnCOLUMN_NAME; } }
            public DataColumn SORT_DIRECTIONColumn { get { return this.columnSORT_DIRECTION; } }
            public DataColumn IS_UNIQUEColumn { get { return this.columnIS_UNIQUE; } }
            public DataColumn INDEX_TYPEColumn { get { return this.columnINDEX_TYPE; } }
            public DataColumn INDEX_DESCRIPTIONColumn { get { return this.columnINDEX_DESCRIPTION; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new IndexedFieldRow(builder); }
            protected override Type GetRowType() { return typeof(IndexedFieldRow); }
            internal void InitVars() {
                this.columnIX_NAME = base.Columns["IX_NAME"];
                this.columnTABLE_NAME = base.Columns["TABLE_NAME"];
                this.columnCOLUMN_NAME = base.Columns["COLUMN_NAME"];
                this.columnSORT_DIRECTION = base.Columns["SORT_DIRECTION"];
                this.columnIS_UNIQUE = base.Columns["IS_UNIQUE"];
                this.columnINDEX_TYPE = base.Columns["INDEX_TYPE"];
                this.columnINDEX_DESCRIPTION = base.Columns["INDEX_DESCRIPTION"];
            }
            private void InitClass() {
                this.columnIX_NAME = AddColumn(this, "IX_NAME", typeof(string));
                this.columnTABLE_NAME = AddColumn(this, "TABLE_NAME", typeof(string));
                this.columnCOLUMN_NAME = AddColumn(this, "COLUMN_NAME", typeof(string));
                // SORT_DIRECTION and IS_UNIQUE are stored as text, so code reading them gets a
                // string and must compare strings; casting IS_UNIQUE to bool throws
                // InvalidCastException.
                this.columnSORT_DIRECTION = AddColumn(this, "SORT_DIRECTION", typeof(string));
                this.columnIS_UNIQUE = AddColumn(this, "IS_UNIQUE", typeof(string));
                this.columnINDEX_TYPE = AddColumn(this, "INDEX_TYPE", typeof(string));
                this.columnINDEX_DESCRIPTION = AddColumn(this, "INDEX_DESCRIPTION", typeof(string));
            }
        }

        public partial class Field_ExtendedPropertyDataTable : DataTable {
            /// <summary>
            /// Four string column fields pairing a table and column name with a NAME and VALUE.
            /// </summary>
            private DataColumn columnTABLE_NAME, columnCOLUMN_NAME, columnNAME, columnVALUE;
            /// <summary>
            /// Named "Field_ExtendedProperty", with the underscore kept in the table name, which is
            /// also the name used when the DataSet is written to XML.
            /// </summary>
            public Field_ExtendedPropertyDataTable() { this.TableName = "Field_ExtendedProperty"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal Field_ExtendedPropertyDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn TABLE_NAMEColumn { get { return this.columnTABLE_NAME; } }
            public DataColumn COLUMN_NAMEColumn { get { return this.columnCOLUMN_NAME; } }
            public DataColumn NAMEColumn { get { return this.columnNAME; } }
            public DataColumn VALUEColumn { get { return this.columnVALUE; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Field_ExtendedPropertyRow(builder); }
            protected override Type GetRowType() { return typeof(Field_ExtendedPropertyRow); }
            internal void InitVars() {
                this.columnTABLE_NAME = base.Columns["TABLE_NAME"];
                this.columnCOLUMN_NAME = base.Columns["COLUMN_NAME"];
                this.columnNAME = base.Columns["NAME"];
                this.columnVALUE = base.Columns["VALUE"];
            }
            /// <summary>
            /// VALUE is a string column, so a non-text value is converted to its string form on
            /// assignment, and reading it back always yields a string or DBNull.
            /// </summary>
            private void InitClass() {
                this.columnTABLE_NAME = AddColumn(this, "TABLE_NAME", typeof(string));
                this.columnCOLUMN_NAME = AddColumn(this, "COLUMN_NAME", typeof(string));
                this.columnNAME = AddColumn(this, "NAME", typeof(string));
                this.columnVALUE = AddColumn(this, "VALUE", typeof(string));
            }
        }

        public partial class ReferencingTableDataTable : DataTable {
            /// <summary>
            /// Five string column fields; the table carries both PK_NAME and FK_NAME, and none of
            /// the five is marked unique.
            /// </summary>
            private DataColumn columnTABLE_NAME, columnCOLUMN_NAME, columnPK_NAME, columnFK_NAME, columnREFERENCING_TABLE;
            /// <summary>
            /// Named "ReferencingTable"; InitClass adds REFERENCING_TABLE last, at index 4.
            /// </summary>
            public ReferencingTableDataTable() { this.TableName = "ReferencingTable"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal ReferencingTableDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn TABLE_NAMEColumn { get { return this.columnTABLE_NAME; } }
            public DataColumn COLUMN_NAMEColumn { get { return this.columnCOLUMN_NAME; } }
            public DataColumn PK_NAMEColumn { get { return this.columnPK_NAME; } }
            public DataColumn FK_NAMEColumn { get { return this.columnFK_NAME; } }
            public DataColumn REFERENCING_TABLEColumn { get { return this.columnREFERENCING_TABLE; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ReferencingTableRow(builder); }
            protected override Type GetRowType() { return typeof(ReferencingTableRow); }
            internal void InitVars() {
                this.columnTABLE_NAME = base.Columns["TABLE_NAME"];
                this.columnCOLUMN_NAME = base.Columns["COLUMN_NAME"];
                this.columnPK_NAME = base.Columns["PK_NAME"];
                this.columnFK_NAME = base.Columns["FK_NAME"];
                this.columnREFERENCING_TABLE = base.Columns["REFERENCING_TABLE"];
            }
            private void InitClass() {
                this.columnTABLE_NAME = AddColumn(this, "TABLE_NAME", typeof(string));
                this.columnCOLUMN_NAME = AddColumn(this, "COLUMN_NAME", typeof(string));
                this.columnPK_NAME = AddColumn(this, "PK_NAME", typeof(string));
                this.columnFK_NAME = AddColumn(this, "FK_NAME", typeof(string));
                this.columnREFERENCING_TABLE = AddColumn(this, "REFERENCING_TABLE", typeof(string));
            }
        }

        public partial class TriggerDataTable : DataTable {
            /// <summary>
            /// Seven column fields, all strings, for rows keyed by TABLE_NAME and TRIGGER_NAME,
            /// though no key is declared.
            /// </summary>
            private DataColumn columnTABLE_NAME, columnTRIGGER_NAME, columnCREATED_DDMMMYYYY, columnTRIGGER_TYPE, columnISACTIVE, columnTRIGGER_DEFINITION, columnTRIGGER_DESCRIPTION;
            /// <summary>
            /// Named "Trigger"; every column created below is a string, so no value is rejected for
            /// its type.
            /// </summary>
            public TriggerDataTable() { this.TableName = "Trigger"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal TriggerDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn TABLE_NAMEColumn { get { return this.columnTABLE_NAME; } }
            public DataColumn TRIGGER_NAMEColumn { get { return this.columnTRIGGER_NAME; } }
            public DataColumn CREATED_DDMMMYYYYColumn { get { return this.columnCREATED_DDMMMYYYY; } }
            public DataColumn TRIGGER_TYPEColumn { get { return this.columnTRIGGER_TYPE; } }
            public DataColumn ISACTIVEColumn { get { return this.columnISACTIVE; } }
            public DataColumn TRIGGER_DEFINITIONColumn { get { return this.columnTRIGGER_DEFINITION; } }
            public DataColumn TRIGGER_DESCRIPTIONColumn { get { return this.columnTRIGGER_DESCRIPTION; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TriggerRow(builder); }
            protected override Type GetRowType() { return typeof(TriggerRow); }
            internal void InitVars() {
                this.columnTABLE_NAME = base.Columns["TABLE_NAME"];
                this.columnTRIGGER_NAME = base.Columns["TRIGGER_NAME"];
                this.columnCREATED_DDMMMYYYY = base.Columns["CREATED_DDMMMYYYY"];
                this.columnTRIGGER_TYPE = base.Columns["TRIGGER_TYPE"];
                this.columnISACTIVE = base.Columns["ISACTIVE"];
                this.columnTRIGGER_DEFINITION = base.Columns["TRIGGER_DEFINITION"];
                this.columnTRIGGER_DESCRIPTION = base.Columns["TRIGGER_DESCRIPTION"];
            }
            private void InitClass() {
                this.columnTABLE_NAME = AddColumn(this, "TABLE_NAME", typeof(string));
                this.columnTRIGGER_NAME = AddColumn(this, "TRIGGER_NAME", typeof(string));
                // CREATED_DDMMMYYYY is a plain string column, so no date type or format is
                // enforced and any text is accepted; it is not derived from another column, since
                // AddColumn passes no expression.
                this.columnCREATED_DDMMMYYYY = AddColumn(this, "CREATED_DDMMMYYYY", typeof(string));
                this.columnTRIGGER_TYPE = AddColumn(this, "TRIGGER_TYPE", typeof(string));
                // ISACTIVE is text, not bool or int, so readers must compare it as a string.
                this.columnISACTIVE = AddColumn(this, "ISACTIVE", typeof(string));
                this.columnTRIGGER_DEFINITION = AddColumn(this, "TRIGGER_DEFINITION", typeof(string));
                this.columnTRIGGER_DESCRIPTION = AddColumn(this, "TRIGGER_DESCRIPTION", typeof(string));
            }
        }

        public partial class CheckConstraintDataTable : DataTable {
            /// <summary>
            /// Five column fields; the first column is CK_NAME, and CONSTR_IS_DISABLED is the only
            /// non-string column.
            /// </summary>
            private DataColumn columnCK_NAME, columnTABLE_NAME, columnCOLUMN_NAME, columnCONSTR_IS_DISABLED, columnCK_DEFINITION;
            /// <summary>
            /// Named "CheckConstraint"; its column order begins CK_NAME, TABLE_NAME, COLUMN_NAME.
            /// </summary>
            public CheckConstraintDataTable() { this.TableName = "CheckConstraint"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal CheckConstraintDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn CK_NAMEColumn { get { return this.columnCK_NAME; } }
            public DataColumn TABLE_NAMEColumn { get { return this.columnTABLE_NAME; } }
            public DataColumn COLUMN_NAMEColumn { get { return this.columnCOLUMN_NAME; } }
            public DataColumn CONSTR_IS_DISABLEDColumn { get { return this.columnCONSTR_IS_DISABLED; } }
            public DataColumn CK_DEFINITIONColumn { get { return this.columnCK_DEFINITION; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CheckConstraintRow(builder); }
            protected override Type GetRowType() { return typeof(CheckConstraintRow); }
            internal void InitVars() {
                this.columnCK_NAME = base.Columns["CK_NAME"];
                this.columnTABLE_NAME = base.Columns["TABLE_NAME"];
                this.columnCOLUMN_NAME = base.Columns["COLUMN_NAME"];
                this.columnCONSTR_IS_DISABLED = base.Columns["CONSTR_IS_DISABLED"];
                this.columnCK_DEFINITION = base.Columns["CK_DEFINITION"];
            }
            private void InitClass() {
                this.columnCK_NAME = AddColumn(this, "CK_NAME", typeof(string));
                this.columnTABLE_NAME = AddColumn(this, "TABLE_NAME", typeof(string));
                this.columnCOLUMN_NAME = AddColumn(this, "COLUMN_NAME", typeof(string));
                // CONSTR_IS_DISABLED is an int, not a bool, so it reads back as Int32 and a direct
                // cast to bool throws InvalidCastException.
                this.columnCONSTR_IS_DISABLED = AddColumn(this, "CONSTR_IS_DISABLED", typeof(int));
                this.columnCK_DEFINITION = AddColumn(this, "CK_DEFINITION", typeof(string));
            }
        }

        public partial class TABLE_DEPENDENCIESDataTable : DataTable {
            /// <summary>
            /// Three string column fields naming a table and a related object with its type; the
            /// same three-column shape recurs in VIEW_DEPENDENCIES, SP_DEPENDENCIES and
            /// UDF_DEPENDENCIES with a different first column.
            /// </summary>
            private DataColumn columnTABLE_NAME, columnOBJECT_NAME, columnOBJECT_TYPE;
            /// <summary>
            /// Named "TABLE_DEPENDENCIES"; because no column is unique, the same TABLE_NAME and
            /// OBJECT_NAME pair may appear in several rows.
            /// </summary>
            public TABLE_DEPENDENCIESDataTable() { this.TableName = "TABLE_DEPENDENCIES"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal TABLE_DEPENDENCIESDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn TABLE_NAMEColumn { get { return this.columnTABLE_NAME; } }
            public DataColumn OBJECT_NAMEColumn { get { return this.columnOBJECT_NAME; } }
            public DataColumn OBJECT_TYPEColumn { get { return this.columnOBJECT_TYPE; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TABLE_DEPENDENCIESRow(builder); }
            protected override Type GetRowType() { return typeof(TABLE_DEPENDENCIESRow); }
            internal void InitVars() {
                this.columnTABLE_NAME = base.Columns["TABLE_NAME"];
                this.columnOBJECT_NAME = base.Columns["OBJECT_NAME"];
                this.columnOBJECT_TYPE = base.Columns["OBJECT_TYPE"];
            }
            private void InitClass() {
                this.columnTABLE_NAME = AddColumn(this, "TABLE_NAME", typeof(string));
                this.columnOBJECT_NAME = AddColumn(this, "OBJECT_NAME", typeof(string));
                this.columnOBJECT_TYPE = AddColumn(this, "OBJECT_TYPE", typeof(string));
            }
        }

        public partial class TABLE_PERMISSIONSDataTable : DataTable {
            /// <summary>
            /// Eight string column fields: the table name, the user name and six permission
            /// columns.
            /// </summary>
            private DataColumn columnTABLE_NAME, columnUSER_NAME, columnSELECT, columnINSERT, columnUPDATE, columnDELETE, columnEXECUTE, columnDRI;
            /// <summary>
            /// Named "TABLE_PERMISSIONS"; nothing makes the TABLE_NAME and USER_NAME pair unique,
            /// so duplicates are stored as separate rows.
            /// </summary>
            public TABLE_PERMISSIONSDataTable() { this.TableName = "TABLE_PERMISSIONS"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal TABLE_PERMISSIONSDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn TABLE_NAMEColumn { get { return this.columnTABLE_NAME; } }
            public DataColumn USER_NAMEColumn { get { return this.columnUSER_NAME; } }
            public DataColumn SELECTColumn { get { return this.columnSELECT; } }
            public DataColumn INSERTColumn { get { return this.columnINSERT; } }
            public DataColumn UPDATEColumn { get { return this.columnUPDATE; } }
            public DataColumn DELETEColumn { get { return this.columnDELETE; } }
            public DataColumn EXECUTEColumn { get { return this.columnEXECUTE; } }
            public DataColumn DRIColumn { get { return this.columnDRI; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TABLE_PERMISSIONSRow(builder); }
            protected override Type GetRowType() { return typeof(TABLE_PERMISSIONSRow); }
            internal void InitVars() {
                this.columnTABLE_NAME = base.Columns["TABLE_NAME"];
                this.columnUSER_NAME = base.Columns["USER_NAME"];
                this.columnSELECT = base.Columns["SELECT"];
                this.columnINSERT = base.Columns["INSERT"];
                this.columnUPDATE = base.Columns["UPDATE"];
                this.columnDELETE = base.Columns["DELETE"];
                this.columnEXECUTE = base.Columns["EXECUTE"];
                this.columnDRI = base.Columns["DRI"];
            }
            /// <summary>
            /// The six permission columns SELECT through DRI are strings, so whatever text is
            /// stored is read back unchanged and must be interpreted by the reader.
            /// </summary>
            private void InitClass() {
                this.columnTABLE_NAME = AddColumn(this, "TABLE_NAME", typeof(string));
                this.columnUSER_NAME = AddColumn(this, "USER_NAME", typeof(string));
                this.columnSELECT = AddColumn(this, "SELECT", typeof(string));
                this.columnINSERT = AddColumn(this, "INSERT", typeof(string));
                this.columnUPDATE = AddColumn(this, "UPDATE", typeof(string));
                this.columnDELETE = AddColumn(this, "DELETE", typeof(string));
                this.columnEXECUTE = AddColumn(this, "EXECUTE", typeof(string));
                this.columnDRI = AddColumn(this, "DRI", typeof(string));
            }
        }

        public partial class TABLE_EXTENDEDPROPERTIESDataTable : DataTable {
            /// <summary>
            /// Three string column fields; this table keys its rows by OBJECT_NAME rather than
            /// TABLE_NAME, unlike the dependency and permission tables for tables.
            /// </summary>
            private DataColumn columnOBJECT_NAME, columnNAME, columnVALUE;
            /// <summary>
            /// Named "TABLE_EXTENDEDPROPERTIES"; same three columns, in the same order, as the SP,
            /// UDF and VIEW extended-property tables.
            /// </summary>
            public TABLE_EXTENDEDPROPERTIESDataTable() { this.TableName = "TABLE_EXTENDEDPROPERTIES"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal TABLE_EXTENDEDPROPERTIESDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn OBJECT_NAMEColumn { get { return this.columnOBJECT_NAME; } }
            public DataColumn NAMEColumn { get { return this.columnNAME; } }
            public DataColumn VALUEColumn { get { return this.columnVALUE; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TABLE_EXTENDEDPROPERTIESRow(builder); }
            protected override Type GetRowType() { return typeof(TABLE_EXTENDEDPROPERTIESRow); }
            internal void InitVars() {
                this.columnOBJECT_NAME = base.Columns["OBJECT_NAME"];
                this.columnNAME = base.Columns["NAME"];
                this.columnVALUE = base.Columns["VALUE"];
            }
            private void InitClass() {
                this.columnOBJECT_NAME = AddColumn(this, "OBJECT_NAME", typeof(string));
                this.columnNAME = AddColumn(this, "NAME", typeof(string));
                this.columnVALUE = AddColumn(this, "VALUE", typeof(string));
            }
        }

        public partial class USERDataTable : DataTable {
            /// <summary>
            /// Six column fields of mixed types: uid is short and CREATED is DateTime, the rest are
            /// strings.
            /// </summary>
            private DataColumn columnUSER_NAME, columnuid, columnLOGIN_NAME, columnCREATED, columnCREATED_DDMMMYYYY, columnUSER_DESCRIPTION;
            /// <summary>
            /// Named "USER"; its InitClass places uid at index 1, right after USER_NAME.
            /// </summary>
            public USERDataTable() { this.TableName = "USER"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal USERDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn USER_NAMEColumn { get { return this.columnUSER_NAME; } }
            public DataColumn uidColumn { get { return this.columnuid; } }
            public DataColumn LOGIN_NAMEColumn { get { return this.columnLOGIN_NAME; } }
            public DataColumn CREATEDColumn { get { return this.columnCREATED; } }
            public DataColumn CREATED_DDMMMYYYYColumn { get { return this.columnCREATED_DDMMMYYYY; } }
            public DataColumn USER_DESCRIPTIONColumn { get { return this.columnUSER_DESCRIPTION; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new USERRow(builder); }
            protected override Type GetRowType() { return typeof(USERRow); }
            internal void InitVars() {
                this.columnUSER_NAME = base.Columns["USER_NAME"];
                this.columnuid = base.Columns["uid"];
                this.columnLOGIN_NAME = base.Columns["LOGIN_NAME"];
                this.columnCREATED = base.Columns["CREATED"];
                this.columnCREATED_DDMMMYYYY = base.Columns["CREATED_DDMMMYYYY"];
                this.columnUSER_DESCRIPTION = base.Columns["USER_DESCRIPTION"];
            }
            private void InitClass() {
                this.columnUSER_NAME = AddColumn(this, "USER_NAME", typeof(string));
                // uid is a short column, so values must fit -32768 through 32767; 40000 cannot
                // convert and throws.
                this.columnuid = AddColumn(this, "uid", typeof(short));
                this.columnLOGIN_NAME = AddColumn(this, "LOGIN_NAME", typeof(string));
                // CREATED is DateTime and CREATED_DDMMMYYYY beside it is a separate string;
                // setting one never updates the other, since neither has an expression.
                this.columnCREATED = AddColumn(this, "CREATED", typeof(DateTime));
                this.columnCREATED_DDMMMYYYY = AddColumn(this, "CREATED_DDMMMYYYY", typeof(string));
                this.columnUSER_DESCRIPTION = AddColumn(this, "USER_DESCRIPTION", typeof(string));
            }
        }

        public partial class UserRolesDataTable : DataTable {
            /// <summary>
            /// Two string column fields linking a user name to a role name, one row per pair.
            /// </summary>
            private DataColumn columnUSER_NAME, columnROLE_NAME;
            /// <summary>
            /// Named "UserRoles"; RoleUsers holds the same two columns in the opposite order, so
            /// ItemArray[0] is USER_NAME here but ROLE_NAME there.
            /// </summary>
            public UserRolesDataTable() { this.TableName = "UserRoles"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal UserRolesDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn USER_NAMEColumn { get { return this.columnUSER_NAME; } }
            public DataColumn ROLE_NAMEColumn { get { return this.columnROLE_NAME; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UserRolesRow(builder); }
            protected override Type GetRowType() { return typeof(UserRolesRow); }
            internal void InitVars() {
                this.columnUSER_NAME = base.Columns["USER_NAME"];
                this.columnROLE_NAME = base.Columns["ROLE_NAME"];
            }
            private void InitClass() {
                this.columnUSER_NAME = AddColumn(this, "USER_NAME", typeof(string));
                this.columnROLE_NAME = AddColumn(this, "ROLE_NAME", typeof(string));
            }
        }

        public partial class ROLEDataTable : DataTable {
            /// <summary>
            /// Three column fields: ROLE_NAME as string, IS_APP_ROLE as int and uid as short.
            /// </summary>
            private DataColumn columnROLE_NAME, columnIS_APP_ROLE, columnuid;
            /// <summary>
            /// Named "ROLE"; like USER it has a uid column of type short, limited to -32768 through
            /// 32767.
            /// </summary>
            public ROLEDataTable() { this.TableName = "ROLE"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal ROLEDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn ROLE_NAMEColumn { get { return this.columnROLE_NAME; } }
            public DataColumn IS_APP_ROLEColumn { get { return this.columnIS_APP_ROLE; } }
            public DataColumn uidColumn { get { return this.columnuid; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ROLERow(builder); }
            protected override Type GetRowType() { return typeof(ROLERow); }
            internal void InitVars() {
                this.columnROLE_NAME = base.Columns["ROLE_NAME"];
                this.columnIS_APP_ROLE = base.Columns["IS_APP_ROLE"];
                this.columnuid = base.Columns["uid"];
            }
            private void InitClass() {
                this.columnROLE_NAME = AddColumn(this, "ROLE_NAME", typeof(string));
                // IS_APP_ROLE is an int, so it reads back as Int32; a direct cast to bool throws.
                this.columnIS_APP_ROLE = AddColumn(this, "IS_APP_ROLE", typeof(int));
                this.columnuid = AddColumn(this, "uid", typeof(short));
            }
        }

        public partial class RoleUsersDataTable : DataTable {
            /// <summary>
            /// Two string column fields with ROLE_NAME first, the reverse of UserRoles.
            /// </summary>
            private DataColumn columnROLE_NAME, columnUSER_NAME;
            /// <summary>
            /// Named "RoleUsers"; nothing prevents the same role and user pair from appearing
            /// twice.
            /// </summary>
            public RoleUsersDataTable() { this.TableName = "RoleUsers"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal RoleUsersDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn ROLE_NAMEColumn { get { return this.columnROLE_NAME; } }
            public DataColumn USER_NAMEColumn { get { return this.columnUSER_NAME; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RoleUsersRow(builder); }
            protected override Type GetRowType() { return typeof(RoleUsersRow); }
            internal void InitVars() {
                this.columnROLE_NAME = base.Columns["ROLE_NAME"];
                this.columnUSER_NAME = base.Columns["USER_NAME"];
            }
            private void InitClass() {
                this.columnROLE_NAME = AddColumn(this, "ROLE_NAME", typeof(string));
                this.columnUSER_NAME = AddColumn(this, "USER_NAME", typeof(string));
            }
        }

        public partial class ViewDataTable : DataTable {
            /// <summary>
            /// Eight column fields of mixed types: bool, object, two DateTime and four strings.
            /// </summary>
            private DataColumn columnVIEW_NAME, columnencrypted, columnVIEW_DESCRIPTION, columnCREATED, columnLAST_ALTERED, columnCREATED_DDMMMYYYY, columnLAST_ALTERED_DDMMMYYYY, columnVIEW_DEFINITION;
            /// <summary>
            /// Named "View"; InitClass places encrypted at index 1, before the description, which
            /// differs from SP and UDF, where the description comes first.
            /// </summary>
            public ViewDataTable() { this.TableName = "View"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal ViewDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn VIEW_NAMEColumn { get { return this.columnVIEW_NAME; } }
            public DataColumn encryptedColumn { get { return this.columnencrypted; } }
            public DataColumn VIEW_DESCRIPTIONColumn { get { return this.columnVIEW_DESCRIPTION; } }
            public DataColumn CREATEDColumn { get { return this.columnCREATED; } }
            public DataColumn LAST_ALTEREDColumn { get { return this.columnLAST_ALTERED; } }
            public DataColumn CREATED_DDMMMYYYYColumn { get { return this.columnCREATED_DDMMMYYYY; } }
            public DataColumn LAST_ALTERED_DDMMMYYYYColumn { get { return this.columnLAST_ALTERED_DDMMMYYYY; } }
            public DataColumn VIEW_DEFINITIONColumn { get { return this.columnVIEW_DEFINITION; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ViewRow(builder); }
            protected override Type GetRowType() { return typeof(ViewRow); }
            internal void InitVars() {
                this.columnVIEW_NAME = base.Columns["VIEW_NAME"];
                this.columnencrypted = base.Columns["encrypted"];
                this.columnVIEW_DESCRIPTION = base.Columns["VIEW_DESCRIPTION"];
                this.columnCREATED = base.Columns["CREATED"];
                this.columnLAST_ALTERED = base.Columns["LAST_ALTERED"];
                this.columnCREATED_DDMMMYYYY = base.Columns["CREATED_DDMMMYYYY"];
                this.columnLAST_ALTERED_DDMMMYYYY = base.Columns["LAST_ALTERED_DDMMMYYYY"];
                this.columnVIEW_DEFINITION = base.Columns["VIEW_DEFINITION"];
            }
            private void InitClass() {
                this.columnVIEW_NAME = AddColumn(this, "VIEW_NAME", typeof(string));
                // encrypted is a bool column, so reads return Boolean or DBNull and a value that
                // cannot convert to Boolean throws on assignment.
                this.columnencrypted = AddColumn(this, "encrypted", typeof(bool));
                // VIEW_DESCRIPTION is typed object and accepts a value of any type, so readers
                // must check its runtime type.
                this.columnVIEW_DESCRIPTION = AddColumn(this, "VIEW_DESCRIPTION", typeof(object));
                // CREATED and LAST_ALTERED are DateTime, while the two _DDMMMYYYY columns are
                // separate strings not derived from them; updating a DateTime column leaves its
                // string counterpart unchanged.
                this.columnCREATED = AddColumn(this, "CREATED", typeof(DateTime));
                this.columnLAST_ALTERED = AddColumn(this, "LAST_ALTERED", typeof(DateTime));
                this.columnCREATED_DDMMMYYYY = AddColumn(this, "CREATED_DDMMMYYYY", typeof(string));
                this.columnLAST_ALTERED_DDMMMYYYY = AddColumn(this, "LAST_ALTERED_DDMMMYYYY", typeof(string));
                this.columnVIEW_DEFINITION = AddColumn(this, "VIEW_DEFINITION", typeof(string));
            }
        }

        public partial class ViewFieldDataTable : DataTable {
            /// <summary>
            /// Twelve column fields; the table names both a view and an underlying object, and ends
            /// with an int ViewId.
            /// </summary>
            private DataColumn columnVIEW_NAME, columnOBJECT_TYPE, columnOBJECT_NAME, columnCOLUMN_NAME, columnDATA_TYPE, columnCHARACTER_MAXIMUM_LENGTH, columnPHYSICAL_LENGTH, columnPREC, columnSCALE, columnCOLUMN_DESCRIPTION, columnIS_NULLABLE, columnViewId;
            /// <summary>
            /// Named "ViewField"; with twelve columns its order runs from VIEW_NAME at index 0 to
            /// ViewId at index 11.
            /// </summary>
            public ViewFieldDataTable() { this.TableName = "ViewField"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal ViewFieldDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn VIEW_NAMEColumn { get { return this.columnVIEW_NAME; } }
            public DataColumn OBJECT_TYPEColumn { get { return this.columnOBJECT_TYPE; } }
            public DataColumn OBJECT_NAMEColumn { get { return this.columnOBJECT_NAME; } }
            public DataColumn COLUMN_NAMEColumn { get { return this.columnCOLUMN_NAME; } }
            public DataColumn DATA_TYPEColumn { get { return this.columnDATA_TYPE; } }
            public DataColumn CHARACTER_MAXIMUM_LENGTHColumn { get { return this.columnCHARACTER_MAXIMUM_LENGTH; } }
            public DataColumn PHYSICAL_LENGTHColumn { get { return this.columnPHYSICAL_LENGTH; } }
            public DataColumn PRECColumn { get { return this.columnPREC; } }
            public DataColumn SCALEColumn { get { return this.columnSCALE; } }
            public DataColumn COLUMN_DESCRIPTIONColumn { get { return this.columnCOLUMN_DESCRIPTION; } }
            public DataColumn IS_NULLABLEColumn { get { return this.columnIS_NULLABLE; } }
            public DataColumn ViewIdColumn { get { return this.columnViewId; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ViewFieldRow(builder); }
            protected override Type GetRowType() { return typeof(ViewFieldRow); }
            internal void InitVars() {
                this.columnVIEW_NAME = base.Columns["VIEW_NAME"];
                this.columnOBJECT_TYPE = base.Columns["OBJECT_TYPE"];
                this.columnOBJECT_NAME = base.Columns["OBJECT_NAME"];
                this.columnCOLUMN_NAME = base.Columns["COLUMN_NAME"];
                this.columnDATA_TYPE = base.Columns["DATA_TYPE"];
                this.columnCHARACTER_MAXIMUM_LENGTH = base.Columns["CHARACTER_MAXIMUM_LENGTH"];
                this.columnPHYSICAL_LENGTH = base.Columns["PHYSICAL_LENGTH"];
                this.columnPREC = base.Columns["PREC"];
                this.columnSCALE = base.Columns["SCALE"];
                this.columnCOLUMN_DESCRIPTION = base.Columns["COLUMN_DESCRIPTION"];
                this.columnIS_NULLABLE = base.Columns["IS_NULLABLE"];
                this.columnViewId = base.Columns["ViewId"];
            }
            private void InitClass() {
                this.columnVIEW_NAME = AddColumn(this, "VIEW_NAME", typeof(string));
                this.columnOBJECT_TYPE = AddColumn(this, "OBJECT_TYPE", typeof(string));
                this.columnOBJECT_NAME = AddColumn(this, "OBJECT_NAME", typeof(string));
                this.columnCOLUMN_NAME = AddColumn(this, "COLUMN_NAME", typeof(string));
                this.columnDATA_TYPE = AddColumn(this, "DATA_TYPE", typeof(string));
                // CHARACTER_MAXIMUM_LENGTH is int here while FieldDataTable uses long for the
                // column of the same name; a value above 2147483647 fits there but throws here, so
                // code copying between the two tables must keep to the narrower range.
                this.columnCHARACTER_MAXIMUM_LENGTH = AddColumn(this, "CHARACTER_MAXIMUM_LENGTH", typeof(int));
                this.columnPHYSICAL_LENGTH = AddColumn(this, "PHYSICAL_LENGTH", typeof(long));
                // PREC and SCALE are bytes, 0 through 255, the same as in FieldDataTable.
                this.columnPREC = AddColumn(this, "PREC", typeof(byte));
                this.columnSCALE = AddColumn(this, "SCALE", typeof(byte));
                this.columnCOLUMN_DESCRIPTION = AddColumn(this, "COLUMN_DESCRIPTION", typeof(object));
                this.columnIS_NULLABLE = AddColumn(this, "IS_NULLABLE", typeof(string));
                // ViewId is an int added last; no uniqueness is set on it.
                this.columnViewId = AddColumn(this, "ViewId", typeof(int));
            }
        }

        public partial class VIEW_DEPENDENCIESDataTable : DataTable {
            /// <summary>
            /// Three string column fields with the same shape as TABLE_DEPENDENCIES, keyed by
            /// VIEW_NAME.
            /// </summary>
            private DataColumn columnVIEW_NAME, columnOBJECT_NAME, columnOBJECT_TYPE;
            /// <summary>
            /// Named "VIEW_DEPENDENCIES"; every column is text and may hold DBNull.
            /// </summary>
            public VIEW_DEPENDENCIESDataTable() { this.TableName = "VIEW_DEPENDENCIES"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal VIEW_DEPENDENCIESDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn VIEW_NAMEColumn { get { return this.columnVIEW_NAME; } }
            public DataColumn OBJECT_NAMEColumn { get { return this.columnOBJECT_NAME; } }
            public DataColumn OBJECT_TYPEColumn { get { return this.columnOBJECT_TYPE; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new VIEW_DEPENDENCIESRow(builder); }
            protected override Type GetRowType() { return typeof(VIEW_DEPENDENCIESRow); }
            internal void InitVars() {
                this.columnVIEW_NAME = base.Columns["VIEW_NAME"];
                this.columnOBJECT_NAME = base.Columns["OBJECT_NAME"];
                this.columnOBJECT_TYPE = base.Columns["OBJECT_TYPE"];
            }
            private void InitClass() {
                this.columnVIEW_NAME = AddColumn(this, "VIEW_NAME", typeof(string));
                this.columnOBJECT_NAME = AddColumn(this, "OBJECT_NAME", typeof(string));
                this.columnOBJECT_TYPE = AddColumn(this, "OBJECT_TYPE", typeof(string));
            }
        }

        public partial class VIEW_PERMISSIONSDataTable : DataTable {
            /// <summary>
            /// Eight string column fields matching TABLE_PERMISSIONS apart from the first column,
            /// VIEW_NAME, so code handling both tables must pick the name column per table.
            /// </summary>
            private DataColumn columnVIEW_NAME, columnUSER_NAME, columnSELECT, columnINSERT, columnUPDATE, columnDELETE, columnEXECUTE, columnDRI;
            /// <summary>
            /// Named "VIEW_PERMISSIONS"; as in the other permission tables, duplicate view and user
            /// pairs are stored as separate rows.
            /// </summary>
            public VIEW_PERMISSIONSDataTable() { this.TableName = "VIEW_PERMISSIONS"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal VIEW_PERMISSIONSDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn VIEW_NAMEColumn { get { return this.columnVIEW_NAME; } }
            public DataColumn USER_NAMEColumn { get { return this.columnUSER_NAME; } }
            public DataColumn SELECTColumn { get { return this.columnSELECT; } }
            public DataColumn INSERTColumn { get { return this.columnINSERT; } }
            public DataColumn UPDATEColumn { get { return this.columnUPDATE; } }
            public DataColumn DELETEColumn { get { return this.columnDELETE; } }
            public DataColumn EXECUTEColumn { get { return this.columnEXECUTE; } }
            public DataColumn DRIColumn { get { return this.columnDRI; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new VIEW_PERMISSIONSRow(builder); }
            protected override Type GetRowType() { return typeof(VIEW_PERMISSIONSRow); }
            internal void InitVars() {
                this.columnVIEW_NAME = base.Columns["VIEW_NAME"];
                this.columnUSER_NAME = base.Columns["USER_NAME"];
                this.columnSELECT = base.Columns["SELECT"];
                this.columnINSERT = base.Columns["INSERT"];
                this.columnUPDATE = base.Columns["UPDATE"];
                this.columnDELETE = base.Columns["DELETE"];
                this.columnEXECUTE = base.Columns["EXECUTE"];
                this.columnDRI = base.Columns["DRI"];
            }
            private void InitClass() {
                this.columnVIEW_NAME = AddColumn(this, "VIEW_NAME", typeof(string));
                this.columnUSER_NAME = AddColumn(this, "USER_NAME", typeof(string));
                this.columnSELECT = AddColumn(this, "SELECT", typeof(string));
                this.columnINSERT = AddColumn(this, "INSERT", typeof(string));
                this.columnUPDATE = AddColumn(this, "UPDATE", typeof(string));
                this.columnDELETE = AddColumn(this, "DELETE", typeof(string));
                this.columnEXECUTE = AddColumn(this, "EXECUTE", typeof(string));
                this.columnDRI = AddColumn(this, "DRI", typeof(string));
            }
        }

        public partial class SPDataTable : DataTable {
            /// <summary>
            /// Eight column fields with the same types as View but a different order:
            /// SP_DESCRIPTION at index 1 and encrypted at index 2.
            /// </summary>
            private DataColumn columnSP_NAME, columnSP_DESCRIPTION, columnencrypted, columnCREATED, columnLAST_ALTERED, columnCREATED_DDMMMYYYY, columnLAST_ALTERED_DDMMMYYYY, columnSP_DEFINITION;
            /// <summary>
            /// Named "SP"; index-based access must follow this table's own column order, not
            /// View's.
            /// </summary>
            public SPDataTable() { this.TableName = "SP"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal SPDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn SP_NAMEColumn { get { return this.columnSP_NAME; } }
            public DataColumn SP_DESCRIPTIONColumn { get { return this.columnSP_DESCRIPTION; } }
            public DataColumn encryptedColumn { get { return this.columnencrypted; } }
            public DataColumn CREATEDColumn { get { return this.columnCREATED; } }
            public DataColumn LAST_ALTEREDColumn { get { return this.columnLAST_ALTERED; } }
            public DataColumn CREATED_DDMMMYYYYColumn { get { return this.columnCREATED_DDMMMYYYY; } }
            public DataColumn LAST_ALTERED_DDMMMYYYYColumn { get { return this.columnLAST_ALTERED_DDMMMYYYY; } }
            public DataColumn SP_DEFINITIONColumn { get { return this.columnSP_DEFINITION; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SPRow(builder); }
            protected override Type GetRowType() { return typeof(SPRow); }
            internal void InitVars() {
                this.columnSP_NAME = base.Columns["SP_NAME"];
                this.columnSP_DESCRIPTION = base.Columns["SP_DESCRIPTION"];
                this.columnencrypted = base.Columns["encrypted"];
                this.columnCREATED = base.Columns["CREATED"];
                this.columnLAST_ALTERED = base.Columns["LAST_ALTERED"];
                this.columnCREATED_DDMMMYYYY = base.Columns["CREATED_DDMMMYYYY"];
                this.columnLAST_ALTERED_DDMMMYYYY = base.Columns["LAST_ALTERED_DDMMMYYYY"];
                this.columnSP_DEFINITION = base.Columns["SP_DEFINITION"];
            }
            private void InitClass() {
                this.columnSP_NAME = AddColumn(this, "SP_NAME", typeof(string));
                // SP_DESCRIPTION is typed object, so any value type is accepted and readers must
                // check what they get.
                this.columnSP_DESCRIPTION = AddColumn(this, "SP_DESCRIPTION", typeof(object));
                this.columnencrypted = AddColumn(this, "encrypted", typeof(bool));
                // CREATED and LAST_ALTERED are DateTime, so text assigned to them must convert to
                // a date or the assignment throws; the _DDMMMYYYY columns hold free text.
                this.columnCREATED = AddColumn(this, "CREATED", typeof(DateTime));
                this.columnLAST_ALTERED = AddColumn(this, "LAST_ALTERED", typeof(DateTime));
                this.columnCREATED_DDMMMYYYY = AddColumn(this, "CREATED_DDMMMYYYY", typeof(string));
                this.columnLAST_ALTERED_DDMMMYYYY = AddColumn(this, "LAST_ALTERED_DDMMMYYYY", typeof(string));
                this.columnSP_DEFINITION = AddColumn(this, "SP_DEFINITION", typeof(string));
            }
        }

        public partial class SP_DEPENDENCIESDataTable : DataTable {
            /// <summary>
            /// Three string column fields with the dependency-table shape, keyed by SP_NAME.
            /// </summary>
            private DataColumn columnSP_NAME, columnOBJECT_NAME, columnOBJECT_TYPE;
            /// <summary>
            /// Named "SP_DEPENDENCIES"; rows are not unique on any column.
            /// </summary>
            public SP_DEPENDENCIESDataTable() { this.TableName = "SP_DEPENDENCIES"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal SP_DEPENDENCIESDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn SP_NAMEColumn { get { return this.columnSP_NAME; } }
            public DataColumn OBJECT_NAMEColumn { get { return this.columnOBJECT_NAME; } }
            public DataColumn OBJECT_TYPEColumn { get { return this.columnOBJECT_TYPE; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SP_DEPENDENCIESRow(builder); }
            protected override Type GetRowType() { return typeof(SP_DEPENDENCIESRow); }
            internal void InitVars() {
                this.columnSP_NAME = base.Columns["SP_NAME"];
                this.columnOBJECT_NAME = base.Columns["OBJECT_NAME"];
                this.columnOBJECT_TYPE = base.Columns["OBJECT_TYPE"];
            }
            private void InitClass() {
                this.columnSP_NAME = AddColumn(this, "SP_NAME", typeof(string));
                this.columnOBJECT_NAME = AddColumn(this, "OBJECT_NAME", typeof(string));
                this.columnOBJECT_TYPE = AddColumn(this, "OBJECT_TYPE", typeof(string));
            }
        }

        public partial class SP_PERMISSIONSDataTable : DataTable {
            /// <summary>
            /// Eight string column fields matching the other permission tables, with SP_NAME as the
            /// first column.
            /// </summary>
            private DataColumn columnSP_NAME, columnUSER_NAME, columnSELECT, columnINSERT, columnUPDATE, columnDELETE, columnEXECUTE, columnDRI;
            /// <summary>
            /// Named "SP_PERMISSIONS"; the six permission columns come back as strings exactly as
            /// stored.
            /// </summary>
            public SP_PERMISSIONSDataTable() { this.TableName = "SP_PERMISSIONS"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal SP_PERMISSIONSDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn SP_NAMEColumn { get { return this.columnSP_NAME; } }
            public DataColumn USER_NAMEColumn { get { return this.columnUSER_NAME; } }
            public DataColumn SELECTColumn { get { return this.columnSELECT; } }
            public DataColumn INSERTColumn { get { return this.columnINSERT; } }
            public DataColumn UPDATEColumn { get { return this.columnUPDATE; } }
            public DataColumn DELETEColumn { get { return this.columnDELETE; } }
            public DataColumn EXECUTEColumn { get { return this.columnEXECUTE; } }
            public DataColumn DRIColumn { get { return this.columnDRI; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SP_PERMISSIONSRow(builder); }
            protected override Type GetRowType() { return typeof(SP_PERMISSIONSRow); }
            internal void InitVars() {
                this.columnSP_NAME = base.Columns["SP_NAME"];
                this.columnUSER_NAME = base.Columns["USER_NAME"];
                this.columnSELECT = base.Columns["SELECT"];
                this.columnINSERT = base.Columns["INSERT"];
                this.columnUPDATE = base.Columns["UPDATE"];
                this.columnDELETE = base.Columns["DELETE"];
                this.columnEXECUTE = base.Columns["EXECUTE"];
                this.columnDRI = base.Columns["DRI"];
            }
            private void InitClass() {
                this.columnSP_NAME = AddColumn(this, "SP_NAME", typeof(string));
                this.columnUSER_NAME = AddColumn(this, "USER_NAME", typeof(string));
                this.columnSELECT = AddColumn(this, "SELECT", typeof(string));
                this.columnINSERT = AddColumn(this, "INSERT", typeof(string));
                this.columnUPDATE = AddColumn(this, "UPDATE", typeof(string));
                this.columnDELETE = AddColumn(this, "DELETE", typeof(string));
                this.columnEXECUTE = AddColumn(this, "EXECUTE", typeof(string));
                this.columnDRI = AddColumn(this, "DRI", typeof(string));
            }
        }

        public partial class SP_EXTENDEDPROPERTIESDataTable : DataTable {
            /// <summary>
            /// Three string column fields, OBJECT_NAME, NAME and VALUE, identical in layout to the
            /// other extended-property tables.
            /// </summary>
            private DataColumn columnOBJECT_NAME, columnNAME, columnVALUE;
            /// <summary>
            /// Named "SP_EXTENDEDPROPERTIES"; VALUE is text, so non-string values become their
            /// string form on assignment.
            /// </summary>
            public SP_EXTENDEDPROPERTIESDataTable() { this.TableName = "SP_EXTENDEDPROPERTIES"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal SP_EXTENDEDPROPERTIESDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn OBJECT_NAMEColumn { get { return this.columnOBJECT_NAME; } }
            public DataColumn NAMEColumn { get { return this.columnNAME; } }
            public DataColumn VALUEColumn { get { return this.columnVALUE; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SP_EXTENDEDPROPERTIESRow(builder); }
            protected override Type GetRowType() { return typeof(SP_EXTENDEDPROPERTIESRow); }
            internal void InitVars() {
                this.columnOBJECT_NAME = base.Columns["OBJECT_NAME"];
                this.columnNAME = base.Columns["NAME"];
                this.columnVALUE = base.Columns["VALUE"];
            }
            private void InitClass() {
                this.columnOBJECT_NAME = AddColumn(this, "OBJECT_NAME", typeof(string));
                this.columnNAME = AddColumn(this, "NAME", typeof(string));
                this.columnVALUE = AddColumn(this, "VALUE", typeof(string));
            }
        }

        public partial class SP_PARAMETERSDataTable : DataTable {
            /// <summary>
            /// Six string column fields; the row is tied to its routine through OBJECT_NAME, not
            /// SP_NAME.
            /// </summary>
            private DataColumn columnOBJECT_NAME, columnPARAMETER_NAME, columnDATA_TYPE, columnPARAMETER_MODE, columnLENGTH, columnPARAM_DESCRIPTION;
            /// <summary>
            /// Named "SP_PARAMETERS"; same columns and order as UDF_PARAMETERS.
            /// </summary>
            public SP_PARAMETERSDataTable() { this.TableName = "SP_PARAMETERS"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal SP_PARAMETERSDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn OBJECT_NAMEColumn { get { return this.columnOBJECT_NAME; } }
            public DataColumn PARAMETER_NAMEColumn { get { return this.columnPARAMETER_NAME; } }
            public DataColumn DATA_TYPEColumn { get { return this.columnDATA_TYPE; } }
            public DataColumn PARAMETER_MODEColumn { get { return this.columnPARAMETER_MODE; } }
            public DataColumn LENGTHColumn { get { return this.columnLENGTH; } }
            public DataColumn PARAM_DESCRIPTIONColumn { get { return this.columnPARAM_DESCRIPTION; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SP_PARAMETERSRow(builder); }
            protected override Type GetRowType() { return typeof(SP_PARAMETERSRow); }
            internal void InitVars() {
                this.columnOBJECT_NAME = base.Columns["OBJECT_NAME"];
                this.columnPARAMETER_NAME = base.Columns["PARAMETER_NAME"];
                this.columnDATA_TYPE = base.Columns["DATA_TYPE"];
                this.columnPARAMETER_MODE = base.Columns["PARAMETER_MODE"];
                this.columnLENGTH = base.Columns["LENGTH"];
                this.columnPARAM_DESCRIPTION = base.Columns["PARAM_DESCRIPTION"];
            }
            private void InitClass() {
                this.columnOBJECT_NAME = AddColumn(this, "OBJECT_NAME", typeof(string));
                this.columnPARAMETER_NAME = AddColumn(this, "PARAMETER_NAME", typeof(string));
                this.columnDATA_TYPE = AddColumn(this, "DATA_TYPE", typeof(string));
                this.columnPARAMETER_MODE = AddColumn(this, "PARAMETER_MODE", typeof(string));
                // LENGTH is text here, unlike UDT's int LENGTH, so sorting by it orders "100"
                // before "20" and arithmetic needs parsing first.
                this.columnLENGTH = AddColumn(this, "LENGTH", typeof(string));
                this.columnPARAM_DESCRIPTION = AddColumn(this, "PARAM_DESCRIPTION", typeof(string));
            }
        }

        public partial class UDFDataTable : DataTable {
            /// <summary>
            /// Eight column fields with the same types and order as SP: description at index 1,
            /// encrypted at index 2.
            /// </summary>
            private DataColumn columnUDF_NAME, columnUDF_DESCRIPTION, columnencrypted, columnCREATED, columnLAST_ALTERED, columnCREATED_DDMMMYYYY, columnLAST_ALTERED_DDMMMYYYY, columnUDF_DEFINITION;
            /// <summary>
            /// Named "UDF"; the UDF_DESCRIPTION column created below is typed object, like
            /// SP_DESCRIPTION.
            /// </summary>
            public UDFDataTable() { this.TableName = "UDF"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal UDFDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn UDF_NAMEColumn { get { return this.columnUDF_NAME; } }
            public DataColumn UDF_DESCRIPTIONColumn { get { return this.columnUDF_DESCRIPTION; } }
            public DataColumn encryptedColumn { get { return this.columnencrypted; } }
            public DataColumn CREATEDColumn { get { return this.columnCREATED; } }
            public DataColumn LAST_ALTEREDColumn { get { return this.columnLAST_ALTERED; } }
            public DataColumn CREATED_DDMMMYYYYColumn { get { return this.columnCREATED_DDMMMYYYY; } }
            public DataColumn LAST_ALTERED_DDMMMYYYYColumn { get { return this.columnLAST_ALTERED_DDMMMYYYY; } }
            public DataColumn UDF_DEFINITIONColumn { get { return this.columnUDF_DEFINITION; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UDFRow(builder); }
            protected override Type GetRowType() { return typeof(UDFRow); }
            internal void InitVars() {
                this.columnUDF_NAME = base.Columns["UDF_NAME"];
                this.columnUDF_DESCRIPTION = base.Columns["UDF_DESCRIPTION"];
                this.columnencrypted = base.Columns["encrypted"];
                this.columnCREATED = base.Columns["CREATED"];
                this.columnLAST_ALTERED = base.Columns["LAST_ALTERED"];
                this.columnCREATED_DDMMMYYYY = base.Columns["CREATED_DDMMMYYYY"];
                this.columnLAST_ALTERED_DDMMMYYYY = base.Columns["LAST_ALTERED_DDMMMYYYY"];
                this.columnUDF_DEFINITION = base.Columns["UDF_DEFINITION"];
            }
            private void InitClass() {
                this.columnUDF_NAME = AddColumn(this, "UDF_NAME", typeof(string));
                this.columnUDF_DESCRIPTION = AddColumn(this, "UDF_DESCRIPTION", typeof(object));
                // encrypted is bool and CREATED and LAST_ALTERED are DateTime, so assignments to
                // them are converted and throw when conversion fails, while the string columns
                // accept any text.
                this.columnencrypted = AddColumn(this, "encrypted", typeof(bool));
                this.columnCREATED = AddColumn(this, "CREATED", typeof(DateTime));
                this.columnLAST_ALTERED = AddColumn(this, "LAST_ALTERED", typeof(DateTime));
                this.columnCREATED_DDMMMYYYY = AddColumn(this, "CREATED_DDMMMYYYY", typeof(string));
                this.columnLAST_ALTERED_DDMMMYYYY = AddColumn(this, "LAST_ALTERED_DDMMMYYYY", typeof(string));
                this.columnUDF_DEFINITION = AddColumn(this, "UDF_DEFINITION", typeof(string));
            }
        }

        public partial class UDF_DEPENDENCIESDataTable : DataTable {
            /// <summary>
            /// Three string column fields with the dependency-table shape, keyed by UDF_NAME.
            /// </summary>
            private DataColumn columnUDF_NAME, columnOBJECT_NAME, columnOBJECT_TYPE;
            /// <summary>
            /// Named "UDF_DEPENDENCIES"; no column is unique, so repeated pairs stay as separate
            /// rows.
            /// </summary>
            public UDF_DEPENDENCIESDataTable() { this.TableName = "UDF_DEPENDENCIES"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal UDF_DEPENDENCIESDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn UDF_NAMEColumn { get { return this.columnUDF_NAME; } }
            public DataColumn OBJECT_NAMEColumn { get { return this.columnOBJECT_NAME; } }
            public DataColumn OBJECT_TYPEColumn { get { return this.columnOBJECT_TYPE; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UDF_DEPENDENCIESRow(builder); }
            protected override Type GetRowType() { return typeof(UDF_DEPENDENCIESRow); }
            internal void InitVars() {
                this.columnUDF_NAME = base.Columns["UDF_NAME"];
                this.columnOBJECT_NAME = base.Columns["OBJECT_NAME"];
                this.columnOBJECT_TYPE = base.Columns["OBJECT_TYPE"];
            }
            private void InitClass() {
                this.columnUDF_NAME = AddColumn(this, "UDF_NAME", typeof(string));
                this.columnOBJECT_NAME = AddColumn(this, "OBJECT_NAME", typeof(string));
                this.columnOBJECT_TYPE = AddColumn(this, "OBJECT_TYPE", typeof(string));
            }
        }

        public partial class UDF_PERMISSIONSDataTable : DataTable {
            /// <summary>
            /// Eight string column fields matching the other permission tables, with UDF_NAME
            /// first.
            /// </summary>
            private DataColumn columnUDF_NAME, columnUSER_NAME, columnSELECT, columnINSERT, columnUPDATE, columnDELETE, columnEXECUTE, columnDRI;
            /// <summary>
            /// Named "UDF_PERMISSIONS"; the layout after the first column is the same as in the
            /// table, view and SP permission tables.
            /// </summary>
            public UDF_PERMISSIONSDataTable() { this.TableName = "UDF_PERMISSIONS"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal UDF_PERMISSIONSDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn UDF_NAMEColumn { get { return this.columnUDF_NAME; } }
            public DataColumn USER_NAMEColumn { get { return this.columnUSER_NAME; } }
            public DataColumn SELECTColumn { get { return this.columnSELECT; } }
            public DataColumn INSERTColumn { get { return this.columnINSERT; } }
            public DataColumn UPDATEColumn { get { return this.columnUPDATE; } }
            public DataColumn DELETEColumn { get { return this.columnDELETE; } }
            public DataColumn EXECUTEColumn { get { return this.columnEXECUTE; } }
            public DataColumn DRIColumn { get { return this.columnDRI; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UDF_PERMISSIONSRow(builder); }
            protected override Type GetRowType() { return typeof(UDF_PERMISSIONSRow); }
            internal void InitVars() {
                this.columnUDF_NAME = base.Columns["UDF_NAME"];
                this.columnUSER_NAME = base.Columns["USER_NAME"];
                this.columnSELECT = base.Columns["SELECT"];
                this.columnINSERT = base.Columns["INSERT"];
                this.columnUPDATE = base.Columns["UPDATE"];
                this.columnDELETE = base.Columns["DELETE"];
                this.columnEXECUTE = base.Columns["EXECUTE"];
                this.columnDRI = base.Columns["DRI"];
            }
            private void InitClass() {
                this.columnUDF_NAME = AddColumn(this, "UDF_NAME", typeof(string));
                this.columnUSER_NAME = AddColumn(this, "USER_NAME", typeof(string));
                this.columnSELECT = AddColumn(this, "SELECT", typeof(string));
                this.columnINSERT = AddColumn(this, "INSERT", typeof(string));
                this.columnUPDATE = AddColumn(this, "UPDATE", typeof(string));
                this.columnDELETE = AddColumn(this, "DELETE", typeof(string));
                this.columnEXECUTE = AddColumn(this, "EXECUTE", typeof(string));
                this.columnDRI = AddColumn(this, "DRI", typeof(string));
            }
        }

        public partial class UDF_EXTENDEDPROPERTIESDataTable : DataTable {
            /// <summary>
            /// Three string column fields, the same layout as the other extended-property tables.
            /// </summary>
            private DataColumn columnOBJECT_NAME, columnNAME, columnVALUE;
            /// <summary>
            /// Named "UDF_EXTENDEDPROPERTIES"; rows are keyed by OBJECT_NAME with no uniqueness
            /// set.
            /// </summary>
            public UDF_EXTENDEDPROPERTIESDataTable() { this.TableName = "UDF_EXTENDEDPROPERTIES"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal UDF_EXTENDEDPROPERTIESDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn OBJECT_NAMEColumn { get { return this.columnOBJECT_NAME; } }
            public DataColumn NAMEColumn { get { return this.columnNAME; } }
            public DataColumn VALUEColumn { get { return this.columnVALUE; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UDF_EXTENDEDPROPERTIESRow(builder); }
            protected override Type GetRowType() { return typeof(UDF_EXTENDEDPROPERTIESRow); }
            internal void InitVars() {
                this.columnOBJECT_NAME = base.Columns["OBJECT_NAME"];
                this.columnNAME = base.Columns["NAME"];
                this.columnVALUE = base.Columns["VALUE"];
            }
            private void InitClass() {
                this.columnOBJECT_NAME = AddColumn(this, "OBJECT_NAME", typeof(string));
                this.columnNAME = AddColumn(this, "NAME", typeof(string));
                this.columnVALUE = AddColumn(this, "VALUE", typeof(string));
            }
        }

        public partial class UDF_PARAMETERSDataTable : DataTable {
            /// <summary>
            /// Six string column fields, identical in names, types and order to SP_PARAMETERS.
            /// </summary>
            private DataColumn columnOBJECT_NAME, columnPARAMETER_NAME, columnDATA_TYPE, columnPARAMETER_MODE, columnLENGTH, columnPARAM_DESCRIPTION;
            /// <summary>
            /// Named "UDF_PARAMETERS"; LENGTH is text here as well, so numeric comparisons need
            /// parsing.
            /// </summary>
            public UDF_PARAMETERSDataTable() { this.TableName = "UDF_PARAMETERS"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal UDF_PARAMETERSDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn OBJECT_NAMEColumn { get { return this.columnOBJECT_NAME; } }
            public DataColumn PARAMETER_NAMEColumn { get { return this.columnPARAMETER_NAME; } }
            public DataColumn DATA_TYPEColumn { get { return this.columnDATA_TYPE; } }
            public DataColumn PARAMETER_MODEColumn { get { return this.columnPARAMETER_MODE; } }
            public DataColumn LENGTHColumn { get { return this.columnLENGTH; } }
            public DataColumn PARAM_DESCRIPTIONColumn { get { return this.columnPARAM_DESCRIPTION; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UDF_PARAMETERSRow(builder); }
            protected override Type GetRowType() { return typeof(UDF_PARAMETERSRow); }
            internal void InitVars() {
                this.columnOBJECT_NAME = base.Columns["OBJECT_NAME"];
                this.columnPARAMETER_NAME = base.Columns["PARAMETER_NAME"];
                this.columnDATA_TYPE = base.Columns["DATA_TYPE"];
                this.columnPARAMETER_MODE = base.Columns["PARAMETER_MODE"];
                this.columnLENGTH = base.Columns["LENGTH"];
                this.columnPARAM_DESCRIPTION = base.Columns["PARAM_DESCRIPTION"];
            }
            private void InitClass() {
                this.columnOBJECT_NAME = AddColumn(this, "OBJECT_NAME", typeof(string));
                this.columnPARAMETER_NAME = AddColumn(this, "PARAMETER_NAME", typeof(string));
                this.columnDATA_TYPE = AddColumn(this, "DATA_TYPE", typeof(string));
                this.columnPARAMETER_MODE = AddColumn(this, "PARAMETER_MODE", typeof(string));
                this.columnLENGTH = AddColumn(this, "LENGTH", typeof(string));
                this.columnPARAM_DESCRIPTION = AddColumn(this, "PARAM_DESCRIPTION", typeof(string));
            }
        }

        public partial class UDTDataTable : DataTable {
            /// <summary>
            /// Five column fields; LENGTH is the only non-string column.
            /// </summary>
            private DataColumn columnUDT_NAME, columnLENGTH, columnIS_NULLABLE, columnBASE_TYPE, columnUDT_DESCRIPTION;
            /// <summary>
            /// Named "UDT"; the column order set by InitClass is UDT_NAME, LENGTH, IS_NULLABLE,
            /// BASE_TYPE, UDT_DESCRIPTION.
            /// </summary>
            public UDTDataTable() { this.TableName = "UDT"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal UDTDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn UDT_NAMEColumn { get { return this.columnUDT_NAME; } }
            public DataColumn LENGTHColumn { get { return this.columnLENGTH; } }
            public DataColumn IS_NULLABLEColumn { get { return this.columnIS_NULLABLE; } }
            public DataColumn BASE_TYPEColumn { get { return this.columnBASE_TYPE; } }
            public DataColumn UDT_DESCRIPTIONColumn { get { return this.columnUDT_DESCRIPTION; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UDTRow(builder); }
            protected override Type GetRowType() { return typeof(UDTRow); }
            internal void InitVars() {
                this.columnUDT_NAME = base.Columns["UDT_NAME"];
                this.columnLENGTH = base.Columns["LENGTH"];
                this.columnIS_NULLABLE = base.Columns["IS_NULLABLE"];
                this.columnBASE_TYPE = base.Columns["BASE_TYPE"];
                this.columnUDT_DESCRIPTION = base.Columns["UDT_DESCRIPTION"];
            }
            private void InitClass() {
                this.columnUDT_NAME = AddColumn(this, "UDT_NAME", typeof(string));
                // LENGTH is an int here while the parameter tables store LENGTH as text, so a
                // value copied from them must be parsed, and text such as "max" cannot convert and
                // throws.
                this.columnLENGTH = AddColumn(this, "LENGTH", typeof(int));
                // IS_NULLABLE is text, as in Field and ViewField, so readers compare strings
                // rather than booleans.
                this.columnIS_NULLABLE = AddColumn(this, "IS_NULLABLE", typeof(string));
                this.columnBASE_TYPE = AddColumn(this, "BASE_TYPE", typeof(string));
                this.columnUDT_DESCRIPTION = AddColumn(this, "UDT_DESCRIPTION", typeof(string));
            }
        }

        public partial class XML_SCHEMADataTable : DataTable {
            /// <summary>
            /// Six column fields; unlike most other object tables its description column is a
            /// string, not object.
            /// </summary>
            private DataColumn columnXML_NAME, columnXML_DESCRIPTION, columnCREATED, columnLAST_ALTERED, columnCREATED_DDMMMYYYY, columnLAST_ALTERED_DDMMMYYYY;
            /// <summary>
            /// Named "XML_SCHEMA"; CREATED and LAST_ALTERED are DateTime, while their _DDMMMYYYY
            /// counterparts are separate free-text columns.
            /// </summary>
            public XML_SCHEMADataTable() { this.TableName = "XML_SCHEMA"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal XML_SCHEMADataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn XML_NAMEColumn { get { return this.columnXML_NAME; } }
            public DataColumn XML_DESCRIPTIONColumn { get { return this.columnXML_DESCRIPTION; } }
            public DataColumn CREATEDColumn { get { return this.columnCREATED; } }
            public DataColumn LAST_ALTEREDColumn { get { return this.columnLAST_ALTERED; } }
            public DataColumn CREATED_DDMMMYYYYColumn { get { return this.columnCREATED_DDMMMYYYY; } }
            public DataColumn LAST_ALTERED_DDMMMYYYYColumn { get { return this.columnLAST_ALTERED_DDMMMYYYY; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new XML_SCHEMARow(builder); }
            protected override Type GetRowType() { return typeof(XML_SCHEMARow); }
            internal void InitVars() {
                this.columnXML_NAME = base.Columns["XML_NAME"];
                this.columnXML_DESCRIPTION = base.Columns["XML_DESCRIPTION"];
                this.columnCREATED = base.Columns["CREATED"];
                this.columnLAST_ALTERED = base.Columns["LAST_ALTERED"];
                this.columnCREATED_DDMMMYYYY = base.Columns["CREATED_DDMMMYYYY"];
                this.columnLAST_ALTERED_DDMMMYYYY = base.Columns["LAST_ALTERED_DDMMMYYYY"];
            }
            private void InitClass() {
                this.columnXML_NAME = AddColumn(this, "XML_NAME", typeof(string));
                this.columnXML_DESCRIPTION = AddColumn(this, "XML_DESCRIPTION", typeof(string));
                this.columnCREATED = AddColumn(this, "CREATED", typeof(DateTime));
                this.columnLAST_ALTERED = AddColumn(this, "LAST_ALTERED", typeof(DateTime));
                this.columnCREATED_DDMMMYYYY = AddColumn(this, "CREATED_DDMMMYYYY", typeof(string));
                this.columnLAST_ALTERED_DDMMMYYYY = AddColumn(this, "LAST_ALTERED_DDMMMYYYY", typeof(string));
            }
        }

        public partial class XML_SCHEMA_COMPONENTSDataTable : DataTable {
            /// <summary>
            /// Six string column fields, each row naming a component under an XML_NAME.
            /// </summary>
            private DataColumn columnXML_NAME, columnCOMPONENT_NAME, columnCOMPONENT_TYPE, columnDERIVATION, columnBASE, columnSCOPE;
            /// <summary>
            /// Named "XML_SCHEMA_COMPONENTS"; every column is text and none is unique.
            /// </summary>
            public XML_SCHEMA_COMPONENTSDataTable() { this.TableName = "XML_SCHEMA_COMPONENTS"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal XML_SCHEMA_COMPONENTSDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn XML_NAMEColumn { get { return this.columnXML_NAME; } }
            public DataColumn COMPONENT_NAMEColumn { get { return this.columnCOMPONENT_NAME; } }
            public DataColumn COMPONENT_TYPEColumn { get { return this.columnCOMPONENT_TYPE; } }
            public DataColumn DERIVATIONColumn { get { return this.columnDERIVATION; } }
            public DataColumn BASEColumn { get { return this.columnBASE; } }
            public DataColumn SCOPEColumn { get { return this.columnSCOPE; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new XML_SCHEMA_COMPONENTSRow(builder); }
            protected override Type GetRowType() { return typeof(XML_SCHEMA_COMPONENTSRow); }
            internal void InitVars() {
                this.columnXML_NAME = base.Columns["XML_NAME"];
                this.columnCOMPONENT_NAME = base.Columns["COMPONENT_NAME"];
                this.columnCOMPONENT_TYPE = base.Columns["COMPONENT_TYPE"];
                this.columnDERIVATION = base.Columns["DERIVATION"];
                this.columnBASE = base.Columns["BASE"];
                this.columnSCOPE = base.Columns["SCOPE"];
            }
            private void InitClass() {
                this.columnXML_NAME = AddColumn(this, "XML_NAME", typeof(string));
                this.columnCOMPONENT_NAME = AddColumn(this, "COMPONENT_NAME", typeof(string));
                this.columnCOMPONENT_TYPE = AddColumn(this, "COMPONENT_TYPE", typeof(string));
                this.columnDERIVATION = AddColumn(this, "DERIVATION", typeof(string));
                this.columnBASE = AddColumn(this, "BASE", typeof(string));
                this.columnSCOPE = AddColumn(this, "SCOPE", typeof(string));
            }
        }

        public partial class AssemblyDataTable : DataTable {
            /// <summary>
            /// Nine column fields, but only ASSEMBLY_ID gets a property; the other eight stay
            /// private to this class.
            /// </summary>
            private DataColumn columnASSEMBLY_NAME, columnASSEMBLY_DESCRIPTION, columnCLR_NAME, columnPERMISSION_SET, columnCREATED, columnLAST_ALTERED, columnCREATED_DDMMMYYYY, columnLAST_ALTERED_DDMMMYYYY, columnASSEMBLY_ID;
            /// <summary>
            /// Named "Assembly"; its InitClass adds the columns so that ASSEMBLY_ID is last, at
            /// index 8.
            /// </summary>
            public AssemblyDataTable() { this.TableName = "Assembly"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal AssemblyDataTable(DataTable table) { CopyTableSettings(this, table); }
            /// <summary>
            /// The other eight columns are reached through Columns by name, for example
            /// Columns["CLR_NAME"], which returns null if the name is absent.
            /// </summary>
            public DataColumn ASSEMBLY_IDColumn { get { return this.columnASSEMBLY_ID; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new AssemblyRow(builder); }
            protected override Type GetRowType() { return typeof(AssemblyRow); }
            internal void InitVars() {
                this.columnASSEMBLY_NAME = base.Columns["ASSEMBLY_NAME"];
                this.columnASSEMBLY_DESCRIPTION = base.Columns["ASSEMBLY_DESCRIPTION"];
                this.columnCLR_NAME = base.Columns["CLR_NAME"];
                this.columnPERMISSION_SET = base.Columns["PERMISSION_SET"];
                this.columnCREATED = base.Columns["CREATED"];
                this.columnLAST_ALTERED = base.Columns["LAST_ALTERED"];
                this.columnCREATED_DDMMMYYYY = base.Columns["CREATED_DDMMMYYYY"];
                this.columnLAST_ALTERED_DDMMMYYYY = base.Columns["LAST_ALTERED_DDMMMYYYY"];
                this.columnASSEMBLY_ID = base.Columns["ASSEMBLY_ID"];
            }
            private void InitClass() {
                this.columnASSEMBLY_NAME = AddColumn(this, "ASSEMBLY_NAME", typeof(string));
                this.columnASSEMBLY_DESCRIPTION = AddColumn(this, "ASSEMBLY_DESCRIPTION", typeof(string));
                this.columnCLR_NAME = AddColumn(this, "CLR_NAME", typeof(string));
                this.columnPERMISSION_SET = AddColumn(this, "PERMISSION_SET", typeof(string));
                // CREATED and LAST_ALTERED are DateTime; assigning text that cannot convert to a
                // date throws.
                this.columnCREATED = AddColumn(this, "CREATED", typeof(DateTime));
                this.columnLAST_ALTERED = AddColumn(this, "LAST_ALTERED", typeof(DateTime));
                this.columnCREATED_DDMMMYYYY = AddColumn(this, "CREATED_DDMMMYYYY", typeof(string));
                this.columnLAST_ALTERED_DDMMMYYYY = AddColumn(this, "LAST_ALTERED_DDMMMYYYY", typeof(string));
                // ASSEMBLY_ID is an int added last; no uniqueness is set on it.
                this.columnASSEMBLY_ID = AddColumn(this, "ASSEMBLY_ID", typeof(int));
            }
        }

        public partial class VIEW_EXTENDEDPROPERTIESDataTable : DataTable, global::System.Collections.IEnumerable {
            // Raised by OnRowChanging, OnRowChanged, OnRowDeleting and OnRowDeleted.
            private VIEW_EXTENDEDPROPERTIESRowChangeEventHandler rowChangingHandler, rowChangedHandler, rowDeletingHandler, rowDeletedHandler;
            /// <summary>
            /// Three column fields with the same names as the other extended-property tables; this
            /// class also implements IEnumerable and keeps row event handler fields, unlike the
            /// plainer tables above.
            /// </summary>
            private DataColumn columnOBJECT_NAME, columnNAME, columnVALUE;
            /// <summary>
            /// Named "VIEW_EXTENDEDPROPERTIES"; the constructor follows the same BeginInit,
            /// InitClass, EndInit sequence as every other table.
            /// </summary>
            public VIEW_EXTENDEDPROPERTIESDataTable() { this.TableName = "VIEW_EXTENDEDPROPERTIES"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            /// <summary>
            /// Copies only the source table's settings, so its three column properties read null
            /// until the column fields are bound.
            /// </summary>
            internal VIEW_EXTENDEDPROPERTIESDataTable(DataTable table) { CopyTableSettings(this, table); }
            public DataColumn OBJECT_NAMEColumn { get { return this.columnOBJECT_NAME; } }
            public DataColumn NAMEColumn { get { return this.columnNAME; } }
            public DataColumn VALUEColumn { get { return this.columnVALUE; } }
        }

        public partial class ASSEMBLY_MODULEDataTable : DataTable, global::System.Collections.IEnumerable {
            // Raised by OnRowChanging, OnRowChanged, OnRowDeleting and OnRowDeleted.
            private ASSEMBLY_MODULERowChangeEventHandler rowChangingHandler, rowChangedHandler, rowDeletingHandler, rowDeletedHandler;
            /// <summary>
            /// Five column fields, of which only ASSEMBLY_ID is exposed below; the rest are reached
            /// through Columns by name.
            /// </summary>
            private DataColumn columnASSEMBLY_NAME, columnCLASS, columnMETHOD, columnEXECUTE_AS, columnASSEMBLY_ID;
            /// <summary>
            /// Named "ASSEMBLY_MODULE"; set up with the same constructor sequence as the other
            /// tables.
            /// </summary>
            public ASSEMBLY_MODULEDataTable() { this.TableName = "ASSEMBLY_MODULE"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            internal ASSEMBLY_MODULEDataTable(DataTable table) { CopyTableSettings(this, table); }
            /// <summary>
            /// The single exposed column property; it returns null until the field is bound by
            /// creation or by name lookup.
            /// </summary>
            public DataColumn ASSEMBLY_IDColumn { get { return this.columnASSEMBLY_ID; } }
        }

        /// <summary>
        /// A row type with no typed accessors of its own, so values are read through the DataRow
        /// indexer, for example row["ASSEMBLY_ID"].
        /// </summary>
        public class AssemblyRow : DataRow {
            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so outside code cannot
            /// create one directly and gets rows through the table's NewRow, which routes to
            /// NewRowFromBuilder.
            /// </summary>
            internal AssemblyRow(DataRowBuilder rb) : base(rb) { }
        }

        /// <summary>
        /// Like AssemblyRow, this row type adds no typed accessors; values are read by column name
        /// or index through the DataRow indexer.
        /// </summary>
        public class ASSEMBLY_MODULERow : DataRow {
            /// <summary>
            /// Internal and builder-based, so rows come only from the table's row-creation path.
            /// </summary>
            internal ASSEMBLY_MODULERow(DataRowBuilder rb) : base(rb) { }
        }

        /// <summary>
        /// Signature for VIEW_TRIGGERS row event handlers: sender is the object raising the event
        /// and e carries the row with its action.
        /// </summary>
        public delegate void VIEW_TRIGGERSRowChangeEventHandler(object sender, VIEW_TRIGGERSRowChangeEvent e);

        /// <summary>
        /// Pairs a VIEW_TRIGGERS row with the DataRowAction applied to it, such as Add, Change or
        /// Delete. Both values are fixed at construction and have no setters, so a handler cannot
        /// change what the event reports, though it can still change the row itself.
        /// </summary>
        public class VIEW_TRIGGERSRowChangeEvent : EventArgs {
            private VIEW_TRIGGERSRow eventRow;
            private DataRowAction eventAction;
            /// <summary>
            /// Stores both arguments without checking them, so a null row is kept and Row then
            /// returns null.
            /// </summary>
            public VIEW_TRIGGERSRowChangeEvent(VIEW_TRIGGERSRow row, DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public VIEW_TRIGGERSRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// Signature for VIEW_EXTENDEDPROPERTIES row event handlers, the type of the four handler
        /// fields declared in that table class.
        /// </summary>
        public delegate void VIEW_EXTENDEDPROPERTIESRowChangeEventHandler(object sender, VIEW_EXTENDEDPROPERTIESRowChangeEvent e);

        /// <summary>
        /// Read-only pair of a VIEW_EXTENDEDPROPERTIES row and its DataRowAction; a handler
        /// receiving Delete still gets the row object, but its values may no longer be readable in
        /// the normal way.
        /// </summary>
        public class VIEW_EXTENDEDPROPERTIESRowChangeEvent : EventArgs {
            private VIEW_EXTENDEDPROPERTIESRow eventRow;
            private DataRowAction eventAction;
            /// <summary>
            /// No validation: whatever row and action are passed, null row included, are what Row
            /// and Action return.
            /// </summary>
            public VIEW_EXTENDEDPROPERTIESRowChangeEvent(VIEW_EXTENDEDPROPERTIESRow row, DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public VIEW_EXTENDEDPROPERTIESRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// Signature for ASSEMBLY_MODULE row event handlers, matching the handler fields declared
        /// in that table class.
        /// </summary>
        public delegate void ASSEMBLY_MODULERowChangeEventHandler(object sender, ASSEMBLY_MODULERowChangeEvent e);

        /// <summary>
        /// Read-only pair of an ASSEMBLY_MODULE row and the DataRowAction applied to it, fixed when
        /// the event object is built.
        /// </summary>
        public class ASSEMBLY_MODULERowChangeEvent : EventArgs {
            private ASSEMBLY_MODULERow eventRow;
            private DataRowAction eventAction;
            /// <summary>
            /// Stores the row and action as given; since the row is a reference, changes made to it
            /// after the event is raised are visible through Row.
            /// </summary>
            public ASSEMBLY_MODULERowChangeEvent(ASSEMBLY_MODULERow row, DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public ASSEMBLY_MODULERow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }
    }
}
