namespace dbdescLib {
    using System;

    public partial class Ds_dbdesc : global::System.Data.DataSet {

        public partial class ASSEMBLY_MODULEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public event ASSEMBLY_MODULERowChangeEventHandler ASSEMBLY_MODULERowDeleting {
                add {
                    this.rowDeletingHandler = ((ASSEMBLY_MODULERowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                remove {
                    this.rowDeletingHandler = ((ASSEMBLY_MODULERowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }

            public event ASSEMBLY_MODULERowChangeEventHandler ASSEMBLY_MODULERowDeleted {
                add {
                    this.rowDeletedHandler = ((ASSEMBLY_MODULERowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                remove {
                    this.rowDeletedHandler = ((ASSEMBLY_MODULERowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddASSEMBLY_MODULERow(ASSEMBLY_MODULERow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSEMBLY_MODULERow AddASSEMBLY_MODULERow(string ASSEMBLY_NAME, string CLASS, string METHOD, string EXECUTE_AS, AssemblyRow parentAssemblyRowByAssemblyModules) {
                ASSEMBLY_MODULERow rowASSEMBLY_MODULERow = ((ASSEMBLY_MODULERow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ASSEMBLY_NAME,
                        CLASS,
                        METHOD,
                        EXECUTE_AS,
                        null};
                if ((parentAssemblyRowByAssemblyModules != null)) {
                    columnValuesArray[4] = parentAssemblyRowByAssemblyModules[8];
                }
                rowASSEMBLY_MODULERow.ItemArray = columnValuesArray;
                this.Rows.Add(rowASSEMBLY_MODULERow);
                return rowASSEMBLY_MODULERow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ASSEMBLY_MODULEDataTable cln = ((ASSEMBLY_MODULEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ASSEMBLY_MODULEDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnASSEMBLY_NAME = base.Columns["ASSEMBLY_NAME"];
                this.columnCLASS = base.Columns["CLASS"];
                this.columnMETHOD = base.Columns["METHOD"];
                this.columnEXECUTE_AS = base.Columns["EXECUTE_AS"];
                this.columnASSEMBLY_ID = base.Columns["ASSEMBLY_ID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnASSEMBLY_NAME = new global::System.Data.DataColumn("ASSEMBLY_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSEMBLY_NAME);
                this.columnCLASS = new global::System.Data.DataColumn("CLASS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLASS);
                this.columnMETHOD = new global::System.Data.DataColumn("METHOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMETHOD);
                this.columnEXECUTE_AS = new global::System.Data.DataColumn("EXECUTE_AS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXECUTE_AS);
                this.columnASSEMBLY_ID = new global::System.Data.DataColumn("ASSEMBLY_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASSEMBLY_ID);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ASSEMBLY_MODULERow NewASSEMBLY_MODULERow() {
                return ((ASSEMBLY_MODULERow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ASSEMBLY_MODULERow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ASSEMBLY_MODULERow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new ASSEMBLY_MODULERowChangeEvent(((ASSEMBLY_MODULERow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new ASSEMBLY_MODULERowChangeEvent(((ASSEMBLY_MODULERow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new ASSEMBLY_MODULERowChangeEvent(((ASSEMBLY_MODULERow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new ASSEMBLY_MODULERowChangeEvent(((ASSEMBLY_MODULERow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveASSEMBLY_MODULERow(ASSEMBLY_MODULERow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Ds_dbdesc ds = new Ds_dbdesc();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ASSEMBLY_MODULEDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DatabaseRow : global::System.Data.DataRow {
            
            private DatabaseDataTable tableDatabase;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DatabaseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDatabase = ((DatabaseDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Server {
                get {
                    try {
                        return ((string)(this[this.tableDatabase.ServerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Server\' in table \'Database\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDatabase.ServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableDatabase.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Database\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDatabase.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableDatabase.DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPTION\' in table \'Database\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDatabase.DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SIZE {
                get {
                    try {
                        return ((string)(this[this.tableDatabase.SIZEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SIZE\' in table \'Database\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDatabase.SIZEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Date {
                get {
                    try {
                        return ((string)(this[this.tableDatabase.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'Database\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDatabase.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TDMImageFile {
                get {
                    try {
                        return ((string)(this[this.tableDatabase.TDMImageFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TDMImageFile\' in table \'Database\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDatabase.TDMImageFileColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsServerNull() {
                return this.IsNull(this.tableDatabase.ServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetServerNull() {
                this[this.tableDatabase.ServerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableDatabase.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableDatabase.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPTIONNull() {
                return this.IsNull(this.tableDatabase.DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPTIONNull() {
                this[this.tableDatabase.DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSIZENull() {
                return this.IsNull(this.tableDatabase.SIZEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSIZENull() {
                this[this.tableDatabase.SIZEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                return this.IsNull(this.tableDatabase.DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                this[this.tableDatabase.DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTDMImageFileNull() {
                return this.IsNull(this.tableDatabase.TDMImageFileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTDMImageFileNull() {
                this[this.tableDatabase.TDMImageFileColumn] = global::System.Convert.DBNull;
            }
        }

        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableRow : global::System.Data.DataRow {
            
            private TableDataTable tableTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTable = ((TableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TABLE_NAME {
                get {
                    return ((string)(this[this.tableTable.TABLE_NAMEColumn]));
                }
                set {
                    this[this.tableTable.TABLE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public object TABLE_DESCRIPTION {
                get {
                    try {
                        return ((object)(this[this.tableTable.TABLE_DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABLE_DESCRIPTION\' in table \'Table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTable.TABLE_DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int deltrig {
                get {
                    try {
                        return ((int)(this[this.tableTable.deltrigColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'deltrig\' in table \'Table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTable.deltrigColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int instrig {
                get {
                    try {
                        return ((int)(this[this.tableTable.instrigColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'instrig\' in table \'Table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTable.instrigColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int updtrig {
                get {
                    try {
                        return ((int)(this[this.tableTable.updtrigColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'updtrig\' in table \'Table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTable.updtrigColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int seltrig {
                get {
                    try {
                        return ((int)(this[this.tableTable.seltrigColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'seltrig\' in table \'Table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTable.seltrigColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DATA_SIZE {
                get {
                    try {
                        return ((string)(this[this.tableTable.DATA_SIZEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATA_SIZE\' in table \'Table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTable.DATA_SIZEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INDEX_SIZE {
                get {
                    try {
                        return ((string)(this[this.tableTable.INDEX_SIZEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INDEX_SIZE\' in table \'Table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTable.INDEX_SIZEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ROW_COUNT {
                get {
                    try {
                        return ((string)(this[this.tableTable.ROW_COUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ROW_COUNT\' in table \'Table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTable.ROW_COUNTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TABLE_DEFINITION {
                get {
                    try {
                        return ((string)(this[this.tableTable.TABLE_DEFINITIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABLE_DEFINITION\' in table \'Table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTable.TABLE_DEFINITIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTABLE_DESCRIPTIONNull() {
                return this.IsNull(this.tableTable.TABLE_DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTABLE_DESCRIPTIONNull() {
                this[this.tableTable.TABLE_DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeltrigNull() {
                return this.IsNull(this.tableTable.deltrigColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeltrigNull() {
                this[this.tableTable.deltrigColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinstrigNull() {
                return this.IsNull(this.tableTable.instrigColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinstrigNull() {
                this[this.tableTable.instrigColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsupdtrigNull() {
                return this.IsNull(this.tableTable.updtrigColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetupdtrigNull() {
                this[this.tableTable.updtrigColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsseltrigNull() {
                return this.IsNull(this.tableTable.seltrigColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetseltrigNull() {
                this[this.tableTable.seltrigColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATA_SIZENull() {
                return this.IsNull(this.tableTable.DATA_SIZEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATA_SIZENull() {
                this[this.tableTable.DATA_SIZEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINDEX_SIZENull() {
                return this.IsNull(this.tableTable.INDEX_SIZEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINDEX_SIZENull() {
                this[this.tableTable.INDEX_SIZEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsROW_COUNTNull() {
                return this.IsNull(this.tableTable.ROW_COUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetROW_COUNTNull() {
                this[this.tableTable.ROW_COUNTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTABLE_DEFINITIONNull() {
                return this.IsNull(this.tableTable.TABLE_DEFINITIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTABLE_DEFINITIONNull() {
                this[this.tableTable.TABLE_DEFINITIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FieldRow[] GetFieldRows() {
                if ((this.Table.ChildRelations["TablesFields"] == null)) {
                    return new FieldRow[0];
                }
                else {
                    return ((FieldRow[])(base.GetChildRows(this.Table.ChildRelations["TablesFields"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TriggerRow[] GetTriggerRows() {
                if ((this.Table.ChildRelations["TablesTriggers"] == null)) {
                    return new TriggerRow[0];
                }
                else {
                    return ((TriggerRow[])(base.GetChildRows(this.Table.ChildRelations["TablesTriggers"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CheckConstraintRow[] GetCheckConstraintRows() {
                if ((this.Table.ChildRelations["TablesCK"] == null)) {
                    return new CheckConstraintRow[0];
                }
                else {
                    return ((CheckConstraintRow[])(base.GetChildRows(this.Table.ChildRelations["TablesCK"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TABLE_DEPENDENCIESRow[] GetTABLE_DEPENDENCIESRows() {
                if ((this.Table.ChildRelations["TablesDependenciesRelation"] == null)) {
                    return new TABLE_DEPENDENCIESRow[0];
                }
                else {
                    return ((TABLE_DEPENDENCIESRow[])(base.GetChildRows(this.Table.ChildRelations["TablesDependenciesRelation"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TABLE_PERMISSIONSRow[] GetTABLE_PERMISSIONSRows() {
                if ((this.Table.ChildRelations["TablesPermissions"] == null)) {
                    return new TABLE_PERMISSIONSRow[0];
                }
                else {
                    return ((TABLE_PERMISSIONSRow[])(base.GetChildRows(this.Table.ChildRelations["TablesPermissions"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TABLE_EXTENDEDPROPERTIESRow[] GetTABLE_EXTENDEDPROPERTIESRows() {
                if ((this.Table.ChildRelations["TABLEExtendedProperties"] == null)) {
                    return new TABLE_EXTENDEDPROPERTIESRow[0];
                }
                else {
                    return ((TABLE_EXTENDEDPROPERTIESRow[])(base.GetChildRows(this.Table.ChildRelations["TABLEExtendedProperties"])));
                }
            }
        }

        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FieldRow : global::System.Data.DataRow {
            
            private FieldDataTable tableField;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FieldRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableField = ((FieldDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TABLE_NAME {
                get {
                    return ((string)(this[this.tableField.TABLE_NAMEColumn]));
                }
                set {
                    this[this.tableField.TABLE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COLUMN_NAME {
                get {
                    return ((string)(this[this.tableField.COLUMN_NAMEColumn]));
                }
                set {
                    this[this.tableField.COLUMN_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DATA_TYPE {
                get {
                    try {
                        return ((string)(this[this.tableField.DATA_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATA_TYPE\' in table \'Field\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableField.DATA_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CHARACTER_MAXIMUM_LENGTH {
                get {
                    try {
                        return ((long)(this[this.tableField.CHARACTER_MAXIMUM_LENGTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHARACTER_MAXIMUM_LENGTH\' in table \'Field\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableField.CHARACTER_MAXIMUM_LENGTHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long PHYSICAL_LENGTH {
                get {
                    try {
                        return ((long)(this[this.tableField.PHYSICAL_LENGTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PHYSICAL_LENGTH\' in table \'Field\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableField.PHYSICAL_LENGTHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte PREC {
                get {
                    try {
                        return ((byte)(this[this.tableField.PRECColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PREC\' in table \'Field\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableField.PRECColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
