namespace dbdescLib {
    
    
    public partial class Ds_dbdesc : global::System.Data.DataSet{
        
        public partial class ReferencingTableRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FK_NAME {
                get {
                    return ((string)(this[this.tableReferencingTable.FK_NAMEColumn]));
                }
                set {
                    this[this.tableReferencingTable.FK_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REFERENCING_TABLE {
                get {
                    try {
                        return ((string)(this[this.tableReferencingTable.REFERENCING_TABLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REFERENCING_TABLE\' in table \'ReferencingTable\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableReferencingTable.REFERENCING_TABLEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FieldRow FieldRowParent {
                get {
                    return ((FieldRow)(this.GetParentRow(this.Table.ParentRelations["FieldsReferencingTables"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FieldsReferencingTables"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREFERENCING_TABLENull() {
                return this.IsNull(this.tableReferencingTable.REFERENCING_TABLEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREFERENCING_TABLENull() {
                this[this.tableReferencingTable.REFERENCING_TABLEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TriggerRow : global::System.Data.DataRow {
            
            private TriggerDataTable tableTrigger;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TriggerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTrigger = ((TriggerDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TABLE_NAME {
                get {
                    try {
                        return ((string)(this[this.tableTrigger.TABLE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABLE_NAME\' in table \'Trigger\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrigger.TABLE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TRIGGER_NAME {
                get {
                    try {
                        return ((string)(this[this.tableTrigger.TRIGGER_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRIGGER_NAME\' in table \'Trigger\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrigger.TRIGGER_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CREATED_DDMMMYYYY {
                get {
                    try {
                        return ((string)(this[this.tableTrigger.CREATED_DDMMMYYYYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATED_DDMMMYYYY\' in table \'Trigger\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrigger.CREATED_DDMMMYYYYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TRIGGER_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableTrigger.TRIGGER_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRIGGER_TYPE\' in table \'Trigger\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrigger.TRIGGER_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ISACTIVE {
                get {
                    try {
                        return ((string)(this[this.tableTrigger.ISACTIVEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ISACTIVE\' in table \'Trigger\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrigger.ISACTIVEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TRIGGER_DEFINITION {
                get {
                    try {
                        return ((string)(this[this.tableTrigger.TRIGGER_DEFINITIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRIGGER_DEFINITION\' in table \'Trigger\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrigger.TRIGGER_DEFINITIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TRIGGER_DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableTrigger.TRIGGER_DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRIGGER_DESCRIPTION\' in table \'Trigger\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrigger.TRIGGER_DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableRow TableRow {
                get {
                    return ((TableRow)(this.GetParentRow(this.Table.ParentRelations["TablesTriggers"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TablesTriggers"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTABLE_NAMENull() {
                return this.IsNull(this.tableTrigger.TABLE_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTABLE_NAMENull() {
                this[this.tableTrigger.TABLE_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRIGGER_NAMENull() {
                return this.IsNull(this.tableTrigger.TRIGGER_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRIGGER_NAMENull() {
                this[this.tableTrigger.TRIGGER_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATED_DDMMMYYYYNull() {
                return this.IsNull(this.tableTrigger.CREATED_DDMMMYYYYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATED_DDMMMYYYYNull() {
                this[this.tableTrigger.CREATED_DDMMMYYYYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRIGGER_TYPENull() {
                return this.IsNull(this.tableTrigger.TRIGGER_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRIGGER_TYPENull() {
                this[this.tableTrigger.TRIGGER_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsISACTIVENull() {
                return this.IsNull(this.tableTrigger.ISACTIVEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetISACTIVENull() {
                this[this.tableTrigger.ISACTIVEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRIGGER_DEFINITIONNull() {
                return this.IsNull(this.tableTrigger.TRIGGER_DEFINITIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRIGGER_DEFINITIONNull() {
                this[this.tableTrigger.TRIGGER_DEFINITIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRIGGER_DESCRIPTIONNull() {
                return this.IsNull(this.tableTrigger.TRIGGER_DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRIGGER_DESCRIPTIONNull() {
                this[this.tableTrigger.TRIGGER_DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CheckConstraintRow : global::System.Data.DataRow {
            
            private CheckConstraintDataTable tableCheckConstraint;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CheckConstraintRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCheckConstraint = ((CheckConstraintDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CK_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCheckConstraint.CK_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CK_NAME\' in table \'CheckConstraint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCheckConstraint.CK_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TABLE_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCheckConstraint.TABLE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABLE_NAME\' in table \'CheckConstraint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCheckConstraint.TABLE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COLUMN_NAME {
                get {
                    try {
                        return ((string)(this[this.tableCheckConstraint.COLUMN_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COLUMN_NAME\' in table \'CheckConstraint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCheckConstraint.COLUMN_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CONSTR_IS_DISABLED {
                get {
                    try {
                        return ((int)(this[this.tableCheckConstraint.CONSTR_IS_DISABLEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONSTR_IS_DISABLED\' in table \'CheckConstraint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCheckConstraint.CONSTR_IS_DISABLEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CK_DEFINITION {
                get {
                    try {
                        return ((string)(this[this.tableCheckConstraint.CK_DEFINITIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CK_DEFINITION\' in table \'CheckConstraint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCheckConstraint.CK_DEFINITIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableRow TableRow {
                get {
                    return ((TableRow)(this.GetParentRow(this.Table.ParentRelations["TablesCK"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TablesCK"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCK_NAMENull() {
                return this.IsNull(this.tableCheckConstraint.CK_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCK_NAMENull() {
                this[this.tableCheckConstraint.CK_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTABLE_NAMENull() {
                return this.IsNull(this.tableCheckConstraint.TABLE_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTABLE_NAMENull() {
                this[this.tableCheckConstraint.TABLE_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOLUMN_NAMENull() {
                return this.IsNull(this.tableCheckConstraint.COLUMN_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOLUMN_NAMENull() {
                this[this.tableCheckConstraint.COLUMN_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONSTR_IS_DISABLEDNull() {
                return this.IsNull(this.tableCheckConstraint.CONSTR_IS_DISABLEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONSTR_IS_DISABLEDNull() {
                this[this.tableCheckConstraint.CONSTR_IS_DISABLEDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCK_DEFINITIONNull() {
                return this.IsNull(this.tableCheckConstraint.CK_DEFINITIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCK_DEFINITIONNull() {
                this[this.tableCheckConstraint.CK_DEFINITIONColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TABLE_DEPENDENCIESRow : global::System.Data.DataRow {

            private TABLE_DEPENDENCIESDataTable tableTABLE_DEPENDENCIES;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TABLE_DEPENDENCIESRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTABLE_DEPENDENCIES = ((TABLE_DEPENDENCIESDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TABLE_NAME {
                get {
                    return ((string)(this[this.tableTABLE_DEPENDENCIES.TABLE_NAMEColumn]));
                }
                set {
                    this[this.tableTABLE_DEPENDENCIES.TABLE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECT_NAME {
                get {
                    return ((string)(this[this.tableTABLE_DEPENDENCIES.OBJECT_NAMEColumn]));
                }
                set {
                    this[this.tableTABLE_DEPENDENCIES.OBJECT_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECT_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableTABLE_DEPENDENCIES.OBJECT_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBJECT_TYPE\' in table \'TABLE_DEPENDENCIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTABLE_DEPENDENCIES.OBJECT_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableRow TableRow {
                get {
                    return ((TableRow)(this.GetParentRow(this.Table.ParentRelations["TablesDependenciesRelation"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TablesDependenciesRelation"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBJECT_TYPENull() {
                return this.IsNull(this.tableTABLE_DEPENDENCIES.OBJECT_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBJECT_TYPENull() {
                this[this.tableTABLE_DEPENDENCIES.OBJECT_TYPEColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TABLE_PERMISSIONSRow : global::System.Data.DataRow {
            
            private TABLE_PERMISSIONSDataTable tableTABLE_PERMISSIONS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TABLE_PERMISSIONSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTABLE_PERMISSIONS = ((TABLE_PERMISSIONSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TABLE_NAME {
                get {
                    return ((string)(this[this.tableTABLE_PERMISSIONS.TABLE_NAMEColumn]));
                }
                set {
                    this[this.tableTABLE_PERMISSIONS.TABLE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string USER_NAME {
                get {
                    return ((string)(this[this.tableTABLE_PERMISSIONS.USER_NAMEColumn]));
                }
                set {
                    this[this.tableTABLE_PERMISSIONS.USER_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SELECT {
                get {
                    try {
                        return ((string)(this[this.tableTABLE_PERMISSIONS.SELECTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SELECT\' in table \'TABLE_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTABLE_PERMISSIONS.SELECTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INSERT {
                get {
                    try {
                        return ((string)(this[this.tableTABLE_PERMISSIONS.INSERTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INSERT\' in table \'TABLE_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTABLE_PERMISSIONS.INSERTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPDATE {
                get {
                    try {
                        return ((string)(this[this.tableTABLE_PERMISSIONS.UPDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPDATE\' in table \'TABLE_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTABLE_PERMISSIONS.UPDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELETE {
                get {
                    try {
                        return ((string)(this[this.tableTABLE_PERMISSIONS.DELETEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DELETE\' in table \'TABLE_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTABLE_PERMISSIONS.DELETEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXECUTE {
                get {
                    try {
                        return ((string)(this[this.tableTABLE_PERMISSIONS.EXECUTEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXECUTE\' in table \'TABLE_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTABLE_PERMISSIONS.EXECUTEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DRI {
                get {
                    try {
                        return ((string)(this[this.tableTABLE_PERMISSIONS.DRIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DRI\' in table \'TABLE_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTABLE_PERMISSIONS.DRIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableRow TableRow {
                get {
                    return ((TableRow)(this.GetParentRow(this.Table.ParentRelations["TablesPermissions"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TablesPermissions"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSELECTNull() {
                return this.IsNull(this.tableTABLE_PERMISSIONS.SELECTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSELECTNull() {
                this[this.tableTABLE_PERMISSIONS.SELECTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINSERTNull() {
                return this.IsNull(this.tableTABLE_PERMISSIONS.INSERTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINSERTNull() {
                this[this.tableTABLE_PERMISSIONS.INSERTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATENull() {
                return this.IsNull(this.tableTABLE_PERMISSIONS.UPDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATENull() {
                this[this.tableTABLE_PERMISSIONS.UPDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELETENull() {
                return this.IsNull(this.tableTABLE_PERMISSIONS.DELETEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELETENull() {
                this[this.tableTABLE_PERMISSIONS.DELETEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXECUTENull() {
                return this.IsNull(this.tableTABLE_PERMISSIONS.EXECUTEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXECUTENull() {
                this[this.tableTABLE_PERMISSIONS.EXECUTEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRINull() {
                return this.IsNull(this.tableTABLE_PERMISSIONS.DRIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRINull() {
                this[this.tableTABLE_PERMISSIONS.DRIColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TABLE_EXTENDEDPROPERTIESRow : global::System.Data.DataRow {
            
            private TABLE_EXTENDEDPROPERTIESDataTable tableTABLE_EXTENDEDPROPERTIES;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TABLE_EXTENDEDPROPERTIESRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTABLE_EXTENDEDPROPERTIES = ((TABLE_EXTENDEDPROPERTIESDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableTABLE_EXTENDEDPROPERTIES.OBJECT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBJECT_NAME\' in table \'TABLE_EXTENDEDPROPERTIES\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableTABLE_EXTENDEDPROPERTIES.OBJECT_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NAME {
                get {
                    try {
                        return ((string)(this[this.tableTABLE_EXTENDEDPROPERTIES.NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NAME\' in table \'TABLE_EXTENDEDPROPERTIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTABLE_EXTENDEDPROPERTIES.NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VALUE {
                get {
                    try {
                        return ((string)(this[this.tableTABLE_EXTENDEDPROPERTIES.VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VALUE\' in table \'TABLE_EXTENDEDPROPERTIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTABLE_EXTENDEDPROPERTIES.VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableRow TableRow {
                get {
                    return ((TableRow)(this.GetParentRow(this.Table.ParentRelations["TABLEExtendedProperties"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TABLEExtendedProperties"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBJECT_NAMENull() {
                return this.IsNull(this.tableTABLE_EXTENDEDPROPERTIES.OBJECT_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBJECT_NAMENull() {
                this[this.tableTABLE_EXTENDEDPROPERTIES.OBJECT_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNAMENull() {
                return this.IsNull(this.tableTABLE_EXTENDEDPROPERTIES.NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNAMENull() {
                this[this.tableTABLE_EXTENDEDPROPERTIES.NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVALUENull() {
                return this.IsNull(this.tableTABLE_EXTENDEDPROPERTIES.VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVALUENull() {
                this[this.tableTABLE_EXTENDEDPROPERTIES.VALUEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class USERRow : global::System.Data.DataRow {
            
            private USERDataTable tableUSER;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal USERRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUSER = ((USERDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string USER_NAME {
                get {
                    try {
                        return ((string)(this[this.tableUSER.USER_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USER_NAME\' in table \'USER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUSER.USER_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short uid {
                get {
                    try {
                        return ((short)(this[this.tableUSER.uidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uid\' in table \'USER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUSER.uidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LOGIN_NAME {
                get {
                    try {
                        return ((string)(this[this.tableUSER.LOGIN_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LOGIN_NAME\' in table \'USER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUSER.LOGIN_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CREATED {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableUSER.CREATEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATED\' in table \'USER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUSER.CREATEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CREATED_DDMMMYYYY {
                get {
                    try {
                        return ((string)(this[this.tableUSER.CREATED_DDMMMYYYYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATED_DDMMMYYYY\' in table \'USER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUSER.CREATED_DDMMMYYYYColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
