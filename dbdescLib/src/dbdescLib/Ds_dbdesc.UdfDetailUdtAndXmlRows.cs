/*
 * Strongly typed row wrappers over System.Data.DataRow for the rows of these Ds_dbdesc tables: UDF
 * permissions, UDF extended properties, UDF parameters, UDTs, XML schemas and XML schema
 * components. Each wrapper reads and writes its cells through the DataRow indexer, keyed by a
 * DataColumn held on the owning typed table, so a row only works inside that table. Most getters
 * cast the boxed cell and turn the InvalidCastException that a DBNull cell causes into a
 * StrongTypingException. Callers therefore test the matching IsXNull method before reading and use
 * SetXNull to clear a cell. Parent and child navigation uses DataRelations looked up by name,
 * linking the UDF child rows to a UDFRow and an XML_SCHEMARow to its component rows.
 */
namespace dbdescLib {
    public partial class Ds_dbdesc : global::System.Data.DataSet {
        public partial class UDF_PERMISSIONSRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The getter casts with no catch, so a DBNull cell here escapes as a plain
            /// InvalidCastException rather than a StrongTypingException. Code that may meet an
            /// empty USER_NAME should test the cell with the inherited DataRow.IsNull before
            /// reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string USER_NAME {
                get {
                    return ((string)(this[this.tableUDF_PERMISSIONS.USER_NAMEColumn]));
                }
                set {
                    this[this.tableUDF_PERMISSIONS.USER_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// For an empty cell the indexer returns DBNull.Value, and casting that to string
            /// throws InvalidCastException. The catch rethrows it as a StrongTypingException naming
            /// the column and table, with the original exception kept as InnerException. To avoid
            /// the exception, guard the read, for example: if (!row.IsSELECTNull()) text =
            /// row.SELECT;
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SELECT {
                get {
                    try {
                        return ((string)(this[this.tableUDF_PERMISSIONS.SELECTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names DBNull for every InvalidCastException caught here,
                        // whatever value actually failed the cast.
                        throw new global::System.Data.StrongTypingException("The value for column \'SELECT\' in table \'UDF_PERMISSIONS\' is DBNull.", e);
                    }
                }
                // Writing through the indexer raises the table's ColumnChanging and ColumnChanged
                // events. On a row already in its table, an Unchanged RowState becomes Modified
                // once the edit is committed.
                set {
                    this[this.tableUDF_PERMISSIONS.SELECTColumn] = value;
                }
            }
            
            /// <summary>
            /// This uses the same DBNull guard as SELECT. Read it only after IsINSERTNull returns
            /// false, or be ready to catch StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INSERT {
                get {
                    try {
                        return ((string)(this[this.tableUDF_PERMISSIONS.INSERTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INSERT\' in table \'UDF_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF_PERMISSIONS.INSERTColumn] = value;
                }
            }
            
            /// <summary>
            /// The UPDATE permission is kept as text in a string cell. A DBNull cell throws
            /// StrongTypingException on read, so pair this with IsUPDATENull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPDATE {
                get {
                    try {
                        return ((string)(this[this.tableUDF_PERMISSIONS.UPDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPDATE\' in table \'UDF_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF_PERMISSIONS.UPDATEColumn] = value;
                }
            }
            
            /// <summary>
            /// The DELETE cell follows the same rule. A cleared cell reads as
            /// StrongTypingException, and an empty string reads back as an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELETE {
                get {
                    try {
                        return ((string)(this[this.tableUDF_PERMISSIONS.DELETEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DELETE\' in table \'UDF_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF_PERMISSIONS.DELETEColumn] = value;
                }
            }
            
            /// <summary>
            /// EXECUTE is a string column like the other permission cells. Its null state is tested
            /// with IsEXECUTENull and set with SetEXECUTENull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXECUTE {
                get {
                    try {
                        return ((string)(this[this.tableUDF_PERMISSIONS.EXECUTEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXECUTE\' in table \'UDF_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF_PERMISSIONS.EXECUTEColumn] = value;
                }
            }
            
            /// <summary>
            /// DRI is read and written like the other permission columns. Only a DBNull cell makes
            /// the getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DRI {
                get {
                    try {
                        return ((string)(this[this.tableUDF_PERMISSIONS.DRIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DRI\' in table \'UDF_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF_PERMISSIONS.DRIColumn] = value;
                }
            }
            
            /// <summary>
            /// Follows the relation named UDFPermissions from this permission row to the UDFRow
            /// whose key matches this row's foreign key columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UDFRow UDFRow {
                get {
                    // GetParentRow returns null when no parent row carries a matching key. A
                    // permission row whose key points at no function therefore yields null instead
                    // of throwing, and the cast passes the null through.
                    return ((UDFRow)(this.GetParentRow(this.Table.ParentRelations["UDFPermissions"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's foreign key
                    // columns, as the relation defines them. The parent must come from the
                    // relation's parent table in the same DataSet, or the call throws.
                    this.SetParentRow(value, this.Table.ParentRelations["UDFPermissions"]);
                }
            }
            
            /// <summary>
            /// Returns true only for DBNull. A cell holding an empty string is not null, so "" and
            /// a cleared cell stay distinct.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSELECTNull() {
                return this.IsNull(this.tableUDF_PERMISSIONS.SELECTColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, which is the same object as DBNull.Value. Afterwards
            /// IsSELECTNull returns true, and reading SELECT throws until a string is assigned
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSELECTNull() {
                this[this.tableUDF_PERMISSIONS.SELECTColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Call this before reading INSERT to skip the exception path of its getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINSERTNull() {
                return this.IsNull(this.tableUDF_PERMISSIONS.INSERTColumn);
            }
            
            /// <summary>
            /// Clears INSERT to DBNull through the indexer, so the same column change events fire
            /// as for a normal write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINSERTNull() {
                this[this.tableUDF_PERMISSIONS.INSERTColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether UPDATE holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATENull() {
                return this.IsNull(this.tableUDF_PERMISSIONS.UPDATEColumn);
            }
            
            /// <summary>
            /// Marks UPDATE as having no value. Reading UPDATE after this throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATENull() {
                this[this.tableUDF_PERMISSIONS.UPDATEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lets a caller tell an absent DELETE entry from one stored as an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELETENull() {
                return this.IsNull(this.tableUDF_PERMISSIONS.DELETEColumn);
            }
            
            /// <summary>
            /// Writes DBNull into DELETE. On an Unchanged row this counts as a modification like
            /// any other assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELETENull() {
                this[this.tableUDF_PERMISSIONS.DELETEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks EXECUTE for DBNull without reading the value through the throwing getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXECUTENull() {
                return this.IsNull(this.tableUDF_PERMISSIONS.EXECUTEColumn);
            }
            
            /// <summary>
            /// Clears EXECUTE. To restore it, assign a string to the EXECUTE property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXECUTENull() {
                this[this.tableUDF_PERMISSIONS.EXECUTEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether DRI holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRINull() {
                return this.IsNull(this.tableUDF_PERMISSIONS.DRIColumn);
            }
            
            /// <summary>
            /// Sets DRI to DBNull. Reading the DRI property afterwards throws StrongTypingException
            /// until DRI is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRINull() {
                this[this.tableUDF_PERMISSIONS.DRIColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UDF_EXTENDEDPROPERTIESRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owner table, set once by the constructor. Every accessor takes its DataColumn
            /// objects from here, so cells are addressed by column reference rather than by name
            /// string.
            /// </summary>
            private UDF_EXTENDEDPROPERTIESDataTable tableUDF_EXTENDEDPROPERTIES;
            
            /// <summary>
            /// The DataTable creates these rows through a DataRowBuilder; callers do not construct
            /// them directly. Casting this.Table succeeds only when the owning table is a
            /// UDF_EXTENDEDPROPERTIESDataTable; any other table makes construction throw
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UDF_EXTENDEDPROPERTIESRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUDF_EXTENDEDPROPERTIES = ((UDF_EXTENDEDPROPERTIESDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike OBJECT_NAME in UDF_PARAMETERSRow, this getter guards against DBNull. An empty
            /// cell surfaces as StrongTypingException, so test IsOBJECT_NAMENull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableUDF_EXTENDEDPROPERTIES.OBJECT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBJECT_NAME\' in table \'UDF_EXTENDEDPROPERTIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF_EXTENDEDPROPERTIES.OBJECT_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// NAME is stored as a string. It throws StrongTypingException when the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NAME {
                get {
                    try {
                        return ((string)(this[this.tableUDF_EXTENDEDPROPERTIES.NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NAME\' in table \'UDF_EXTENDEDPROPERTIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF_EXTENDEDPROPERTIES.NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// VALUE is typed as string here, so the property's value is handled as text in this
            /// row. A DBNull cell throws StrongTypingException on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VALUE {
                get {
                    try {
                        return ((string)(this[this.tableUDF_EXTENDEDPROPERTIES.VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VALUE\' in table \'UDF_EXTENDEDPROPERTIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF_EXTENDEDPROPERTIES.VALUEColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates the relation named UDFExtendedProperties to the owning UDFRow. The result
            /// is null when no parent row matches this row's key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UDFRow UDFRow {
                get {
                    // The relation is looked up by name on every access. The name must match the
                    // one the DataSet registers for this link.
                    return ((UDFRow)(this.GetParentRow(this.Table.ParentRelations["UDFExtendedProperties"])));
                }
                set {
                    // Assigning a UDFRow rewrites this row's foreign key columns from that
                    // parent's key, which moves the property under a different function.
                    this.SetParentRow(value, this.Table.ParentRelations["UDFExtendedProperties"]);
                }
            }
            
            /// <summary>
            /// True when OBJECT_NAME holds DBNull. Use it as the guard before reading OBJECT_NAME.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBJECT_NAMENull() {
                return this.IsNull(this.tableUDF_EXTENDEDPROPERTIES.OBJECT_NAMEColumn);
            }
            
            /// <summary>
            /// Clears OBJECT_NAME to DBNull through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBJECT_NAMENull() {
                this[this.tableUDF_EXTENDEDPROPERTIES.OBJECT_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests NAME for DBNull without going through the throwing getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNAMENull() {
                return this.IsNull(this.tableUDF_EXTENDEDPROPERTIES.NAMEColumn);
            }
            
            /// <summary>
            /// After this call, NAME reads as StrongTypingException until NAME is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNAMENull() {
                this[this.tableUDF_EXTENDEDPROPERTIES.NAMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes a missing VALUE from one stored as an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVALUENull() {
                return this.IsNull(this.tableUDF_EXTENDEDPROPERTIES.VALUEColumn);
            }
            
            /// <summary>
            /// Stores DBNull in VALUE. Reading the VALUE property afterwards throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVALUENull() {
                this[this.tableUDF_EXTENDEDPROPERTIES.VALUEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UDF_PARAMETERSRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached parameters table whose column objects address every cell in this row.
            /// </summary>
            private UDF_PARAMETERSDataTable tableUDF_PARAMETERS;
            
            /// <summary>
            /// The cast to UDF_PARAMETERSDataTable ties this row to that table type. Rows come from
            /// the table's builder, not from outside code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UDF_PARAMETERSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUDF_PARAMETERS = ((UDF_PARAMETERSDataTable)(this.Table));
            }
            
            /// <summary>
            /// This getter has no DBNull catch. An empty OBJECT_NAME cell throws a raw
            /// InvalidCastException, so check it with DataRow.IsNull if it can be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECT_NAME {
                get {
                    return ((string)(this[this.tableUDF_PARAMETERS.OBJECT_NAMEColumn]));
                }
                set {
                    this[this.tableUDF_PARAMETERS.OBJECT_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// PARAMETER_NAME is guarded. DBNull turns into StrongTypingException, so check
            /// IsPARAMETER_NAMENull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PARAMETER_NAME {
                get {
                    try {
                        return ((string)(this[this.tableUDF_PARAMETERS.PARAMETER_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PARAMETER_NAME\' in table \'UDF_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF_PARAMETERS.PARAMETER_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// DATA_TYPE is kept as text. A cleared cell throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DATA_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableUDF_PARAMETERS.DATA_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATA_TYPE\' in table \'UDF_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF_PARAMETERS.DATA_TYPEColumn] = value;
                }
            }
            
            /// <summary>
            /// PARAMETER_MODE is stored as a string. Its DBNull state is exposed through
            /// IsPARAMETER_MODENull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PARAMETER_MODE {
                get {
                    try {
                        return ((string)(this[this.tableUDF_PARAMETERS.PARAMETER_MODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PARAMETER_MODE\' in table \'UDF_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF_PARAMETERS.PARAMETER_MODEColumn] = value;
                }
            }
            
            /// <summary>
            /// LENGTH is a string in this table, unlike the int LENGTH of UDTRow, so callers that
            /// need a number must parse it. A DBNull cell throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LENGTH {
                get {
                    try {
                        return ((string)(this[this.tableUDF_PARAMETERS.LENGTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LENGTH\' in table \'UDF_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF_PARAMETERS.LENGTHColumn] = value;
                }
            }
            
            /// <summary>
            /// PARAM_DESCRIPTION reads as text. An empty cell throws, so test
            /// IsPARAM_DESCRIPTIONNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PARAM_DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableUDF_PARAMETERS.PARAM_DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PARAM_DESCRIPTION\' in table \'UDF_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF_PARAMETERS.PARAM_DESCRIPTIONColumn] = value;
                }
            }
            
            /// <summary>
            /// Here the relation to the parent UDF is named UDF_PARAMETERS, the same as the table,
            /// while the other UDF child rows use different relation names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UDFRow UDFRow {
                get {
                    // Returns null when this parameter row's key matches no UDF row.
                    return ((UDFRow)(this.GetParentRow(this.Table.ParentRelations["UDF_PARAMETERS"])));
                }
                set {
                    // Copies the given UDF row's key into this parameter row's foreign key
                    // columns.
                    this.SetParentRow(value, this.Table.ParentRelations["UDF_PARAMETERS"]);
                }
            }
            
            /// <summary>
            /// Guard for PARAMETER_NAME. It returns true only for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARAMETER_NAMENull() {
                return this.IsNull(this.tableUDF_PARAMETERS.PARAMETER_NAMEColumn);
            }
            
            /// <summary>
            /// Clears PARAMETER_NAME. The getter throws after this until a name is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARAMETER_NAMENull() {
                this[this.tableUDF_PARAMETERS.PARAMETER_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether DATA_TYPE is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATA_TYPENull() {
                return this.IsNull(this.tableUDF_PARAMETERS.DATA_TYPEColumn);
            }
            
            /// <summary>
            /// Stores DBNull in DATA_TYPE through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATA_TYPENull() {
                this[this.tableUDF_PARAMETERS.DATA_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests PARAMETER_MODE without triggering its getter's exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARAMETER_MODENull() {
                return this.IsNull(this.tableUDF_PARAMETERS.PARAMETER_MODEColumn);
            }
            
            /// <summary>
            /// Sets PARAMETER_MODE to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARAMETER_MODENull() {
                this[this.tableUDF_PARAMETERS.PARAMETER_MODEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells a missing LENGTH from an empty-string LENGTH, since both are possible in a
            /// string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLENGTHNull() {
                return this.IsNull(this.tableUDF_PARAMETERS.LENGTHColumn);
            }
            
            /// <summary>
            /// Clears the string LENGTH cell to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLENGTHNull() {
                this[this.tableUDF_PARAMETERS.LENGTHColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for PARAM_DESCRIPTION reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARAM_DESCRIPTIONNull() {
                return this.IsNull(this.tableUDF_PARAMETERS.PARAM_DESCRIPTIONColumn);
            }
            
            /// <summary>
            /// Stores DBNull in PARAM_DESCRIPTION. Reading it afterwards throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARAM_DESCRIPTIONNull() {
                this[this.tableUDF_PARAMETERS.PARAM_DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UDTRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed UDT table whose columns every accessor below uses.
            /// </summary>
            private UDTDataTable tableUDT;
            
            /// <summary>
            /// Builder-driven constructor. It fails with InvalidCastException if the owning table
            /// is not a UDTDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UDTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUDT = ((UDTDataTable)(this.Table));
            }
            
            /// <summary>
            /// UDT_NAME is guarded against DBNull. Use IsUDT_NAMENull before reading a possibly
            /// empty name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UDT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableUDT.UDT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UDT_NAME\' in table \'UDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDT.UDT_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the cell to int. The unboxing cast needs a boxed Int32, so DBNull throws
            /// InvalidCastException, which the catch reports as StrongTypingException. For example,
            /// a cell holding 8 returns 8, while a cleared cell throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LENGTH {
                get {
                    try {
                        return ((int)(this[this.tableUDT.LENGTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LENGTH\' in table \'UDT\' is DBNull.", e);
                    }
                }
                // The setter takes an int, so this property cannot write DBNull. Use SetLENGTHNull
                // to clear the cell.
                set {
                    this[this.tableUDT.LENGTHColumn] = value;
                }
            }
            
            /// <summary>
            /// IS_NULLABLE is exposed as a string, not a bool, so callers compare its text
            /// themselves.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IS_NULLABLE {
                get {
                    try {
                        return ((string)(this[this.tableUDT.IS_NULLABLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IS_NULLABLE\' in table \'UDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDT.IS_NULLABLEColumn] = value;
                }
            }
            
            /// <summary>
            /// BASE_TYPE is a string column. A DBNull cell throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BASE_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableUDT.BASE_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BASE_TYPE\' in table \'UDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDT.BASE_TYPEColumn] = value;
                }
            }
            
            /// <summary>
            /// UDT_DESCRIPTION reads as text. Guard it with IsUDT_DESCRIPTIONNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UDT_DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableUDT.UDT_DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UDT_DESCRIPTION\' in table \'UDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDT.UDT_DESCRIPTIONColumn] = value;
                }
            }
            
            /// <summary>
            /// Reports whether UDT_NAME holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUDT_NAMENull() {
                return this.IsNull(this.tableUDT.UDT_NAMEColumn);
            }
            
            /// <summary>
            /// Clears UDT_NAME to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUDT_NAMENull() {
                this[this.tableUDT.UDT_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// An int cannot represent DBNull, so this check is the only way to tell a cleared
            /// LENGTH from a real number before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLENGTHNull() {
                return this.IsNull(this.tableUDT.LENGTHColumn);
            }
            
            /// <summary>
            /// Stores DBNull in the int column. After this, the LENGTH getter throws until an int
            /// is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLENGTHNull() {
                this[this.tableUDT.LENGTHColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests IS_NULLABLE for DBNull. The cell's own text is a separate matter from whether
            /// the cell is empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIS_NULLABLENull() {
                return this.IsNull(this.tableUDT.IS_NULLABLEColumn);
            }
            
            /// <summary>
            /// Sets IS_NULLABLE to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIS_NULLABLENull() {
                this[this.tableUDT.IS_NULLABLEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for BASE_TYPE reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBASE_TYPENull() {
                return this.IsNull(this.tableUDT.BASE_TYPEColumn);
            }
            
            /// <summary>
            /// Clears BASE_TYPE.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBASE_TYPENull() {
                this[this.tableUDT.BASE_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether UDT_DESCRIPTION is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUDT_DESCRIPTIONNull() {
                return this.IsNull(this.tableUDT.UDT_DESCRIPTIONColumn);
            }
            
            /// <summary>
            /// Stores DBNull in UDT_DESCRIPTION.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUDT_DESCRIPTIONNull() {
                this[this.tableUDT.UDT_DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class XML_SCHEMARow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed schema table that supplies the column objects and the child relation lookup
            /// used below.
            /// </summary>
            private XML_SCHEMADataTable tableXML_SCHEMA;
            
            /// <summary>
            /// The owning table must be an XML_SCHEMADataTable for the cast to succeed. Rows are
            /// created by that table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal XML_SCHEMARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableXML_SCHEMA = ((XML_SCHEMADataTable)(this.Table));
            }
            
            /// <summary>
            /// This getter has no DBNull catch, so an empty XML_NAME throws a raw
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string XML_NAME {
                get {
                    return ((string)(this[this.tableXML_SCHEMA.XML_NAMEColumn]));
                }
                set {
                    this[this.tableXML_SCHEMA.XML_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// XML_DESCRIPTION is guarded. Check IsXML_DESCRIPTIONNull before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string XML_DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableXML_SCHEMA.XML_DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XML_DESCRIPTION\' in table \'XML_SCHEMA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXML_SCHEMA.XML_DESCRIPTIONColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the cell to DateTime. A DBNull cell throws StrongTypingException, so test
            /// IsCREATEDNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CREATED {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableXML_SCHEMA.CREATEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATED\' in table \'XML_SCHEMA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXML_SCHEMA.CREATEDColumn] = value;
                }
            }
            
            /// <summary>
            /// LAST_ALTERED is read the same way as CREATED: it unboxes to DateTime and throws
            /// StrongTypingException when the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LAST_ALTERED {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableXML_SCHEMA.LAST_ALTEREDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LAST_ALTERED\' in table \'XML_SCHEMA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXML_SCHEMA.LAST_ALTEREDColumn] = value;
                }
            }
            
            /// <summary>
            /// A separate string column. Nothing in this row derives it from CREATED, so writing
            /// CREATED leaves this cell unchanged, and each must be assigned on its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CREATED_DDMMMYYYY {
                get {
                    try {
                        return ((string)(this[this.tableXML_SCHEMA.CREATED_DDMMMYYYYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATED_DDMMMYYYY\' in table \'XML_SCHEMA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXML_SCHEMA.CREATED_DDMMMYYYYColumn] = value;
                }
            }
            
            /// <summary>
            /// LAST_ALTERED_DDMMMYYYY is stored apart from LAST_ALTERED and is never updated from
            /// it here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LAST_ALTERED_DDMMMYYYY {
                get {
                    try {
                        return ((string)(this[this.tableXML_SCHEMA.LAST_ALTERED_DDMMMYYYYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LAST_ALTERED_DDMMMYYYY\' in table \'XML_SCHEMA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXML_SCHEMA.LAST_ALTERED_DDMMMYYYYColumn] = value;
                }
            }
            
            /// <summary>
            /// Reports whether XML_DESCRIPTION holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsXML_DESCRIPTIONNull() {
                return this.IsNull(this.tableXML_SCHEMA.XML_DESCRIPTIONColumn);
            }
            
            /// <summary>
            /// Clears XML_DESCRIPTION.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetXML_DESCRIPTIONNull() {
                this[this.tableXML_SCHEMA.XML_DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A DateTime cannot hold DBNull, so use this to detect a missing CREATED before
            /// reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATEDNull() {
                return this.IsNull(this.tableXML_SCHEMA.CREATEDColumn);
            }
            
            /// <summary>
            /// Stores DBNull in CREATED. The string column CREATED_DDMMMYYYY keeps whatever it
            /// held.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATEDNull() {
                this[this.tableXML_SCHEMA.CREATEDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for LAST_ALTERED, which throws on DBNull when read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLAST_ALTEREDNull() {
                return this.IsNull(this.tableXML_SCHEMA.LAST_ALTEREDColumn);
            }
            
            /// <summary>
            /// Sets LAST_ALTERED to DBNull without touching LAST_ALTERED_DDMMMYYYY.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLAST_ALTEREDNull() {
                this[this.tableXML_SCHEMA.LAST_ALTEREDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests CREATED_DDMMMYYYY for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATED_DDMMMYYYYNull() {
                return this.IsNull(this.tableXML_SCHEMA.CREATED_DDMMMYYYYColumn);
            }
            
            /// <summary>
            /// Clears CREATED_DDMMMYYYY.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATED_DDMMMYYYYNull() {
                this[this.tableXML_SCHEMA.CREATED_DDMMMYYYYColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests LAST_ALTERED_DDMMMYYYY for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLAST_ALTERED_DDMMMYYYYNull() {
                return this.IsNull(this.tableXML_SCHEMA.LAST_ALTERED_DDMMMYYYYColumn);
            }
            
            /// <summary>
            /// Clears LAST_ALTERED_DDMMMYYYY.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLAST_ALTERED_DDMMMYYYYNull() {
                this[this.tableXML_SCHEMA.LAST_ALTERED_DDMMMYYYYColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the component rows linked to this schema through the relation named
            /// XML_COMPONENTS. It returns an empty array, never null, when the relation is absent,
            /// so callers can loop over the result without a null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public XML_SCHEMA_COMPONENTSRow[] GetXML_SCHEMA_COMPONENTSRows() {
                // The relation collection's name indexer yields null for an unknown name. This
                // branch turns that case into a zero-length array instead of passing null on to
                // GetChildRows.
                if ((this.Table.ChildRelations["XML_COMPONENTS"] == null)) {
                    return new XML_SCHEMA_COMPONENTSRow[0];
                }
                else {
                    // GetChildRows finds the child rows whose foreign key matches this row's key.
                    // Casting the array to XML_SCHEMA_COMPONENTSRow[] works only if the returned
                    // array's element type is that row class. A schema with no components gives an
                    // empty array.
                    return ((XML_SCHEMA_COMPONENTSRow[])(base.GetChildRows(this.Table.ChildRelations["XML_COMPONENTS"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class XML_SCHEMA_COMPONENTSRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed components table whose columns every accessor in this row uses.
            /// </summary>
            private XML_SCHEMA_COMPONENTSDataTable tableXML_SCHEMA_COMPONENTS;
            
            /// <summary>
            /// The constructor throws InvalidCastException unless the owning table is an
            /// XML_SCHEMA_COMPONENTSDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal XML_SCHEMA_COMPONENTSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableXML_SCHEMA_COMPONENTS = ((XML_SCHEMA_COMPONENTSDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike XML_NAME on XML_SCHEMARow, this getter catches the cast failure, so a DBNull
            /// cell surfaces as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string XML_NAME {
                get {
                    try {
                        return ((string)(this[this.tableXML_SCHEMA_COMPONENTS.XML_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'XML_NAME\' in table \'XML_SCHEMA_COMPONENTS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXML_SCHEMA_COMPONENTS.XML_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// COMPONENT_NAME is stored as text. A DBNull cell throws StrongTypingException on
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COMPONENT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableXML_SCHEMA_COMPONENTS.COMPONENT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COMPONENT_NAME\' in table \'XML_SCHEMA_COMPONENTS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXML_SCHEMA_COMPONENTS.COMPONENT_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// COMPONENT_TYPE is a string column. Reading a cleared cell throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COMPONENT_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableXML_SCHEMA_COMPONENTS.COMPONENT_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COMPONENT_TYPE\' in table \'XML_SCHEMA_COMPONENTS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXML_SCHEMA_COMPONENTS.COMPONENT_TYPEColumn] = value;
                }
            }
            
            /// <summary>
            /// DERIVATION reads as text and throws StrongTypingException when the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DERIVATION {
                get {
                    try {
                        return ((string)(this[this.tableXML_SCHEMA_COMPONENTS.DERIVATIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DERIVATION\' in table \'XML_SCHEMA_COMPONENTS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXML_SCHEMA_COMPONENTS.DERIVATIONColumn] = value;
                }
            }
            
            /// <summary>
            /// BASE is a string column with the same DBNull guard as the other columns in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BASE {
                get {
                    try {
                        return ((string)(this[this.tableXML_SCHEMA_COMPONENTS.BASEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BASE\' in table \'XML_SCHEMA_COMPONENTS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXML_SCHEMA_COMPONENTS.BASEColumn] = value;
                }
            }
            
            /// <summary>
            /// SCOPE is stored as text. A DBNull cell throws StrongTypingException, and any string
            /// written is stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SCOPE {
                get {
                    try {
                        return ((string)(this[this.tableXML_SCHEMA_COMPONENTS.SCOPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCOPE\' in table \'XML_SCHEMA_COMPONENTS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXML_SCHEMA_COMPONENTS.SCOPEColumn] = value;
                }
            }
        }
    }
}
