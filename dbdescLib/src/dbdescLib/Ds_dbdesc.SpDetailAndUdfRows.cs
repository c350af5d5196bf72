/*
 * Gives typed, per-column access to rows that describe stored procedures and user-defined
 * functions, along with their dependency, permission, extended-property and parameter records, all
 * held in one DataSet. Each row class keeps a reference to its owning typed table and reads and
 * writes every value through that table's column objects and the DataRow indexer, so the row
 * itself stores no data of its own. For columns that may hold DBNull, the class offers an IsXNull
 * test and a SetXNull writer, and callers are expected to test before reading. Reading a string,
 * bool or DateTime column while it is DBNull raises StrongTypingException. Child rows reach their
 * stored-procedure or function parent through parent relations looked up by name. A function row
 * reaches its child records through named child relations and returns an empty array when such a
 * relation is absent from the table.
 */
namespace dbdescLib {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Ds_dbdesc : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SP_DEPENDENCIESRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Every accessor in this row goes through tableSP_DEPENDENCIES and indexes by column
            /// object rather than by column name, so renaming a column in the table changes nothing
            /// here. SP_NAME has no DBNull guard. If the cell holds DBNull, the string cast throws
            /// InvalidCastException straight to the caller instead of StrongTypingException, so
            /// this column is expected to be filled.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SP_NAME {
                get {
                    return ((string)(this[this.tableSP_DEPENDENCIES.SP_NAMEColumn]));
                }
                set {
                    // Assignment goes through the DataRow indexer, so the table's column rules,
                    // such as data type and whether DBNull is allowed, are checked at this point.
                    // The table's column-changing events also fire before the value is stored.
                    this[this.tableSP_DEPENDENCIES.SP_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// OBJECT_NAME follows the same unguarded pattern as SP_NAME. A DBNull cell surfaces as
            /// a bare InvalidCastException, and the row offers no IsOBJECT_NAMENull test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECT_NAME {
                get {
                    return ((string)(this[this.tableSP_DEPENDENCIES.OBJECT_NAMEColumn]));
                }
                set {
                    this[this.tableSP_DEPENDENCIES.OBJECT_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// OBJECT_TYPE may legitimately be DBNull, which is why IsOBJECT_TYPENull and
            /// SetOBJECT_TYPENull exist below. For example, a dependency row loaded without a type
            /// reports true from IsOBJECT_TYPENull, and reading this property then throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECT_TYPE {
                get {
                    // Casting DBNull.Value to string throws InvalidCastException. The catch below
                    // turns that failure into a StrongTypingException naming the column and table,
                    // and keeps the original exception as the inner exception.
                    try {
                        return ((string)(this[this.tableSP_DEPENDENCIES.OBJECT_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBJECT_TYPE\' in table \'SP_DEPENDENCIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_DEPENDENCIES.OBJECT_TYPEColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates to the owning stored-procedure row through the parent relation named
            /// "SP_DEPENDENCIES". The relation is looked up by name on every access, so the string
            /// must match the name under which the relation was added to the DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SPRow SPRow {
                get {
                    // GetParentRow finds the parent whose key values equal this row's values in
                    // the relation's child columns. It returns null when no parent row with those
                    // values exists. The cast to SPRow succeeds only because the parent table
                    // holds SPRow instances.
                    return ((SPRow)(this.GetParentRow(this.Table.ParentRelations["SP_DEPENDENCIES"])));
                }
                set {
                    // SetParentRow copies the given parent's key values into this row's child
                    // columns of the relation, which re-links the row. Constraints on the relation
                    // are checked as part of that write.
                    this.SetParentRow(value, this.Table.ParentRelations["SP_DEPENDENCIES"]);
                }
            }
            
            /// <summary>
            /// IsNull checks the current value of the column against DBNull. Calling this first is
            /// the only way to read OBJECT_TYPE without risking StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBJECT_TYPENull() {
                return this.IsNull(this.tableSP_DEPENDENCIES.OBJECT_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBJECT_TYPENull() {
                // Convert.DBNull is the DBNull.Value singleton. Storing it marks the cell as null,
                // so IsOBJECT_TYPENull returns true afterwards.
                this[this.tableSP_DEPENDENCIES.OBJECT_TYPEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SP_PERMISSIONSRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed table that owns this row, cached once in the constructor. Every column
            /// accessor below depends on it instead of re-casting Table on each call.
            /// </summary>
            private SP_PERMISSIONSDataTable tableSP_PERMISSIONS;
            
            /// <summary>
            /// The constructor is internal and takes the DataRowBuilder that DataRow requires, so
            /// instances are created through the table's row factory rather than by outside code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SP_PERMISSIONSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the builder attaches this row to a table
                // that is not an SP_PERMISSIONSDataTable. After construction the field and Table
                // always refer to the same table.
                this.tableSP_PERMISSIONS = ((SP_PERMISSIONSDataTable)(this.Table));
            }
            
            /// <summary>
            /// SP_NAME is read without a DBNull guard and no IsSP_NAMENull exists, so the column is
            /// treated as always filled. A DBNull value here escapes as a plain
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SP_NAME {
                get {
                    return ((string)(this[this.tableSP_PERMISSIONS.SP_NAMEColumn]));
                }
                set {
                    this[this.tableSP_PERMISSIONS.SP_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// USER_NAME is also unguarded. Together with SP_NAME it identifies whose permission
            /// this row records for which procedure.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string USER_NAME {
                get {
                    return ((string)(this[this.tableSP_PERMISSIONS.USER_NAMEColumn]));
                }
                set {
                    this[this.tableSP_PERMISSIONS.USER_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// SELECT and the five permission columns after it (INSERT, UPDATE, DELETE, EXECUTE,
            /// DRI) share one pattern. Each is a nullable string column that throws
            /// StrongTypingException when read while DBNull, and each has a matching
            /// IsXNull/SetXNull pair further down.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SELECT {
                get {
                    try {
                        // The string cast is the step that fails on DBNull. Any other non-string
                        // value stored in the column would fail the same way and be reported with
                        // the same DBNull message.
                        return ((string)(this[this.tableSP_PERMISSIONS.SELECTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SELECT\' in table \'SP_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_PERMISSIONS.SELECTColumn] = value;
                }
            }
            
            /// <summary>
            /// INSERT is read and written exactly like SELECT. Callers should check IsINSERTNull
            /// before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INSERT {
                get {
                    try {
                        return ((string)(this[this.tableSP_PERMISSIONS.INSERTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INSERT\' in table \'SP_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_PERMISSIONS.INSERTColumn] = value;
                }
            }
            
            /// <summary>
            /// UPDATE is read and written exactly like SELECT. Callers should check IsUPDATENull
            /// before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPDATE {
                get {
                    try {
                        return ((string)(this[this.tableSP_PERMISSIONS.UPDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPDATE\' in table \'SP_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_PERMISSIONS.UPDATEColumn] = value;
                }
            }
            
            /// <summary>
            /// DELETE is read and written exactly like SELECT. Callers should check IsDELETENull
            /// before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELETE {
                get {
                    try {
                        return ((string)(this[this.tableSP_PERMISSIONS.DELETEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DELETE\' in table \'SP_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_PERMISSIONS.DELETEColumn] = value;
                }
            }
            
            /// <summary>
            /// EXECUTE is read and written exactly like SELECT. Callers should check IsEXECUTENull
            /// before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXECUTE {
                get {
                    try {
                        return ((string)(this[this.tableSP_PERMISSIONS.EXECUTEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXECUTE\' in table \'SP_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_PERMISSIONS.EXECUTEColumn] = value;
                }
            }
            
            /// <summary>
            /// DRI is read and written exactly like SELECT. Callers should check IsDRINull before
            /// reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DRI {
                get {
                    try {
                        return ((string)(this[this.tableSP_PERMISSIONS.DRIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DRI\' in table \'SP_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_PERMISSIONS.DRIColumn] = value;
                }
            }
            
            /// <summary>
            /// Links to the stored-procedure row through the relation named "SpPermissions". Its
            /// spelling differs from the "SP_DEPENDENCIES" and "SP_PARAMETERS" relations, so any
            /// rename must keep this string in step with the DataSet's relation collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SPRow SPRow {
                get {
                    // Returns null when no SPRow has key values matching this row's relation
                    // columns, for example a permission row whose SP_NAME has no procedure loaded.
                    return ((SPRow)(this.GetParentRow(this.Table.ParentRelations["SpPermissions"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SpPermissions"]);
                }
            }
            
            /// <summary>
            /// The six Is/Set pairs below all follow one pattern. IsXNull reports whether the cell
            /// holds DBNull, and SetXNull stores DBNull there. They are the only supported way to
            /// test or clear a permission column without an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSELECTNull() {
                return this.IsNull(this.tableSP_PERMISSIONS.SELECTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSELECTNull() {
                // Writing DBNull goes through the same indexer as a normal assignment, so it fails
                // if the column disallows DBNull.
                this[this.tableSP_PERMISSIONS.SELECTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINSERTNull() {
                return this.IsNull(this.tableSP_PERMISSIONS.INSERTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINSERTNull() {
                this[this.tableSP_PERMISSIONS.INSERTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATENull() {
                return this.IsNull(this.tableSP_PERMISSIONS.UPDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATENull() {
                this[this.tableSP_PERMISSIONS.UPDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELETENull() {
                return this.IsNull(this.tableSP_PERMISSIONS.DELETEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELETENull() {
                this[this.tableSP_PERMISSIONS.DELETEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXECUTENull() {
                return this.IsNull(this.tableSP_PERMISSIONS.EXECUTEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXECUTENull() {
                this[this.tableSP_PERMISSIONS.EXECUTEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRINull() {
                return this.IsNull(this.tableSP_PERMISSIONS.DRIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRINull() {
                this[this.tableSP_PERMISSIONS.DRIColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SP_EXTENDEDPROPERTIESRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed table that owns this extended-property row, set once by the constructor below
            /// and used by every accessor.
            /// </summary>
            private SP_EXTENDEDPROPERTIESDataTable tableSP_EXTENDEDPROPERTIES;
            
            /// <summary>
            /// Rows are built only by the owning table through DataRowBuilder. The cast in the body
            /// fails if the builder supplies a table of another type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SP_EXTENDEDPROPERTIESRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSP_EXTENDEDPROPERTIES = ((SP_EXTENDEDPROPERTIESDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike OBJECT_NAME in the dependency and parameter rows, this OBJECT_NAME is guarded
            /// and has an IsOBJECT_NAMENull test. In this table it may be DBNull, and a read in
            /// that state raises StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableSP_EXTENDEDPROPERTIES.OBJECT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The exception message names column and table so the failing cell can be
                        // found. The caught InvalidCastException is passed on as the inner
                        // exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'OBJECT_NAME\' in table \'SP_EXTENDEDPROPERTIES\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableSP_EXTENDEDPROPERTIES.OBJECT_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// NAME is nullable and guarded in the same way. Check IsNAMENull before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NAME {
                get {
                    try {
                        return ((string)(this[this.tableSP_EXTENDEDPROPERTIES.NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NAME\' in table \'SP_EXTENDEDPROPERTIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_EXTENDEDPROPERTIES.NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// VALUE is read as a string. Any non-string content in the cell fails the cast and is
            /// reported as DBNull through StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VALUE {
                get {
                    try {
                        return ((string)(this[this.tableSP_EXTENDEDPROPERTIES.VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VALUE\' in table \'SP_EXTENDEDPROPERTIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_EXTENDEDPROPERTIES.VALUEColumn] = value;
                }
            }
            
            /// <summary>
            /// Reaches the owning procedure row through the relation named "SPExtendedProperties".
            /// The name is looked up on every access and must match the DataSet's relation exactly
            /// as added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SPRow SPRow {
                get {
                    // Yields null when the relation's child columns hold values that match no
                    // SPRow, which can include the case where those columns are DBNull.
                    return ((SPRow)(this.GetParentRow(this.Table.ParentRelations["SPExtendedProperties"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["SPExtendedProperties"]);
                }
            }
            
            /// <summary>
            /// Returns true when OBJECT_NAME holds DBNull. This is the check to make before reading
            /// the property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBJECT_NAMENull() {
                return this.IsNull(this.tableSP_EXTENDEDPROPERTIES.OBJECT_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBJECT_NAMENull() {
                // After this call IsOBJECT_NAMENull returns true, and reading OBJECT_NAME throws
                // until a string is assigned again.
                this[this.tableSP_EXTENDEDPROPERTIES.OBJECT_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNAMENull() {
                // Reports whether NAME holds DBNull.
                return this.IsNull(this.tableSP_EXTENDEDPROPERTIES.NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNAMENull() {
                this[this.tableSP_EXTENDEDPROPERTIES.NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVALUENull() {
                // Reports whether VALUE holds DBNull. For example, a property row loaded with a
                // name but no value gives true here and false from IsNAMENull.
                return this.IsNull(this.tableSP_EXTENDEDPROPERTIES.VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVALUENull() {
                this[this.tableSP_EXTENDEDPROPERTIES.VALUEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SP_PARAMETERSRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed table that owns this parameter row, cached by the constructor and used by
            /// every accessor.
            /// </summary>
            private SP_PARAMETERSDataTable tableSP_PARAMETERS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SP_PARAMETERSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast ties the row to SP_PARAMETERSDataTable. A builder for any other table
                // type throws InvalidCastException here.
                this.tableSP_PARAMETERS = ((SP_PARAMETERSDataTable)(this.Table));
            }
            
            /// <summary>
            /// OBJECT_NAME is unguarded in this table, so it is expected to be filled for every
            /// parameter row. DBNull surfaces as InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECT_NAME {
                get {
                    return ((string)(this[this.tableSP_PARAMETERS.OBJECT_NAMEColumn]));
                }
                set {
                    this[this.tableSP_PARAMETERS.OBJECT_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// PARAMETER_NAME is nullable. A row can exist without a parameter name, and reading it
            /// in that state throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PARAMETER_NAME {
                get {
                    try {
                        return ((string)(this[this.tableSP_PARAMETERS.PARAMETER_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PARAMETER_NAME\' in table \'SP_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_PARAMETERS.PARAMETER_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// DATA_TYPE is held as text, not as a type object. Callers compare or display the
            /// string as stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DATA_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableSP_PARAMETERS.DATA_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATA_TYPE\' in table \'SP_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_PARAMETERS.DATA_TYPEColumn] = value;
                }
            }
            
            /// <summary>
            /// PARAMETER_MODE is a nullable string. Check IsPARAMETER_MODENull before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PARAMETER_MODE {
                get {
                    try {
                        return ((string)(this[this.tableSP_PARAMETERS.PARAMETER_MODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PARAMETER_MODE\' in table \'SP_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_PARAMETERS.PARAMETER_MODEColumn] = value;
                }
            }
            
            /// <summary>
            /// LENGTH is exposed as a string, so callers that need a number must parse it
            /// themselves. A DBNull cell throws StrongTypingException rather than returning zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LENGTH {
                get {
                    try {
                        return ((string)(this[this.tableSP_PARAMETERS.LENGTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LENGTH\' in table \'SP_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_PARAMETERS.LENGTHColumn] = value;
                }
            }
            
            /// <summary>
            /// PARAM_DESCRIPTION is nullable. An undocumented parameter reports true from
            /// IsPARAM_DESCRIPTIONNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PARAM_DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableSP_PARAMETERS.PARAM_DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PARAM_DESCRIPTION\' in table \'SP_PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_PARAMETERS.PARAM_DESCRIPTIONColumn] = value;
                }
            }
            
            /// <summary>
            /// Links the parameter to its stored-procedure row through the relation named
            /// "SP_PARAMETERS". GetParentRow returns null when no SPRow matches the relation's key
            /// values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SPRow SPRow {
                get {
                    return ((SPRow)(this.GetParentRow(this.Table.ParentRelations["SP_PARAMETERS"])));
                }
                set {
                    // Assigning a parent copies that SPRow's key values into this row's relation
                    // columns. Those are the values GetParentRow matches on later.
                    this.SetParentRow(value, this.Table.ParentRelations["SP_PARAMETERS"]);
                }
            }
            
            /// <summary>
            /// The five Is/Set pairs below cover every nullable parameter column. OBJECT_NAME has
            /// no pair because it is read unguarded.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARAMETER_NAMENull() {
                return this.IsNull(this.tableSP_PARAMETERS.PARAMETER_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARAMETER_NAMENull() {
                this[this.tableSP_PARAMETERS.PARAMETER_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATA_TYPENull() {
                return this.IsNull(this.tableSP_PARAMETERS.DATA_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATA_TYPENull() {
                this[this.tableSP_PARAMETERS.DATA_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARAMETER_MODENull() {
                return this.IsNull(this.tableSP_PARAMETERS.PARAMETER_MODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARAMETER_MODENull() {
                this[this.tableSP_PARAMETERS.PARAMETER_MODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLENGTHNull() {
                return this.IsNull(this.tableSP_PARAMETERS.LENGTHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLENGTHNull() {
                this[this.tableSP_PARAMETERS.LENGTHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPARAM_DESCRIPTIONNull() {
                return this.IsNull(this.tableSP_PARAMETERS.PARAM_DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPARAM_DESCRIPTIONNull() {
                this[this.tableSP_PARAMETERS.PARAM_DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UDFRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed table that owns this function row. It is set in the constructor and used both
            /// for column access and, through Table, for the child relation lookups at the end of
            /// the class.
            /// </summary>
            private UDFDataTable tableUDF;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UDFRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast fails with InvalidCastException if this row is built for a table other
                // than UDFDataTable.
                this.tableUDF = ((UDFDataTable)(this.Table));
            }
            
            /// <summary>
            /// UDF_NAME is unguarded, with no IsUDF_NAMENull. DBNull here throws
            /// InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UDF_NAME {
                get {
                    return ((string)(this[this.tableUDF.UDF_NAMEColumn]));
                }
                set {
                    this[this.tableUDF.UDF_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// UDF_DESCRIPTION is typed as object, and the getter returns the raw cell without
            /// casting. A DBNull cell therefore comes back as DBNull.Value instead of raising an
            /// exception, so callers must test IsUDF_DESCRIPTIONNull or check the value's type
            /// before using it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public object UDF_DESCRIPTION {
                get {
                    try {
                        return this[this.tableUDF.UDF_DESCRIPTIONColumn];
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UDF_DESCRIPTION\' in table \'UDF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF.UDF_DESCRIPTIONColumn] = value;
                }
            }
            
            /// <summary>
            /// encrypted is a value type, so a null cell cannot be returned as false. Unboxing
            /// DBNull to bool throws, which the catch reports as StrongTypingException, so callers
            /// check IsencryptedNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool encrypted {
                get {
                    try {
                        return ((bool)(this[this.tableUDF.encryptedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'encrypted\' in table \'UDF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF.encryptedColumn] = value;
                }
            }
            
            /// <summary>
            /// CREATED unboxes the cell to DateTime. DBNull cannot be represented as a DateTime, so
            /// it throws StrongTypingException; check IsCREATEDNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CREATED {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableUDF.CREATEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATED\' in table \'UDF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF.CREATEDColumn] = value;
                }
            }
            
            /// <summary>
            /// LAST_ALTERED behaves like CREATED, as a non-nullable DateTime read that throws on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LAST_ALTERED {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableUDF.LAST_ALTEREDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LAST_ALTERED\' in table \'UDF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF.LAST_ALTEREDColumn] = value;
                }
            }
            
            /// <summary>
            /// CREATED_DDMMMYYYY is a separate string column, not computed from CREATED. Assigning
            /// CREATED through this row leaves it unchanged, so the two only agree if whoever fills
            /// the table sets both.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CREATED_DDMMMYYYY {
                get {
                    try {
                        return ((string)(this[this.tableUDF.CREATED_DDMMMYYYYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATED_DDMMMYYYY\' in table \'UDF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF.CREATED_DDMMMYYYYColumn] = value;
                }
            }
            
            /// <summary>
            /// LAST_ALTERED_DDMMMYYYY is likewise an independent string column. Nothing in this row
            /// keeps it in step with LAST_ALTERED.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LAST_ALTERED_DDMMMYYYY {
                get {
                    try {
                        return ((string)(this[this.tableUDF.LAST_ALTERED_DDMMMYYYYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LAST_ALTERED_DDMMMYYYY\' in table \'UDF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF.LAST_ALTERED_DDMMMYYYYColumn] = value;
                }
            }
            
            /// <summary>
            /// UDF_DEFINITION is a nullable string. Check IsUDF_DEFINITIONNull before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UDF_DEFINITION {
                get {
                    try {
                        return ((string)(this[this.tableUDF.UDF_DEFINITIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UDF_DEFINITION\' in table \'UDF\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF.UDF_DEFINITIONColumn] = value;
                }
            }
            
            /// <summary>
            /// This is the reliable test for a missing description, because the UDF_DESCRIPTION
            /// getter hands back DBNull.Value instead of throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUDF_DESCRIPTIONNull() {
                return this.IsNull(this.tableUDF.UDF_DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUDF_DESCRIPTIONNull() {
                this[this.tableUDF.UDF_DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether encrypted holds DBNull. Only when this returns false can the
            /// encrypted property be read safely as true or false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsencryptedNull() {
                return this.IsNull(this.tableUDF.encryptedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetencryptedNull() {
                this[this.tableUDF.encryptedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether CREATED holds DBNull. Check it before reading CREATED, which cannot
            /// return a null DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATEDNull() {
                return this.IsNull(this.tableUDF.CREATEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATEDNull() {
                this[this.tableUDF.CREATEDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLAST_ALTEREDNull() {
                return this.IsNull(this.tableUDF.LAST_ALTEREDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLAST_ALTEREDNull() {
                this[this.tableUDF.LAST_ALTEREDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether CREATED_DDMMMYYYY holds DBNull. This is independent of
            /// IsCREATEDNull, because the text and DateTime columns are filled separately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATED_DDMMMYYYYNull() {
                return this.IsNull(this.tableUDF.CREATED_DDMMMYYYYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATED_DDMMMYYYYNull() {
                this[this.tableUDF.CREATED_DDMMMYYYYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLAST_ALTERED_DDMMMYYYYNull() {
                return this.IsNull(this.tableUDF.LAST_ALTERED_DDMMMYYYYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLAST_ALTERED_DDMMMYYYYNull() {
                this[this.tableUDF.LAST_ALTERED_DDMMMYYYYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUDF_DEFINITIONNull() {
                return this.IsNull(this.tableUDF.UDF_DEFINITIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUDF_DEFINITIONNull() {
                this[this.tableUDF.UDF_DEFINITIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the dependency rows linked to this function through the child relation named
            /// "UDF_DEPENDENCIES". UDF_DEPENDENCIESRow.UDFRow navigates the same relation in the
            /// opposite direction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UDF_DEPENDENCIESRow[] GetUDF_DEPENDENCIESRows() {
                // The DataRelationCollection indexer returns null for an unknown name. Checking it
                // first means a missing relation yields an empty array rather than an error, so
                // callers can loop over the result without a null test.
                if ((this.Table.ChildRelations["UDF_DEPENDENCIES"] == null)) {
                    return new UDF_DEPENDENCIESRow[0];
                }
                else {
                    // GetChildRows returns every child whose relation columns equal this row's key
                    // values. The result is empty when none match; for example, a function with
                    // three dependency rows gives length 3. The array cast works only when the
                    // child table produces arrays of UDF_DEPENDENCIESRow.
                    return ((UDF_DEPENDENCIESRow[])(base.GetChildRows(this.Table.ChildRelations["UDF_DEPENDENCIES"])));
                }
            }
            
            /// <summary>
            /// Returns the permission rows linked through the child relation "UDFPermissions". When
            /// that relation is missing from the table, the result is a zero-length array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UDF_PERMISSIONSRow[] GetUDF_PERMISSIONSRows() {
                if ((this.Table.ChildRelations["UDFPermissions"] == null)) {
                    return new UDF_PERMISSIONSRow[0];
                }
                else {
                    return ((UDF_PERMISSIONSRow[])(base.GetChildRows(this.Table.ChildRelations["UDFPermissions"])));
                }
            }
            
            /// <summary>
            /// Returns the extended-property rows linked through "UDFExtendedProperties". It
            /// follows the same empty-array rule when the relation is missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UDF_EXTENDEDPROPERTIESRow[] GetUDF_EXTENDEDPROPERTIESRows() {
                if ((this.Table.ChildRelations["UDFExtendedProperties"] == null)) {
                    return new UDF_EXTENDEDPROPERTIESRow[0];
                }
                else {
                    return ((UDF_EXTENDEDPROPERTIESRow[])(base.GetChildRows(this.Table.ChildRelations["UDFExtendedProperties"])));
                }
            }
            
            /// <summary>
            /// Returns the parameter rows linked through "UDF_PARAMETERS". An absent relation or a
            /// function without parameters both yield a zero-length array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UDF_PARAMETERSRow[] GetUDF_PARAMETERSRows() {
                if ((this.Table.ChildRelations["UDF_PARAMETERS"] == null)) {
                    return new UDF_PARAMETERSRow[0];
                }
                else {
                    return ((UDF_PARAMETERSRow[])(base.GetChildRows(this.Table.ChildRelations["UDF_PARAMETERS"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UDF_DEPENDENCIESRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed table that owns this function-dependency row, set in the constructor and used
            /// by every accessor.
            /// </summary>
            private UDF_DEPENDENCIESDataTable tableUDF_DEPENDENCIES;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UDF_DEPENDENCIESRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast ties the row to UDF_DEPENDENCIESDataTable. A builder for any other
                // table type throws InvalidCastException here.
                this.tableUDF_DEPENDENCIES = ((UDF_DEPENDENCIESDataTable)(this.Table));
            }
            
            /// <summary>
            /// UDF_NAME and OBJECT_NAME are both unguarded. A dependency row needs both filled, or
            /// reading them throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UDF_NAME {
                get {
                    return ((string)(this[this.tableUDF_DEPENDENCIES.UDF_NAMEColumn]));
                }
                set {
                    this[this.tableUDF_DEPENDENCIES.UDF_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECT_NAME {
                get {
                    return ((string)(this[this.tableUDF_DEPENDENCIES.OBJECT_NAMEColumn]));
                }
                set {
                    this[this.tableUDF_DEPENDENCIES.OBJECT_NAMEColumn] = value;
                }
            }
            
            /// <summary>
            /// OBJECT_TYPE is the only nullable column in this row. Reading it while DBNull raises
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECT_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableUDF_DEPENDENCIES.OBJECT_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBJECT_TYPE\' in table \'UDF_DEPENDENCIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUDF_DEPENDENCIES.OBJECT_TYPEColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates to the owning function row through the parent relation "UDF_DEPENDENCIES".
            /// This is the same relation UDFRow.GetUDF_DEPENDENCIESRows reads from the parent side.
            /// It returns null when no UDFRow matches this row's relation columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UDFRow UDFRow {
                get {
                    return ((UDFRow)(this.GetParentRow(this.Table.ParentRelations["UDF_DEPENDENCIES"])));
                }
                set {
                    // Setting a parent writes that UDFRow's key values into this row's relation
                    // columns. Afterwards the row shows up in that parent's
                    // GetUDF_DEPENDENCIESRows result.
                    this.SetParentRow(value, this.Table.ParentRelations["UDF_DEPENDENCIES"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBJECT_TYPENull() {
                // Check this before reading OBJECT_TYPE to avoid StrongTypingException.
                return this.IsNull(this.tableUDF_DEPENDENCIES.OBJECT_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBJECT_TYPENull() {
                this[this.tableUDF_DEPENDENCIES.OBJECT_TYPEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UDF_PERMISSIONSRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed table that owns this function-permission row, set in the constructor below.
            /// </summary>
            private UDF_PERMISSIONSDataTable tableUDF_PERMISSIONS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UDF_PERMISSIONSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The constructor caches the table by casting Table. A builder for any other table
                // type makes the cast throw InvalidCastException.
                this.tableUDF_PERMISSIONS = ((UDF_PERMISSIONSDataTable)(this.Table));
            }
            
            /// <summary>
            /// UDF_NAME is read without a DBNull guard, so a DBNull cell throws
            /// InvalidCastException to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UDF_NAME {
                get {
                    return ((string)(this[this.tableUDF_PERMISSIONS.UDF_NAMEColumn]));
                }
                set {
                    this[this.tableUDF_PERMISSIONS.UDF_NAMEColumn] = value;
                }
            }
        }
    }
}
