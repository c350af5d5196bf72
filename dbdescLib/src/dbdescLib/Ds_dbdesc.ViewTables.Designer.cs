using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
#pragma warning disable 1591
namespace dbdescLib {
    
    
    public partial class Ds_dbdesc : global::System.Data.DataSet {
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class VIEW_TRIGGERSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnVIEW_NAME;
            
            private global::System.Data.DataColumn columnTRIGGER_NAME;
            
            private global::System.Data.DataColumn columnCREATED_DDMMMYYYY;
            
            private global::System.Data.DataColumn columnTRIGGER_TYPE;
            
            private global::System.Data.DataColumn columnISACTIVE;
            
            private global::System.Data.DataColumn columnTRIGGER_DEFINITION;
            
            private global::System.Data.DataColumn columnTRIGGER_DESCRIPTION;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_TRIGGERSDataTable() {
                this.TableName = "VIEW_TRIGGERS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VIEW_TRIGGERSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected VIEW_TRIGGERSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VIEW_NAMEColumn {
                get {
                    return this.columnVIEW_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TRIGGER_NAMEColumn {
                get {
                    return this.columnTRIGGER_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CREATED_DDMMMYYYYColumn {
                get {
                    return this.columnCREATED_DDMMMYYYY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TRIGGER_TYPEColumn {
                get {
                    return this.columnTRIGGER_TYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ISACTIVEColumn {
                get {
                    return this.columnISACTIVE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TRIGGER_DEFINITIONColumn {
                get {
                    return this.columnTRIGGER_DEFINITION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TRIGGER_DESCRIPTIONColumn {
                get {
                    return this.columnTRIGGER_DESCRIPTION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_TRIGGERSRow this[int index] {
                get {
                    return ((VIEW_TRIGGERSRow)(this.Rows[index]));
                }
            }
            
            public event VIEW_TRIGGERSRowChangeEventHandler VIEW_TRIGGERSRowChanging;
            
            public event VIEW_TRIGGERSRowChangeEventHandler VIEW_TRIGGERSRowChanged;
            
            public event VIEW_TRIGGERSRowChangeEventHandler VIEW_TRIGGERSRowDeleting;
            
            public event VIEW_TRIGGERSRowChangeEventHandler VIEW_TRIGGERSRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddVIEW_TRIGGERSRow(VIEW_TRIGGERSRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_TRIGGERSRow AddVIEW_TRIGGERSRow(ViewRow parentViewRowByVIEW_TRIGGERS, string TRIGGER_NAME, string CREATED_DDMMMYYYY, string TRIGGER_TYPE, string ISACTIVE, string TRIGGER_DEFINITION, string TRIGGER_DESCRIPTION) {
                VIEW_TRIGGERSRow rowVIEW_TRIGGERSRow = ((VIEW_TRIGGERSRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        TRIGGER_NAME,
                        CREATED_DDMMMYYYY,
                        TRIGGER_TYPE,
                        ISACTIVE,
                        TRIGGER_DEFINITION,
                        TRIGGER_DESCRIPTION};
                if ((parentViewRowByVIEW_TRIGGERS != null)) {
                    columnValuesArray[0] = parentViewRowByVIEW_TRIGGERS[0];
                }
                rowVIEW_TRIGGERSRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVIEW_TRIGGERSRow);
                return rowVIEW_TRIGGERSRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                VIEW_TRIGGERSDataTable cln = ((VIEW_TRIGGERSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VIEW_TRIGGERSDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnVIEW_NAME = base.Columns["VIEW_NAME"];
                this.columnTRIGGER_NAME = base.Columns["TRIGGER_NAME"];
                this.columnCREATED_DDMMMYYYY = base.Columns["CREATED_DDMMMYYYY"];
                this.columnTRIGGER_TYPE = base.Columns["TRIGGER_TYPE"];
                this.columnISACTIVE = base.Columns["ISACTIVE"];
                this.columnTRIGGER_DEFINITION = base.Columns["TRIGGER_DEFINITION"];
                this.columnTRIGGER_DESCRIPTION = base.Columns["TRIGGER_DESCRIPTION"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnVIEW_NAME = new global::System.Data.DataColumn("VIEW_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVIEW_NAME);
                this.columnTRIGGER_NAME = new global::System.Data.DataColumn("TRIGGER_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRIGGER_NAME);
                this.columnCREATED_DDMMMYYYY = new global::System.Data.DataColumn("CREATED_DDMMMYYYY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCREATED_DDMMMYYYY);
                this.columnTRIGGER_TYPE = new global::System.Data.DataColumn("TRIGGER_TYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRIGGER_TYPE);
                this.columnISACTIVE = new global::System.Data.DataColumn("ISACTIVE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISACTIVE);
                this.columnTRIGGER_DEFINITION = new global::System.Data.DataColumn("TRIGGER_DEFINITION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRIGGER_DEFINITION);
                this.columnTRIGGER_DESCRIPTION = new global::System.Data.DataColumn("TRIGGER_DESCRIPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRIGGER_DESCRIPTION);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_TRIGGERSRow NewVIEW_TRIGGERSRow() {
                return ((VIEW_TRIGGERSRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VIEW_TRIGGERSRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VIEW_TRIGGERSRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.VIEW_TRIGGERSRowChanged != null)) {
                    this.VIEW_TRIGGERSRowChanged(this, new VIEW_TRIGGERSRowChangeEvent(((VIEW_TRIGGERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.VIEW_TRIGGERSRowChanging != null)) {
                    this.VIEW_TRIGGERSRowChanging(this, new VIEW_TRIGGERSRowChangeEvent(((VIEW_TRIGGERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.VIEW_TRIGGERSRowDeleted != null)) {
                    this.VIEW_TRIGGERSRowDeleted(this, new VIEW_TRIGGERSRowChangeEvent(((VIEW_TRIGGERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.VIEW_TRIGGERSRowDeleting != null)) {
                    this.VIEW_TRIGGERSRowDeleting(this, new VIEW_TRIGGERSRowChangeEvent(((VIEW_TRIGGERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveVIEW_TRIGGERSRow(VIEW_TRIGGERSRow row) {
                this.Rows.Remove(row);
            }
        }
        
        public partial class VIEW_EXTENDEDPROPERTIESDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public event VIEW_EXTENDEDPROPERTIESRowChangeEventHandler VIEW_EXTENDEDPROPERTIESRowDeleting {
                add {
                    VIEW_EXTENDEDPROPERTIESRowChangeEventHandler current = this.rowDeletingHandler;
                    VIEW_EXTENDEDPROPERTIESRowChangeEventHandler previous;
                    do {
                        previous = current;
                        VIEW_EXTENDEDPROPERTIESRowChangeEventHandler combined = ((VIEW_EXTENDEDPROPERTIESRowChangeEventHandler)(global::System.Delegate.Combine(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange<VIEW_EXTENDEDPROPERTIESRowChangeEventHandler>(ref this.rowDeletingHandler, combined, previous);
                    } while ((current != previous));
                }
                remove {
                    VIEW_EXTENDEDPROPERTIESRowChangeEventHandler current = this.rowDeletingHandler;
                    VIEW_EXTENDEDPROPERTIESRowChangeEventHandler previous;
                    do {
                        previous = current;
                        VIEW_EXTENDEDPROPERTIESRowChangeEventHandler reduced = ((VIEW_EXTENDEDPROPERTIESRowChangeEventHandler)(global::System.Delegate.Remove(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange<VIEW_EXTENDEDPROPERTIESRowChangeEventHandler>(ref this.rowDeletingHandler, reduced, previous);
                    } while ((current != previous));
                }
            }
            
            public event VIEW_EXTENDEDPROPERTIESRowChangeEventHandler VIEW_EXTENDEDPROPERTIESRowDeleted {
                add {
                    VIEW_EXTENDEDPROPERTIESRowChangeEventHandler current = this.rowDeletedHandler;
                    VIEW_EXTENDEDPROPERTIESRowChangeEventHandler previous;
                    do {
                        previous = current;
                        VIEW_EXTENDEDPROPERTIESRowChangeEventHandler combined = ((VIEW_EXTENDEDPROPERTIESRowChangeEventHandler)(global::System.Delegate.Combine(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange<VIEW_EXTENDEDPROPERTIESRowChangeEventHandler>(ref this.rowDeletedHandler, combined, previous);
                    } while ((current != previous));
                }
                remove {
                    VIEW_EXTENDEDPROPERTIESRowChangeEventHandler current = this.rowDeletedHandler;
                    VIEW_EXTENDEDPROPERTIESRowChangeEventHandler previous;
                    do {
                        previous = current;
                        VIEW_EXTENDEDPROPERTIESRowChangeEventHandler reduced = ((VIEW_EXTENDEDPROPERTIESRowChangeEventHandler)(global::System.Delegate.Remove(previous, value)));
                        current = global::System.Threading.Interlocked.CompareExchange<VIEW_EXTENDEDPROPERTIESRowChangeEventHandler>(ref this.rowDeletedHandler, reduced, previous);
                    } while ((current != previous));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddVIEW_EXTENDEDPROPERTIESRow(VIEW_EXTENDEDPROPERTIESRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_EXTENDEDPROPERTIESRow AddVIEW_EXTENDEDPROPERTIESRow(ViewRow parentViewRowByVIEWExtendedProperties, string NAME, string VALUE) {
                VIEW_EXTENDEDPROPERTIESRow rowVIEW_EXTENDEDPROPERTIESRow = ((VIEW_EXTENDEDPROPERTIESRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        NAME,
                        VALUE};
                if ((parentViewRowByVIEWExtendedProperties != null)) {
                    columnValuesArray[0] = parentViewRowByVIEWExtendedProperties[0];
                }
                rowVIEW_EXTENDEDPROPERTIESRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVIEW_EXTENDEDPROPERTIESRow);
                return rowVIEW_EXTENDEDPROPERTIESRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                VIEW_EXTENDEDPROPERTIESDataTable cln = ((VIEW_EXTENDEDPROPERTIESDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VIEW_EXTENDEDPROPERTIESDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnOBJECT_NAME = base.Columns["OBJECT_NAME"];
                this.columnNAME = base.Columns["NAME"];
                this.columnVALUE = base.Columns["VALUE"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnOBJECT_NAME = new global::System.Data.DataColumn("OBJECT_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOBJECT_NAME);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNAME);
                this.columnVALUE = new global::System.Data.DataColumn("VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVALUE);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_EXTENDEDPROPERTIESRow NewVIEW_EXTENDEDPROPERTIESRow() {
                return ((VIEW_EXTENDEDPROPERTIESRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VIEW_EXTENDEDPROPERTIESRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VIEW_EXTENDEDPROPERTIESRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new VIEW_EXTENDEDPROPERTIESRowChangeEvent(((VIEW_EXTENDEDPROPERTIESRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new VIEW_EXTENDEDPROPERTIESRowChangeEvent(((VIEW_EXTENDEDPROPERTIESRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new VIEW_EXTENDEDPROPERTIESRowChangeEvent(((VIEW_EXTENDEDPROPERTIESRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new VIEW_EXTENDEDPROPERTIESRowChangeEvent(((VIEW_EXTENDEDPROPERTIESRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveVIEW_EXTENDEDPROPERTIESRow(VIEW_EXTENDEDPROPERTIESRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType tableType = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Ds_dbdesc dataSet = new Ds_dbdesc();
                global::System.Xml.Schema.XmlSchemaAny schemaAny = new global::System.Xml.Schema.XmlSchemaAny();
                schemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
                schemaAny.MinOccurs = new decimal(0);
                schemaAny.MaxOccurs = decimal.MaxValue;
                schemaAny.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(schemaAny);
                global::System.Xml.Schema.XmlSchemaAny diffgramAny = new global::System.Xml.Schema.XmlSchemaAny();
                diffgramAny.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                diffgramAny.MinOccurs = new decimal(1);
                diffgramAny.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(diffgramAny);
                global::System.Xml.Schema.XmlSchemaAttribute namespaceAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = dataSet.Namespace;
                tableType.Attributes.Add(namespaceAttribute);
                global::System.Xml.Schema.XmlSchemaAttribute tableTypeNameAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                tableTypeNameAttribute.Name = "tableTypeName";
                tableTypeNameAttribute.FixedValue = "VIEW_EXTENDEDPROPERTIESDataTable";
                tableType.Attributes.Add(tableTypeNameAttribute);
                tableType.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
                if (xs.Contains(dataSetSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream dataSetStream = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream existingStream = new global::System.IO.MemoryStream();
                    try {
                        dataSetSchema.Write(dataSetStream);
                        foreach (global::System.Xml.Schema.XmlSchema existingSchema in xs.Schemas(dataSetSchema.TargetNamespace)) {
                            existingStream.SetLength(0);
                            existingSchema.Write(existingStream);
                            if ((dataSetStream.Length == existingStream.Length)) {
                                dataSetStream.Position = 0;
                                existingStream.Position = 0;
                                while (((dataSetStream.Position != dataSetStream.Length) 
                                            && (dataSetStream.ReadByte() == existingStream.ReadByte()))) {
                                }
                                if ((dataSetStream.Position == dataSetStream.Length)) {
                                    return tableType;
                                }
                            }
                        }
                    }
                    finally {
                        if ((dataSetStream != null)) {
                            dataSetStream.Close();
                        }
                        if ((existingStream != null)) {
                            existingStream.Close();
                        }
                    }
                }
                xs.Add(dataSetSchema);
                return tableType;
            }
        }
    }
}
#pragma warning restore 1591
