/*
 * Ds_dbdesc is a strongly typed DataSet whose tables describe a database's objects: tables,
 * fields, keys, indexes, triggers, users, roles, views, stored procedures, functions, types, XML
 * schemas and assemblies, with named relations linking them. ReadXmlSerializable rebuilds the
 * DataSet from XML, either by wrapping each recognised plain table in its typed class and merging
 * the rows, or by reading straight into the tables already present. InitVars is the shared step
 * after any rebuild: it looks up every typed table and relation by name and stores them in the
 * class's table and relation fields. Clone and InitializeDerivedDataSet go through the same setup,
 * so the cached fields always point into this instance's own collections. GetSchemaSerializable
 * hands serializers the schema produced by WriteXmlSchema.
 */
namespace dbdescLib {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Ds_dbdesc : global::System.Data.DataSet {
        
        /// <summary>
        /// The new Relations property hides the base member only to attach the Hidden
        /// designer-serialization attribute, so designer code does not write relation entries out
        /// one by one. It returns the same base collection, so reading it behaves exactly like
        /// DataSet.Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// InitClass is wrapped in BeginInit and EndInit so the DataSet treats the table and
        /// relation setup it performs as one initialization rather than a series of separate edits.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone copies the schema (tables, columns, relations) into a new Ds_dbdesc but no
        /// rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            Ds_dbdesc cln = ((Ds_dbdesc)(base.Clone()));
            // Without InitVars the clone's cached table and relation fields would not be bound to
            // the tables in its own collections, so typed access on the clone could reach the
            // wrong tables or none at all.
            cln.InitVars();
            // SchemaSerializationMode is copied explicitly so the clone writes its schema the same
            // way as the source when serialized.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the serializer from persisting the Tables collection as a separate
        /// property, since the typed class itself defines those tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same rule as for tables: relations come from the class definition, so they are not
        /// persisted as a property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// There are two paths. With an embedded schema, the XML is read into a plain DataSet, each
        /// known table is wrapped in its typed class, and the rows are merged in. Otherwise the XML
        /// is read directly into the tables this instance already has. Both paths end with
        /// InitVars, because the table objects in the collection may have changed and the cached
        /// fields must be re-read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties the tables and relations first. DataTableCollection.Add throws
                // DuplicateNameException if a table with the same name is still present, so every
                // Add below depends on this step.
                this.Reset();
                // The plain DataSet takes both schema and data from the XML. Its table names alone
                // decide which typed tables are created below.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                // Each typed table is built from the matching plain table and added empty of rows.
                // The rows arrive later through Merge. For example, if the XML holds only "Table"
                // and "Field", just those two typed tables are added and every other check here is
                // skipped.
                if ((ds.Tables["Database"] != null)) {
                    base.Tables.Add(new DatabaseDataTable(ds.Tables["Database"]));
                }
                if ((ds.Tables["Table"] != null)) {
                    base.Tables.Add(new TableDataTable(ds.Tables["Table"]));
                }
                if ((ds.Tables["Field"] != null)) {
                    base.Tables.Add(new FieldDataTable(ds.Tables["Field"]));
                }
                if ((ds.Tables["PrimaryKey"] != null)) {
                    base.Tables.Add(new PrimaryKeyDataTable(ds.Tables["PrimaryKey"]));
                }
                if ((ds.Tables["ForeignKey"] != null)) {
                    base.Tables.Add(new ForeignKeyDataTable(ds.Tables["ForeignKey"]));
                }
                if ((ds.Tables["IndexedField"] != null)) {
                    base.Tables.Add(new IndexedFieldDataTable(ds.Tables["IndexedField"]));
                }
                if ((ds.Tables["Field_ExtendedProperty"] != null)) {
                    base.Tables.Add(new Field_ExtendedPropertyDataTable(ds.Tables["Field_ExtendedProperty"]));
                }
                if ((ds.Tables["ReferencingTable"] != null)) {
                    base.Tables.Add(new ReferencingTableDataTable(ds.Tables["ReferencingTable"]));
                }
                if ((ds.Tables["Trigger"] != null)) {
                    base.Tables.Add(new TriggerDataTable(ds.Tables["Trigger"]));
                }
                if ((ds.Tables["CheckConstraint"] != null)) {
                    base.Tables.Add(new CheckConstraintDataTable(ds.Tables["CheckConstraint"]));
                }
                if ((ds.Tables["TABLE_DEPENDENCIES"] != null)) {
                    base.Tables.Add(new TABLE_DEPENDENCIESDataTable(ds.Tables["TABLE_DEPENDENCIES"]));
                }
                if ((ds.Tables["TABLE_PERMISSIONS"] != null)) {
                    base.Tables.Add(new TABLE_PERMISSIONSDataTable(ds.Tables["TABLE_PERMISSIONS"]));
                }
                if ((ds.Tables["TABLE_EXTENDEDPROPERTIES"] != null)) {
                    base.Tables.Add(new TABLE_EXTENDEDPROPERTIESDataTable(ds.Tables["TABLE_EXTENDEDPROPERTIES"]));
                }
                // Matching goes by these exact name strings. A table named any other way is not
                // wrapped here, but Merge still brings it in as a plain DataTable, and no cached
                // field ever refers to it.
                if ((ds.Tables["USER"] != null)) {
                    base.Tables.Add(new USERDataTable(ds.Tables["USER"]));
                }
                if ((ds.Tables["UserRoles"] != null)) {
                    base.Tables.Add(new UserRolesDataTable(ds.Tables["UserRoles"]));
                }
                if ((ds.Tables["ROLE"] != null)) {
                    base.Tables.Add(new ROLEDataTable(ds.Tables["ROLE"]));
                }
                if ((ds.Tables["RoleUsers"] != null)) {
                    base.Tables.Add(new RoleUsersDataTable(ds.Tables["RoleUsers"]));
                }
                // The Tables collection gets its tables in the order of these checks, not the
                // order they appear in the XML. Code that indexes Tables by position sees this
                // sequence with absent tables left out.
                if ((ds.Tables["View"] != null)) {
                    base.Tables.Add(new ViewDataTable(ds.Tables["View"]));
                }
                if ((ds.Tables["ViewField"] != null)) {
                    base.Tables.Add(new ViewFieldDataTable(ds.Tables["ViewField"]));
                }
                if ((ds.Tables["VIEW_DEPENDENCIES"] != null)) {
                    base.Tables.Add(new VIEW_DEPENDENCIESDataTable(ds.Tables["VIEW_DEPENDENCIES"]));
                }
                if ((ds.Tables["VIEW_PERMISSIONS"] != null)) {
                    base.Tables.Add(new VIEW_PERMISSIONSDataTable(ds.Tables["VIEW_PERMISSIONS"]));
                }
                if ((ds.Tables["VIEW_EXTENDEDPROPERTIES"] != null)) {
                    base.Tables.Add(new VIEW_EXTENDEDPROPERTIESDataTable(ds.Tables["VIEW_EXTENDEDPROPERTIES"]));
                }
                if ((ds.Tables["VIEW_TRIGGERS"] != null)) {
                    base.Tables.Add(new VIEW_TRIGGERSDataTable(ds.Tables["VIEW_TRIGGERS"]));
                }
                if ((ds.Tables["SP"] != null)) {
                    base.Tables.Add(new SPDataTable(ds.Tables["SP"]));
                }
                if ((ds.Tables["SP_DEPENDENCIES"] != null)) {
                    base.Tables.Add(new SP_DEPENDENCIESDataTable(ds.Tables["SP_DEPENDENCIES"]));
                }
                if ((ds.Tables["SP_PERMISSIONS"] != null)) {
                    base.Tables.Add(new SP_PERMISSIONSDataTable(ds.Tables["SP_PERMISSIONS"]));
                }
                if ((ds.Tables["SP_EXTENDEDPROPERTIES"] != null)) {
                    base.Tables.Add(new SP_EXTENDEDPROPERTIESDataTable(ds.Tables["SP_EXTENDEDPROPERTIES"]));
                }
                if ((ds.Tables["SP_PARAMETERS"] != null)) {
                    base.Tables.Add(new SP_PARAMETERSDataTable(ds.Tables["SP_PARAMETERS"]));
                }
                // The function-related tables follow the same rule as the rest: one optional typed
                // table per name, with nothing created for names missing from the XML.
                if ((ds.Tables["UDF"] != null)) {
                    base.Tables.Add(new UDFDataTable(ds.Tables["UDF"]));
                }
                if ((ds.Tables["UDF_DEPENDENCIES"] != null)) {
                    base.Tables.Add(new UDF_DEPENDENCIESDataTable(ds.Tables["UDF_DEPENDENCIES"]));
                }
                if ((ds.Tables["UDF_PERMISSIONS"] != null)) {
                    base.Tables.Add(new UDF_PERMISSIONSDataTable(ds.Tables["UDF_PERMISSIONS"]));
                }
                if ((ds.Tables["UDF_EXTENDEDPROPERTIES"] != null)) {
                    base.Tables.Add(new UDF_EXTENDEDPROPERTIESDataTable(ds.Tables["UDF_EXTENDEDPROPERTIES"]));
                }
                if ((ds.Tables["UDF_PARAMETERS"] != null)) {
                    base.Tables.Add(new UDF_PARAMETERSDataTable(ds.Tables["UDF_PARAMETERS"]));
                }
                if ((ds.Tables["UDT"] != null)) {
                    base.Tables.Add(new UDTDataTable(ds.Tables["UDT"]));
                }
                if ((ds.Tables["XML_SCHEMA"] != null)) {
                    base.Tables.Add(new XML_SCHEMADataTable(ds.Tables["XML_SCHEMA"]));
                }
                if ((ds.Tables["XML_SCHEMA_COMPONENTS"] != null)) {
                    base.Tables.Add(new XML_SCHEMA_COMPONENTSDataTable(ds.Tables["XML_SCHEMA_COMPONENTS"]));
                }
                if ((ds.Tables["Assembly"] != null)) {
                    base.Tables.Add(new AssemblyDataTable(ds.Tables["Assembly"]));
                }
                // This is the last recognised name. Any table after this point in the XML is
                // handled only by Merge.
                if ((ds.Tables["ASSEMBLY_MODULE"] != null)) {
                    base.Tables.Add(new ASSEMBLY_MODULEDataTable(ds.Tables["ASSEMBLY_MODULE"]));
                }
                // DataSet-level settings, including Locale, CaseSensitive and EnforceConstraints,
                // are taken from the XML before the merge, so the merged rows are held and
                // compared under those settings.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges is false, so incoming values overwrite current ones.
                // MissingSchemaAction.Add adds any table, column or relation in ds that the typed
                // tables lack, instead of dropping it.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // InitVars runs only after the merge, once every typed table is in the collection.
                // Running it earlier would cache null for tables still to be added.
                this.InitVars();
            }
            else {
                // Without an embedded schema, ReadXml fills the existing typed tables. Data for
                // tables that are not present is handled by ReadXml's own inference rules, not by
                // this class.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        /// <summary>
        /// The schema is produced by WriteXmlSchema into a memory buffer and parsed back into an
        /// XmlSchema object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream is rewound to the start after writing. Without this the reader would
            // begin at the end of the buffer and find no schema to read.
            stream.Position = 0;
            // A null validation handler means XmlSchema.Read throws an XmlSchemaException on a
            // schema error rather than reporting it and carrying on.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// The parameterless form always asks each typed table to refresh its own cached state as
        /// well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Each table is looked up by name and cast to its typed class. A missing name yields null,
        /// and the null check then skips that table's own InitVars, so absent tables leave their
        /// field null rather than failing. A table under one of these names that is not the
        /// expected typed class makes the cast throw InvalidCastException. When initTable is false,
        /// only the DataSet-level fields are rebound and the tables keep whatever state they
        /// already had.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable ) {
            // Example: after a merge that added only "Database", this field holds that table and
            // its InitVars runs. Every later table field in this method is set to null, with no
            // call made for those tables.
            this.tableDatabase = ((DatabaseDataTable)(base.Tables["Database"]));
            if ((initTable == true)) {
                if ((this.tableDatabase != null)) {
                    this.tableDatabase.InitVars();
                }
            }
            this.tableTable = ((TableDataTable)(base.Tables["Table"]));
            if ((initTable == true)) {
                if ((this.tableTable != null)) {
                    this.tableTable.InitVars();
                }
            }
            this.tableField = ((FieldDataTable)(base.Tables["Field"]));
            if ((initTable == true)) {
                if ((this.tableField != null)) {
                    this.tableField.InitVars();
                }
            }
            this.tablePrimaryKey = ((PrimaryKeyDataTable)(base.Tables["PrimaryKey"]));
            if ((initTable == true)) {
                if ((this.tablePrimaryKey != null)) {
                    this.tablePrimaryKey.InitVars();
                }
            }
            this.tableForeignKey = ((ForeignKeyDataTable)(base.Tables["ForeignKey"]));
            if ((initTable == true)) {
                if ((this.tableForeignKey != null)) {
                    this.tableForeignKey.InitVars();
                }
            }
            this.tableIndexedField = ((IndexedFieldDataTable)(base.Tables["IndexedField"]));
            if ((initTable == true)) {
                if ((this.tableIndexedField != null)) {
                    this.tableIndexedField.InitVars();
                }
            }
            this.tableField_ExtendedProperty = ((Field_ExtendedPropertyDataTable)(base.Tables["Field_ExtendedProperty"]));
            if ((initTable == true)) {
                if ((this.tableField_ExtendedProperty != null)) {
                    this.tableField_ExtendedProperty.InitVars();
                }
            }
            this.tableReferencingTable = ((ReferencingTableDataTable)(base.Tables["ReferencingTable"]));
            if ((initTable == true)) {
                if ((this.tableReferencingTable != null)) {
                    this.tableReferencingTable.InitVars();
                }
            }
            this.tableTrigger = ((TriggerDataTable)(base.Tables["Trigger"]));
            if ((initTable == true)) {
                if ((this.tableTrigger != null)) {
                    this.tableTrigger.InitVars();
                }
            }
            this.tableCheckConstraint = ((CheckConstraintDataTable)(base.Tables["CheckConstraint"]));
            if ((initTable == true)) {
                if ((this.tableCheckConstraint != null)) {
                    this.tableCheckConstraint.InitVars();
                }
            }
            this.tableTABLE_DEPENDENCIES = ((TABLE_DEPENDENCIESDataTable)(base.Tables["TABLE_DEPENDENCIES"]));
            if ((initTable == true)) {
                if ((this.tableTABLE_DEPENDENCIES != null)) {
                    this.tableTABLE_DEPENDENCIES.InitVars();
                }
            }
            this.tableTABLE_PERMISSIONS = ((TABLE_PERMISSIONSDataTable)(base.Tables["TABLE_PERMISSIONS"]));
            if ((initTable == true)) {
                if ((this.tableTABLE_PERMISSIONS != null)) {
                    this.tableTABLE_PERMISSIONS.InitVars();
                }
            }
            this.tableTABLE_EXTENDEDPROPERTIES = ((TABLE_EXTENDEDPROPERTIESDataTable)(base.Tables["TABLE_EXTENDEDPROPERTIES"]));
            if ((initTable == true)) {
                if ((this.tableTABLE_EXTENDEDPROPERTIES != null)) {
                    this.tableTABLE_EXTENDEDPROPERTIES.InitVars();
                }
            }
            // "USER" and "UserRoles" are separate names and separate tables. Looking up one never
            // returns the other, so each needs its own block here.
            this.tableUSER = ((USERDataTable)(base.Tables["USER"]));
            if ((initTable == true)) {
                if ((this.tableUSER != null)) {
                    this.tableUSER.InitVars();
                }
            }
            this.tableUserRoles = ((UserRolesDataTable)(base.Tables["UserRoles"]));
            if ((initTable == true)) {
                if ((this.tableUserRoles != null)) {
                    this.tableUserRoles.InitVars();
                }
            }
            this.tableROLE = ((ROLEDataTable)(base.Tables["ROLE"]));
            if ((initTable == true)) {
                if ((this.tableROLE != null)) {
                    this.tableROLE.InitVars();
                }
            }
            this.tableRoleUsers = ((RoleUsersDataTable)(base.Tables["RoleUsers"]));
            if ((initTable == true)) {
                if ((this.tableRoleUsers != null)) {
                    this.tableRoleUsers.InitVars();
                }
            }
            this.tableView = ((ViewDataTable)(base.Tables["View"]));
            if ((initTable == true)) {
                if ((this.tableView != null)) {
                    this.tableView.InitVars();
                }
            }
            this.tableViewField = ((ViewFieldDataTable)(base.Tables["ViewField"]));
            if ((initTable == true)) {
                if ((this.tableViewField != null)) {
                    this.tableViewField.InitVars();
                }
            }
            this.tableVIEW_DEPENDENCIES = ((VIEW_DEPENDENCIESDataTable)(base.Tables["VIEW_DEPENDENCIES"]));
            if ((initTable == true)) {
                if ((this.tableVIEW_DEPENDENCIES != null)) {
                    this.tableVIEW_DEPENDENCIES.InitVars();
                }
            }
            this.tableVIEW_PERMISSIONS = ((VIEW_PERMISSIONSDataTable)(base.Tables["VIEW_PERMISSIONS"]));
            if ((initTable == true)) {
                if ((this.tableVIEW_PERMISSIONS != null)) {
                    this.tableVIEW_PERMISSIONS.InitVars();
                }
            }
            this.tableVIEW_EXTENDEDPROPERTIES = ((VIEW_EXTENDEDPROPERTIESDataTable)(base.Tables["VIEW_EXTENDEDPROPERTIES"]));
            if ((initTable == true)) {
                if ((this.tableVIEW_EXTENDEDPROPERTIES != null)) {
                    this.tableVIEW_EXTENDEDPROPERTIES.InitVars();
                }
            }
            this.tableVIEW_TRIGGERS = ((VIEW_TRIGGERSDataTable)(base.Tables["VIEW_TRIGGERS"]));
            if ((initTable == true)) {
                if ((this.tableVIEW_TRIGGERS != null)) {
                    this.tableVIEW_TRIGGERS.InitVars();
                }
            }
            // The stored-procedure tables are bound in the same way, one lookup and optional
            // InitVars each. The relations that join them are cached further down in this method.
            this.tableSP = ((SPDataTable)(base.Tables["SP"]));
            if ((initTable == true)) {
                if ((this.tableSP != null)) {
                    this.tableSP.InitVars();
                }
            }
            this.tableSP_DEPENDENCIES = ((SP_DEPENDENCIESDataTable)(base.Tables["SP_DEPENDENCIES"]));
            if ((initTable == true)) {
                if ((this.tableSP_DEPENDENCIES != null)) {
                    this.tableSP_DEPENDENCIES.InitVars();
                }
            }
            this.tableSP_PERMISSIONS = ((SP_PERMISSIONSDataTable)(base.Tables["SP_PERMISSIONS"]));
            if ((initTable == true)) {
                if ((this.tableSP_PERMISSIONS != null)) {
                    this.tableSP_PERMISSIONS.InitVars();
                }
            }
            this.tableSP_EXTENDEDPROPERTIES = ((SP_EXTENDEDPROPERTIESDataTable)(base.Tables["SP_EXTENDEDPROPERTIES"]));
            if ((initTable == true)) {
                if ((this.tableSP_EXTENDEDPROPERTIES != null)) {
                    this.tableSP_EXTENDEDPROPERTIES.InitVars();
                }
            }
            this.tableSP_PARAMETERS = ((SP_PARAMETERSDataTable)(base.Tables["SP_PARAMETERS"]));
            if ((initTable == true)) {
                if ((this.tableSP_PARAMETERS != null)) {
                    this.tableSP_PARAMETERS.InitVars();
                }
            }
            this.tableUDF = ((UDFDataTable)(base.Tables["UDF"]));
            if ((initTable == true)) {
                if ((this.tableUDF != null)) {
                    this.tableUDF.InitVars();
                }
            }
            this.tableUDF_DEPENDENCIES = ((UDF_DEPENDENCIESDataTable)(base.Tables["UDF_DEPENDENCIES"]));
            if ((initTable == true)) {
                if ((this.tableUDF_DEPENDENCIES != null)) {
                    this.tableUDF_DEPENDENCIES.InitVars();
                }
            }
            this.tableUDF_PERMISSIONS = ((UDF_PERMISSIONSDataTable)(base.Tables["UDF_PERMISSIONS"]));
            if ((initTable == true)) {
                if ((this.tableUDF_PERMISSIONS != null)) {
                    this.tableUDF_PERMISSIONS.InitVars();
                }
            }
            this.tableUDF_EXTENDEDPROPERTIES = ((UDF_EXTENDEDPROPERTIESDataTable)(base.Tables["UDF_EXTENDEDPROPERTIES"]));
            if ((initTable == true)) {
                if ((this.tableUDF_EXTENDEDPROPERTIES != null)) {
                    this.tableUDF_EXTENDEDPROPERTIES.InitVars();
                }
            }
            this.tableUDF_PARAMETERS = ((UDF_PARAMETERSDataTable)(base.Tables["UDF_PARAMETERS"]));
            if ((initTable == true)) {
                if ((this.tableUDF_PARAMETERS != null)) {
                    this.tableUDF_PARAMETERS.InitVars();
                }
            }
            // The type table stands alone among these lookups: none of the relation names cached
            // below is bound to it in this method.
            this.tableUDT = ((UDTDataTable)(base.Tables["UDT"]));
            if ((initTable == true)) {
                if ((this.tableUDT != null)) {
                    this.tableUDT.InitVars();
                }
            }
            this.tableXML_SCHEMA = ((XML_SCHEMADataTable)(base.Tables["XML_SCHEMA"]));
            if ((initTable == true)) {
                if ((this.tableXML_SCHEMA != null)) {
                    this.tableXML_SCHEMA.InitVars();
                }
            }
            this.tableXML_SCHEMA_COMPONENTS = ((XML_SCHEMA_COMPONENTSDataTable)(base.Tables["XML_SCHEMA_COMPONENTS"]));
            if ((initTable == true)) {
                if ((this.tableXML_SCHEMA_COMPONENTS != null)) {
                    this.tableXML_SCHEMA_COMPONENTS.InitVars();
                }
            }
            this.tableAssembly = ((AssemblyDataTable)(base.Tables["Assembly"]));
            if ((initTable == true)) {
                if ((this.tableAssembly != null)) {
                    this.tableAssembly.InitVars();
                }
            }
            // This is the last table lookup. All table fields are assigned before any relation is
            // read, and the relation lookups do not depend on that order.
            this.tableASSEMBLY_MODULE = ((ASSEMBLY_MODULEDataTable)(base.Tables["ASSEMBLY_MODULE"]));
            if ((initTable == true)) {
                if ((this.tableASSEMBLY_MODULE != null)) {
                    this.tableASSEMBLY_MODULE.InitVars();
                }
            }
            // The relation indexer on DataRelationCollection returns null for an unknown name, so
            // a relation missing after a merge simply leaves its field null. Relations have no
            // InitVars of their own; they are only cached.
            this.relationTablesFields = base.Relations["TablesFields"];
            this.relationFieldsPK = base.Relations["FieldsPK"];
            this.relationFieldsFK = base.Relations["FieldsFK"];
            this.relationFieldsIX = base.Relations["FieldsIX"];
            this.relationFieldsExProperties = base.Relations["FieldsExProperties"];
            this.relationFieldsReferencingTables = base.Relations["FieldsReferencingTables"];
            this.relationTablesTriggers = base.Relations["TablesTriggers"];
            this.relationTablesCK = base.Relations["TablesCK"];
            this.relationTablesDependenciesRelation = base.Relations["TablesDependenciesRelation"];
            this.relationTablesPermissions = base.Relations["TablesPermissions"];
            this.relationTABLEExtendedProperties = base.Relations["TABLEExtendedProperties"];
            this.relationUserRolesRelation = base.Relations["UserRolesRelation"];
            this.relationRoleUsersRelation = base.Relations["RoleUsersRelation"];
            this.relationViewsFields = base.Relations["ViewsFields"];
            // Some relations share a name with a table, such as "VIEW_DEPENDENCIES". They sit in
            // separate collections, so the two lookups do not collide.
            this.relationVIEW_DEPENDENCIES = base.Relations["VIEW_DEPENDENCIES"];
            this.relationViewPermissions = base.Relations["ViewPermissions"];
            this.relationVIEWExtendedProperties = base.Relations["VIEWExtendedProperties"];
            this.relationVIEW_TRIGGERS = base.Relations["VIEW_TRIGGERS"];
            this.relationSP_DEPENDENCIES = base.Relations["SP_DEPENDENCIES"];
            this.relationSpPermissions = base.Relations["SpPermissions"];
            this.relationSPExtendedProperties = base.Relations["SPExtendedProperties"];
            this.relationSP_PARAMETERS = base.Relations["SP_PARAMETERS"];
            this.relationUDF_DEPENDENCIES = base.Relations["UDF_DEPENDENCIES"];
            this.relationUDFPermissions = base.Relations["UDFPermissions"];
            this.relationUDFExtendedProperties = base.Relations["UDFExtendedProperties"];
            this.relationUDF_PARAMETERS = base.Relations["UDF_PARAMETERS"];
            this.relationXML_COMPONENTS = base.Relations["XML_COMPONENTS"];
            // This is the last cached relation. A relation added to the schema would need its own
            // lookup here to be reachable through a field.
            this.relationAssemblyModules = base.Relations["AssemblyModules"];
        }
    }
}
