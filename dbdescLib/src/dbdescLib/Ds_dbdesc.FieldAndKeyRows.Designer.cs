using System;

namespace dbdescLib {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Ds_dbdesc : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FieldRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SCALE {
                get {
                    try {
                        return ((byte)(this[this.tableField.SCALEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCALE\' in table \'Field\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableField.SCALEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public object COLUMN_DESCRIPTION {
                get {
                    try {
                        return ((object)(this[this.tableField.COLUMN_DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COLUMN_DESCRIPTION\' in table \'Field\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableField.COLUMN_DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COLUMN_DEFAULT {
                get {
                    try {
                        return ((string)(this[this.tableField.COLUMN_DEFAULTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COLUMN_DEFAULT\' in table \'Field\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableField.COLUMN_DEFAULTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IS_NULLABLE {
                get {
                    try {
                        return ((string)(this[this.tableField.IS_NULLABLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IS_NULLABLE\' in table \'Field\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableField.IS_NULLABLEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TABLE_ID {
                get {
                    try {
                        return ((int)(this[this.tableField.TABLE_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABLE_ID\' in table \'Field\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableField.TABLE_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableRow TableRow {
                get {
                    return ((TableRow)(this.GetParentRow(this.Table.ParentRelations["TablesFields"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TablesFields"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATA_TYPENull() {
                return this.IsNull(this.tableField.DATA_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATA_TYPENull() {
                this[this.tableField.DATA_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHARACTER_MAXIMUM_LENGTHNull() {
                return this.IsNull(this.tableField.CHARACTER_MAXIMUM_LENGTHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHARACTER_MAXIMUM_LENGTHNull() {
                this[this.tableField.CHARACTER_MAXIMUM_LENGTHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPHYSICAL_LENGTHNull() {
                return this.IsNull(this.tableField.PHYSICAL_LENGTHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPHYSICAL_LENGTHNull() {
                this[this.tableField.PHYSICAL_LENGTHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPRECNull() {
                return this.IsNull(this.tableField.PRECColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPRECNull() {
                this[this.tableField.PRECColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSCALENull() {
                return this.IsNull(this.tableField.SCALEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSCALENull() {
                this[this.tableField.SCALEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOLUMN_DESCRIPTIONNull() {
                return this.IsNull(this.tableField.COLUMN_DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOLUMN_DESCRIPTIONNull() {
                this[this.tableField.COLUMN_DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOLUMN_DEFAULTNull() {
                return this.IsNull(this.tableField.COLUMN_DEFAULTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOLUMN_DEFAULTNull() {
                this[this.tableField.COLUMN_DEFAULTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIS_NULLABLENull() {
                return this.IsNull(this.tableField.IS_NULLABLEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIS_NULLABLENull() {
                this[this.tableField.IS_NULLABLEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTABLE_IDNull() {
                return this.IsNull(this.tableField.TABLE_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTABLE_IDNull() {
                this[this.tableField.TABLE_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrimaryKeyRow[] GetPrimaryKeyRows() {
                if ((this.Table.ChildRelations["FieldsPK"] == null)) {
                    return new PrimaryKeyRow[0];
                }
                else {
                    return ((PrimaryKeyRow[])(base.GetChildRows(this.Table.ChildRelations["FieldsPK"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ForeignKeyRow[] GetForeignKeyRows() {
                if ((this.Table.ChildRelations["FieldsFK"] == null)) {
                    return new ForeignKeyRow[0];
                }
                else {
                    return ((ForeignKeyRow[])(base.GetChildRows(this.Table.ChildRelations["FieldsFK"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IndexedFieldRow[] GetIndexedFieldRows() {
                if ((this.Table.ChildRelations["FieldsIX"] == null)) {
                    return new IndexedFieldRow[0];
                }
                else {
                    return ((IndexedFieldRow[])(base.GetChildRows(this.Table.ChildRelations["FieldsIX"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Field_ExtendedPropertyRow[] GetField_ExtendedPropertyRows() {
                if ((this.Table.ChildRelations["FieldsExProperties"] == null)) {
                    return new Field_ExtendedPropertyRow[0];
                }
                else {
                    return ((Field_ExtendedPropertyRow[])(base.GetChildRows(this.Table.ChildRelations["FieldsExProperties"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReferencingTableRow[] GetReferencingTableRows() {
                if ((this.Table.ChildRelations["FieldsReferencingTables"] == null)) {
                    return new ReferencingTableRow[0];
                }
                else {
                    return ((ReferencingTableRow[])(base.GetChildRows(this.Table.ChildRelations["FieldsReferencingTables"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PrimaryKeyRow : global::System.Data.DataRow {
            
            private PrimaryKeyDataTable tablePrimaryKey;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PrimaryKeyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePrimaryKey = ((PrimaryKeyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TABLE_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryKey.TABLE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABLE_NAME\' in table \'PrimaryKey\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrimaryKey.TABLE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COLUMN_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryKey.COLUMN_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COLUMN_NAME\' in table \'PrimaryKey\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrimaryKey.COLUMN_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CONSTRAINT_NAME {
                get {
                    try {
                        return ((string)(this[this.tablePrimaryKey.CONSTRAINT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONSTRAINT_NAME\' in table \'PrimaryKey\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrimaryKey.CONSTRAINT_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FieldRow FieldRowParent {
                get {
                    return ((FieldRow)(this.GetParentRow(this.Table.ParentRelations["FieldsPK"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FieldsPK"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTABLE_NAMENull() {
                return this.IsNull(this.tablePrimaryKey.TABLE_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTABLE_NAMENull() {
                this[this.tablePrimaryKey.TABLE_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOLUMN_NAMENull() {
                return this.IsNull(this.tablePrimaryKey.COLUMN_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOLUMN_NAMENull() {
                this[this.tablePrimaryKey.COLUMN_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONSTRAINT_NAMENull() {
                return this.IsNull(this.tablePrimaryKey.CONSTRAINT_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONSTRAINT_NAMENull() {
                this[this.tablePrimaryKey.CONSTRAINT_NAMEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ForeignKeyRow : global::System.Data.DataRow {
            
            private ForeignKeyDataTable tableForeignKey;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ForeignKeyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableForeignKey = ((ForeignKeyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TABLE_NAME {
                get {
                    try {
                        return ((string)(this[this.tableForeignKey.TABLE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABLE_NAME\' in table \'ForeignKey\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableForeignKey.TABLE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COLUMN_NAME {
                get {
                    try {
                        return ((string)(this[this.tableForeignKey.COLUMN_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COLUMN_NAME\' in table \'ForeignKey\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableForeignKey.COLUMN_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FK_NAME {
                get {
                    try {
                        return ((string)(this[this.tableForeignKey.FK_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FK_NAME\' in table \'ForeignKey\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableForeignKey.FK_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REFERENCE {
                get {
                    try {
                        return ((string)(this[this.tableForeignKey.REFERENCEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REFERENCE\' in table \'ForeignKey\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableForeignKey.REFERENCEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REFERENCE_TABLE {
                get {
                    try {
                        return ((string)(this[this.tableForeignKey.REFERENCE_TABLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'REFERENCE_TABLE\' in table \'ForeignKey\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableForeignKey.REFERENCE_TABLEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FK_DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableForeignKey.FK_DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FK_DESCRIPTION\' in table \'ForeignKey\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableForeignKey.FK_DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FieldRow FieldRowParent {
                get {
                    return ((FieldRow)(this.GetParentRow(this.Table.ParentRelations["FieldsFK"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FieldsFK"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTABLE_NAMENull() {
                return this.IsNull(this.tableForeignKey.TABLE_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTABLE_NAMENull() {
                this[this.tableForeignKey.TABLE_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOLUMN_NAMENull() {
                return this.IsNull(this.tableForeignKey.COLUMN_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOLUMN_NAMENull() {
                this[this.tableForeignKey.COLUMN_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFK_NAMENull() {
                return this.IsNull(this.tableForeignKey.FK_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFK_NAMENull() {
                this[this.tableForeignKey.FK_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREFERENCENull() {
                return this.IsNull(this.tableForeignKey.REFERENCEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREFERENCENull() {
                this[this.tableForeignKey.REFERENCEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREFERENCE_TABLENull() {
                return this.IsNull(this.tableForeignKey.REFERENCE_TABLEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREFERENCE_TABLENull() {
                this[this.tableForeignKey.REFERENCE_TABLEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFK_DESCRIPTIONNull() {
                return this.IsNull(this.tableForeignKey.FK_DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFK_DESCRIPTIONNull() {
                this[this.tableForeignKey.FK_DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class IndexedFieldRow : global::System.Data.DataRow {
            
            private IndexedFieldDataTable tableIndexedField;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IndexedFieldRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableIndexedField = ((IndexedFieldDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IX_NAME {
                get {
                    try {
                        return ((string)(this[this.tableIndexedField.IX_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IX_NAME\' in table \'IndexedField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndexedField.IX_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TABLE_NAME {
                get {
                    try {
                        return ((string)(this[this.tableIndexedField.TABLE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABLE_NAME\' in table \'IndexedField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndexedField.TABLE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COLUMN_NAME {
                get {
                    try {
                        return ((string)(this[this.tableIndexedField.COLUMN_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COLUMN_NAME\' in table \'IndexedField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndexedField.COLUMN_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SORT_DIRECTION {
                get {
                    try {
                        return ((string)(this[this.tableIndexedField.SORT_DIRECTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SORT_DIRECTION\' in table \'IndexedField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndexedField.SORT_DIRECTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IS_UNIQUE {
                get {
                    try {
                        return ((string)(this[this.tableIndexedField.IS_UNIQUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IS_UNIQUE\' in table \'IndexedField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndexedField.IS_UNIQUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INDEX_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableIndexedField.INDEX_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INDEX_TYPE\' in table \'IndexedField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndexedField.INDEX_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INDEX_DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableIndexedField.INDEX_DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INDEX_DESCRIPTION\' in table \'IndexedField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIndexedField.INDEX_DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FieldRow FieldRowParent {
                get {
                    return ((FieldRow)(this.GetParentRow(this.Table.ParentRelations["FieldsIX"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FieldsIX"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIX_NAMENull() {
                return this.IsNull(this.tableIndexedField.IX_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIX_NAMENull() {
                this[this.tableIndexedField.IX_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTABLE_NAMENull() {
                return this.IsNull(this.tableIndexedField.TABLE_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTABLE_NAMENull() {
                this[this.tableIndexedField.TABLE_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOLUMN_NAMENull() {
                return this.IsNull(this.tableIndexedField.COLUMN_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOLUMN_NAMENull() {
                this[this.tableIndexedField.COLUMN_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSORT_DIRECTIONNull() {
                return this.IsNull(this.tableIndexedField.SORT_DIRECTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSORT_DIRECTIONNull() {
                this[this.tableIndexedField.SORT_DIRECTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIS_UNIQUENull() {
                return this.IsNull(this.tableIndexedField.IS_UNIQUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIS_UNIQUENull() {
                this[this.tableIndexedField.IS_UNIQUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINDEX_TYPENull() {
                return this.IsNull(this.tableIndexedField.INDEX_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINDEX_TYPENull() {
                this[this.tableIndexedField.INDEX_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINDEX_DESCRIPTIONNull() {
                return this.IsNull(this.tableIndexedField.INDEX_DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINDEX_DESCRIPTIONNull() {
                this[this.tableIndexedField.INDEX_DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Field_ExtendedPropertyRow : global::System.Data.DataRow {
            
            private Field_ExtendedPropertyDataTable tableField_ExtendedProperty;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Field_ExtendedPropertyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableField_ExtendedProperty = ((Field_ExtendedPropertyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TABLE_NAME {
                get {
                    try {
                        return ((string)(this[this.tableField_ExtendedProperty.TABLE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABLE_NAME\' in table \'Field_ExtendedProperty\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableField_ExtendedProperty.TABLE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COLUMN_NAME {
                get {
                    try {
                        return ((string)(this[this.tableField_ExtendedProperty.COLUMN_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COLUMN_NAME\' in table \'Field_ExtendedProperty\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableField_ExtendedProperty.COLUMN_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NAME {
                get {
                    try {
                        return ((string)(this[this.tableField_ExtendedProperty.NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NAME\' in table \'Field_ExtendedProperty\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableField_ExtendedProperty.NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VALUE {
                get {
                    try {
                        return ((string)(this[this.tableField_ExtendedProperty.VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VALUE\' in table \'Field_ExtendedProperty\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableField_ExtendedProperty.VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FieldRow FieldRowParent {
                get {
                    return ((FieldRow)(this.GetParentRow(this.Table.ParentRelations["FieldsExProperties"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FieldsExProperties"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTABLE_NAMENull() {
                return this.IsNull(this.tableField_ExtendedProperty.TABLE_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTABLE_NAMENull() {
                this[this.tableField_ExtendedProperty.TABLE_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOLUMN_NAMENull() {
                return this.IsNull(this.tableField_ExtendedProperty.COLUMN_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOLUMN_NAMENull() {
                this[this.tableField_ExtendedProperty.COLUMN_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNAMENull() {
                return this.IsNull(this.tableField_ExtendedProperty.NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNAMENull() {
                this[this.tableField_ExtendedProperty.NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVALUENull() {
                return this.IsNull(this.tableField_ExtendedProperty.VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVALUENull() {
                this[this.tableField_ExtendedProperty.VALUEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ReferencingTableRow : global::System.Data.DataRow {
            
            private ReferencingTableDataTable tableReferencingTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReferencingTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReferencingTable = ((ReferencingTableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TABLE_NAME {
                get {
                    return ((string)(this[this.tableReferencingTable.TABLE_NAMEColumn]));
                }
                set {
                    this[this.tableReferencingTable.TABLE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COLUMN_NAME {
                get {
                    return ((string)(this[this.tableReferencingTable.COLUMN_NAMEColumn]));
                }
                set {
                    this[this.tableReferencingTable.COLUMN_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PK_NAME {
                get {
                    return ((string)(this[this.tableReferencingTable.PK_NAMEColumn]));
                }
                set {
                    this[this.tableReferencingTable.PK_NAMEColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
