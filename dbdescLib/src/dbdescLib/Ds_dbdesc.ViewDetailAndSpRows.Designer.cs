namespace dbdescLib {
    
    
    public partial class Ds_dbdesc : global::System.Data.DataSet {
        #region Extra Definitions
        #region DataRow Class
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class VIEW_DEPENDENCIESRow : global::System.Data.DataRow {
            
            private VIEW_DEPENDENCIESDataTable tableVIEW_DEPENDENCIES;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VIEW_DEPENDENCIESRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVIEW_DEPENDENCIES = ((VIEW_DEPENDENCIESDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VIEW_NAME {
                get {
                    return ((string)(this[this.tableVIEW_DEPENDENCIES.VIEW_NAMEColumn]));
                }
                set {
                    this[this.tableVIEW_DEPENDENCIES.VIEW_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECT_NAME {
                get {
                    return ((string)(this[this.tableVIEW_DEPENDENCIES.OBJECT_NAMEColumn]));
                }
                set {
                    this[this.tableVIEW_DEPENDENCIES.OBJECT_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECT_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_DEPENDENCIES.OBJECT_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBJECT_TYPE\' in table \'VIEW_DEPENDENCIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVIEW_DEPENDENCIES.OBJECT_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ViewRow ViewRow {
                get {
                    return ((ViewRow)(this.GetParentRow(this.Table.ParentRelations["VIEW_DEPENDENCIES"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["VIEW_DEPENDENCIES"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBJECT_TYPENull() {
                return this.IsNull(this.tableVIEW_DEPENDENCIES.OBJECT_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBJECT_TYPENull() {
                this[this.tableVIEW_DEPENDENCIES.OBJECT_TYPEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class VIEW_PERMISSIONSRow : global::System.Data.DataRow {
            
            private VIEW_PERMISSIONSDataTable tableVIEW_PERMISSIONS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VIEW_PERMISSIONSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVIEW_PERMISSIONS = ((VIEW_PERMISSIONSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VIEW_NAME {
                get {
                    return ((string)(this[this.tableVIEW_PERMISSIONS.VIEW_NAMEColumn]));
                }
                set {
                    this[this.tableVIEW_PERMISSIONS.VIEW_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string USER_NAME {
                get {
                    return ((string)(this[this.tableVIEW_PERMISSIONS.USER_NAMEColumn]));
                }
                set {
                    this[this.tableVIEW_PERMISSIONS.USER_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SELECT {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_PERMISSIONS.SELECTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SELECT\' in table \'VIEW_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVIEW_PERMISSIONS.SELECTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INSERT {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_PERMISSIONS.INSERTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INSERT\' in table \'VIEW_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVIEW_PERMISSIONS.INSERTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPDATE {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_PERMISSIONS.UPDATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UPDATE\' in table \'VIEW_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVIEW_PERMISSIONS.UPDATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELETE {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_PERMISSIONS.DELETEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DELETE\' in table \'VIEW_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVIEW_PERMISSIONS.DELETEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXECUTE {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_PERMISSIONS.EXECUTEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXECUTE\' in table \'VIEW_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVIEW_PERMISSIONS.EXECUTEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DRI {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_PERMISSIONS.DRIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DRI\' in table \'VIEW_PERMISSIONS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVIEW_PERMISSIONS.DRIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ViewRow ViewRow {
                get {
                    return ((ViewRow)(this.GetParentRow(this.Table.ParentRelations["ViewPermissions"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ViewPermissions"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSELECTNull() {
                return this.IsNull(this.tableVIEW_PERMISSIONS.SELECTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSELECTNull() {
                this[this.tableVIEW_PERMISSIONS.SELECTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINSERTNull() {
                return this.IsNull(this.tableVIEW_PERMISSIONS.INSERTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINSERTNull() {
                this[this.tableVIEW_PERMISSIONS.INSERTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATENull() {
                return this.IsNull(this.tableVIEW_PERMISSIONS.UPDATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATENull() {
                this[this.tableVIEW_PERMISSIONS.UPDATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELETENull() {
                return this.IsNull(this.tableVIEW_PERMISSIONS.DELETEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELETENull() {
                this[this.tableVIEW_PERMISSIONS.DELETEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXECUTENull() {
                return this.IsNull(this.tableVIEW_PERMISSIONS.EXECUTEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXECUTENull() {
                this[this.tableVIEW_PERMISSIONS.EXECUTEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDRINull() {
                return this.IsNull(this.tableVIEW_PERMISSIONS.DRIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDRINull() {
                this[this.tableVIEW_PERMISSIONS.DRIColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class VIEW_EXTENDEDPROPERTIESRow : global::System.Data.DataRow {
            
            private VIEW_EXTENDEDPROPERTIESDataTable tableVIEW_EXTENDEDPROPERTIES;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VIEW_EXTENDEDPROPERTIESRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVIEW_EXTENDEDPROPERTIES = ((VIEW_EXTENDEDPROPERTIESDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECT_NAME {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_EXTENDEDPROPERTIES.OBJECT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBJECT_NAME\' in table \'VIEW_EXTENDEDPROPERTIES\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableVIEW_EXTENDEDPROPERTIES.OBJECT_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NAME {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_EXTENDEDPROPERTIES.NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NAME\' in table \'VIEW_EXTENDEDPROPERTIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVIEW_EXTENDEDPROPERTIES.NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VALUE {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_EXTENDEDPROPERTIES.VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VALUE\' in table \'VIEW_EXTENDEDPROPERTIES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVIEW_EXTENDEDPROPERTIES.VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ViewRow ViewRow {
                get {
                    return ((ViewRow)(this.GetParentRow(this.Table.ParentRelations["VIEWExtendedProperties"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["VIEWExtendedProperties"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBJECT_NAMENull() {
                return this.IsNull(this.tableVIEW_EXTENDEDPROPERTIES.OBJECT_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBJECT_NAMENull() {
                this[this.tableVIEW_EXTENDEDPROPERTIES.OBJECT_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNAMENull() {
                return this.IsNull(this.tableVIEW_EXTENDEDPROPERTIES.NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNAMENull() {
                this[this.tableVIEW_EXTENDEDPROPERTIES.NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVALUENull() {
                return this.IsNull(this.tableVIEW_EXTENDEDPROPERTIES.VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVALUENull() {
                this[this.tableVIEW_EXTENDEDPROPERTIES.VALUEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class VIEW_TRIGGERSRow : global::System.Data.DataRow {
            
            private VIEW_TRIGGERSDataTable tableVIEW_TRIGGERS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VIEW_TRIGGERSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVIEW_TRIGGERS = ((VIEW_TRIGGERSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VIEW_NAME {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_TRIGGERS.VIEW_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VIEW_NAME\' in table \'VIEW_TRIGGERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVIEW_TRIGGERS.VIEW_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TRIGGER_NAME {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_TRIGGERS.TRIGGER_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRIGGER_NAME\' in table \'VIEW_TRIGGERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVIEW_TRIGGERS.TRIGGER_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CREATED_DDMMMYYYY {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_TRIGGERS.CREATED_DDMMMYYYYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATED_DDMMMYYYY\' in table \'VIEW_TRIGGERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVIEW_TRIGGERS.CREATED_DDMMMYYYYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TRIGGER_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_TRIGGERS.TRIGGER_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRIGGER_TYPE\' in table \'VIEW_TRIGGERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVIEW_TRIGGERS.TRIGGER_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ISACTIVE {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_TRIGGERS.ISACTIVEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ISACTIVE\' in table \'VIEW_TRIGGERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVIEW_TRIGGERS.ISACTIVEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TRIGGER_DEFINITION {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_TRIGGERS.TRIGGER_DEFINITIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRIGGER_DEFINITION\' in table \'VIEW_TRIGGERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVIEW_TRIGGERS.TRIGGER_DEFINITIONColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TRIGGER_DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableVIEW_TRIGGERS.TRIGGER_DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRIGGER_DESCRIPTION\' in table \'VIEW_TRIGGERS\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableVIEW_TRIGGERS.TRIGGER_DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ViewRow ViewRow {
                get {
                    return ((ViewRow)(this.GetParentRow(this.Table.ParentRelations["VIEW_TRIGGERS"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["VIEW_TRIGGERS"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVIEW_NAMENull() {
                return this.IsNull(this.tableVIEW_TRIGGERS.VIEW_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVIEW_NAMENull() {
                this[this.tableVIEW_TRIGGERS.VIEW_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRIGGER_NAMENull() {
                return this.IsNull(this.tableVIEW_TRIGGERS.TRIGGER_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRIGGER_NAMENull() {
                this[this.tableVIEW_TRIGGERS.TRIGGER_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATED_DDMMMYYYYNull() {
                return this.IsNull(this.tableVIEW_TRIGGERS.CREATED_DDMMMYYYYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATED_DDMMMYYYYNull() {
                this[this.tableVIEW_TRIGGERS.CREATED_DDMMMYYYYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRIGGER_TYPENull() {
                return this.IsNull(this.tableVIEW_TRIGGERS.TRIGGER_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRIGGER_TYPENull() {
                this[this.tableVIEW_TRIGGERS.TRIGGER_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsISACTIVENull() {
                return this.IsNull(this.tableVIEW_TRIGGERS.ISACTIVEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetISACTIVENull() {
                this[this.tableVIEW_TRIGGERS.ISACTIVEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRIGGER_DEFINITIONNull() {
                return this.IsNull(this.tableVIEW_TRIGGERS.TRIGGER_DEFINITIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRIGGER_DEFINITIONNull() {
                this[this.tableVIEW_TRIGGERS.TRIGGER_DEFINITIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRIGGER_DESCRIPTIONNull() {
                return this.IsNull(this.tableVIEW_TRIGGERS.TRIGGER_DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRIGGER_DESCRIPTIONNull() {
                this[this.tableVIEW_TRIGGERS.TRIGGER_DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SPRow : global::System.Data.DataRow {
            
            private SPDataTable tableSP;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SPRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSP = ((SPDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SP_NAME {
                get {
                    return ((string)(this[this.tableSP.SP_NAMEColumn]));
                }
                set {
                    this[this.tableSP.SP_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public object SP_DESCRIPTION {
                get {
                    try {
                        return ((object)(this[this.tableSP.SP_DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SP_DESCRIPTION\' in table \'SP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP.SP_DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool encrypted {
                get {
                    try {
                        return ((bool)(this[this.tableSP.encryptedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'encrypted\' in table \'SP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP.encryptedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CREATED {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSP.CREATEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATED\' in table \'SP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP.CREATEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LAST_ALTERED {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSP.LAST_ALTEREDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LAST_ALTERED\' in table \'SP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP.LAST_ALTEREDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CREATED_DDMMMYYYY {
                get {
                    try {
                        return ((string)(this[this.tableSP.CREATED_DDMMMYYYYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATED_DDMMMYYYY\' in table \'SP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP.CREATED_DDMMMYYYYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LAST_ALTERED_DDMMMYYYY {
                get {
                    try {
                        return ((string)(this[this.tableSP.LAST_ALTERED_DDMMMYYYYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LAST_ALTERED_DDMMMYYYY\' in table \'SP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP.LAST_ALTERED_DDMMMYYYYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SP_DEFINITION {
                get {
                    try {
                        return ((string)(this[this.tableSP.SP_DEFINITIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SP_DEFINITION\' in table \'SP\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP.SP_DEFINITIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSP_DESCRIPTIONNull() {
                return this.IsNull(this.tableSP.SP_DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSP_DESCRIPTIONNull() {
                this[this.tableSP.SP_DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsencryptedNull() {
                return this.IsNull(this.tableSP.encryptedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetencryptedNull() {
                this[this.tableSP.encryptedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATEDNull() {
                return this.IsNull(this.tableSP.CREATEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATEDNull() {
                this[this.tableSP.CREATEDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLAST_ALTEREDNull() {
                return this.IsNull(this.tableSP.LAST_ALTEREDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLAST_ALTEREDNull() {
                this[this.tableSP.LAST_ALTEREDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATED_DDMMMYYYYNull() {
                return this.IsNull(this.tableSP.CREATED_DDMMMYYYYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATED_DDMMMYYYYNull() {
                this[this.tableSP.CREATED_DDMMMYYYYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLAST_ALTERED_DDMMMYYYYNull() {
                return this.IsNull(this.tableSP.LAST_ALTERED_DDMMMYYYYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLAST_ALTERED_DDMMMYYYYNull() {
                this[this.tableSP.LAST_ALTERED_DDMMMYYYYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSP_DEFINITIONNull() {
                return this.IsNull(this.tableSP.SP_DEFINITIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSP_DEFINITIONNull() {
                this[this.tableSP.SP_DEFINITIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SP_DEPENDENCIESRow[] GetSP_DEPENDENCIESRows() {
                if ((this.Table.ChildRelations["SP_DEPENDENCIES"] == null)) {
                    return new SP_DEPENDENCIESRow[0];
                }
                else {
                    return ((SP_DEPENDENCIESRow[])(base.GetChildRows(this.Table.ChildRelations["SP_DEPENDENCIES"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SP_PERMISSIONSRow[] GetSP_PERMISSIONSRows() {
                if ((this.Table.ChildRelations["SpPermissions"] == null)) {
                    return new SP_PERMISSIONSRow[0];
                }
                else {
                    return ((SP_PERMISSIONSRow[])(base.GetChildRows(this.Table.ChildRelations["SpPermissions"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SP_EXTENDEDPROPERTIESRow[] GetSP_EXTENDEDPROPERTIESRows() {
                if ((this.Table.ChildRelations["SPExtendedProperties"] == null)) {
                    return new SP_EXTENDEDPROPERTIESRow[0];
                }
                else {
                    return ((SP_EXTENDEDPROPERTIESRow[])(base.GetChildRows(this.Table.ChildRelations["SPExtendedProperties"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SP_PARAMETERSRow[] GetSP_PARAMETERSRows() {
                if ((this.Table.ChildRelations["SP_PARAMETERS"] == null)) {
                    return new SP_PARAMETERSRow[0];
                }
                else {
                    return ((SP_PARAMETERSRow[])(base.GetChildRows(this.Table.ChildRelations["SP_PARAMETERS"])));
                }
            }
        }
        #endregion DataRow Class
        
        #region SP_DEPENDENCIESRow Class
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SP_DEPENDENCIESRow : global::System.Data.DataRow {
            
            private SP_DEPENDENCIESDataTable tableSP_DEPENDENCIES;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SP_DEPENDENCIESRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSP_DEPENDENCIES = ((SP_DEPENDENCIESDataTable)(this.Table));
            }                
        }
        #endregion SP_DEPENDENCIESRow Class
        #endregion Extra Definitions
    }
}

#pragma warning restore 1591
