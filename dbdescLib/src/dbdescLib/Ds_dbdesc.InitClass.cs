/*
 * Builds the fixed schema of a strongly typed DataSet that holds a description of a database
 * catalog: tables and their fields, keys, indexes, triggers, check constraints, users and roles,
 * views, stored procedures, user functions, XML schemas and assemblies. InitClass first sets the
 * set's name, prefix, culture and serialization mode, then creates one typed DataTable per kind of
 * object and adds it to the set. It then ties each child table to its parent with a cascading
 * ForeignKeyConstraint. Last, it adds a nested DataRelation of the same name over the same columns
 * for each link, so that XML output puts child rows inside their parent row.
 */
namespace dbdescLib {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("Ds_dbdesc")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class Ds_dbdesc : global::System.Data.DataSet {
        /// <summary>
        /// Fills an empty set with all tables, constraints and relations, and returns nothing. The
        /// three phases must run in this order. A ForeignKeyConstraint or DataRelation can only
        /// link tables that already belong to this DataSet, and each relation is built without
        /// creating constraints of its own. So moving a table's creation below the constraint
        /// block, or dropping a constraint, would either throw or leave that link unenforced.
        /// Tables without any link, such as Database and UDT, take part in no cascade and appear as
        /// top-level elements in XML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // The DataSet name becomes the root element name when the set is written to or read
            // from XML. Renaming it changes the document shape that ReadXml expects.
            DataSetName = "Ds_dbdesc";
            // An empty prefix means the XML elements are written without a namespace prefix.
            Prefix = "";
            // The Spanish (Spain) culture controls how string values are compared in this set's
            // tables, for sorting, Select filters and the uniqueness checks behind the keys below.
            // Tables added afterwards take this locale unless they set their own. Changing it can
            // change whether two names count as equal.
            Locale = new System.Globalization.CultureInfo("es-ES");
            // With enforcement on, every unique and foreign key rule below is checked as rows are
            // added or edited. For example, a Field row whose TABLE_NAME has no matching Table row
            // throws at once. Bulk loads that add children before parents would need enforcement
            // turned off first.
            this.EnforceConstraints = true;
            // When the set is serialized with the binary or runtime serializer, the full schema
            // travels with the data, so the receiving side does not rebuild it from its own class
            // definition.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each typed table is kept in its own field for the typed accessors and also added to
            // the base Tables collection. Only tables in that collection can take part in the
            // constraints and relations built later in this method.
            this.tableDatabase = new DatabaseDataTable();
            base.Tables.Add(this.tableDatabase);
            this.tableTable = new TableDataTable();
            base.Tables.Add(this.tableTable);
            this.tableField = new FieldDataTable();
            base.Tables.Add(this.tableField);
            this.tablePrimaryKey = new PrimaryKeyDataTable();
            base.Tables.Add(this.tablePrimaryKey);
            this.tableForeignKey = new ForeignKeyDataTable();
            base.Tables.Add(this.tableForeignKey);
            this.tableIndexedField = new IndexedFieldDataTable();
            base.Tables.Add(this.tableIndexedField);
            this.tableField_ExtendedProperty = new Field_ExtendedPropertyDataTable();
            base.Tables.Add(this.tableField_ExtendedProperty);
            this.tableReferencingTable = new ReferencingTableDataTable();
            base.Tables.Add(this.tableReferencingTable);
            this.tableTrigger = new TriggerDataTable();
            base.Tables.Add(this.tableTrigger);
            this.tableCheckConstraint = new CheckConstraintDataTable();
            base.Tables.Add(this.tableCheckConstraint);
            this.tableTABLE_DEPENDENCIES = new TABLE_DEPENDENCIESDataTable();
            base.Tables.Add(this.tableTABLE_DEPENDENCIES);
            this.tableTABLE_PERMISSIONS = new TABLE_PERMISSIONSDataTable();
            base.Tables.Add(this.tableTABLE_PERMISSIONS);
            this.tableTABLE_EXTENDEDPROPERTIES = new TABLE_EXTENDEDPROPERTIESDataTable();
            base.Tables.Add(this.tableTABLE_EXTENDEDPROPERTIES);
            this.tableUSER = new USERDataTable();
            base.Tables.Add(this.tableUSER);
            this.tableUserRoles = new UserRolesDataTable();
            base.Tables.Add(this.tableUserRoles);
            this.tableROLE = new ROLEDataTable();
            base.Tables.Add(this.tableROLE);
            this.tableRoleUsers = new RoleUsersDataTable();
            base.Tables.Add(this.tableRoleUsers);
            // The view tables form a group of their own. They are keyed by VIEW_NAME and never
            // linked to the Table or Field tables, so deleting a table's row leaves view rows
            // untouched.
            this.tableView = new ViewDataTable();
            base.Tables.Add(this.tableView);
            this.tableViewField = new ViewFieldDataTable();
            base.Tables.Add(this.tableViewField);
            this.tableVIEW_DEPENDENCIES = new VIEW_DEPENDENCIESDataTable();
            base.Tables.Add(this.tableVIEW_DEPENDENCIES);
            this.tableVIEW_PERMISSIONS = new VIEW_PERMISSIONSDataTable();
            base.Tables.Add(this.tableVIEW_PERMISSIONS);
            this.tableVIEW_EXTENDEDPROPERTIES = new VIEW_EXTENDEDPROPERTIESDataTable();
            base.Tables.Add(this.tableVIEW_EXTENDEDPROPERTIES);
            this.tableVIEW_TRIGGERS = new VIEW_TRIGGERSDataTable();
            base.Tables.Add(this.tableVIEW_TRIGGERS);
            // Stored procedures (SP) and user functions (UDF) each get a parent table plus
            // dependency, permission, extended property and parameter tables. These tables are
            // linked to their parent only by the constraints added further down.
            this.tableSP = new SPDataTable();
            base.Tables.Add(this.tableSP);
            this.tableSP_DEPENDENCIES = new SP_DEPENDENCIESDataTable();
            base.Tables.Add(this.tableSP_DEPENDENCIES);
            this.tableSP_PERMISSIONS = new SP_PERMISSIONSDataTable();
            base.Tables.Add(this.tableSP_PERMISSIONS);
            this.tableSP_EXTENDEDPROPERTIES = new SP_EXTENDEDPROPERTIESDataTable();
            base.Tables.Add(this.tableSP_EXTENDEDPROPERTIES);
            this.tableSP_PARAMETERS = new SP_PARAMETERSDataTable();
            base.Tables.Add(this.tableSP_PARAMETERS);
            this.tableUDF = new UDFDataTable();
            base.Tables.Add(this.tableUDF);
            this.tableUDF_DEPENDENCIES = new UDF_DEPENDENCIESDataTable();
            base.Tables.Add(this.tableUDF_DEPENDENCIES);
            this.tableUDF_PERMISSIONS = new UDF_PERMISSIONSDataTable();
            base.Tables.Add(this.tableUDF_PERMISSIONS);
            this.tableUDF_EXTENDEDPROPERTIES = new UDF_EXTENDEDPROPERTIESDataTable();
            base.Tables.Add(this.tableUDF_EXTENDEDPROPERTIES);
            this.tableUDF_PARAMETERS = new UDF_PARAMETERSDataTable();
            base.Tables.Add(this.tableUDF_PARAMETERS);
            this.tableUDT = new UDTDataTable();
            base.Tables.Add(this.tableUDT);
            // XML schemas and their components, and assemblies and their modules, are two more
            // parent-child pairs linked later. The XML pair is keyed by XML_NAME and the assembly
            // pair by ASSEMBLY_ID.
            this.tableXML_SCHEMA = new XML_SCHEMADataTable();
            base.Tables.Add(this.tableXML_SCHEMA);
            this.tableXML_SCHEMA_COMPONENTS = new XML_SCHEMA_COMPONENTSDataTable();
            base.Tables.Add(this.tableXML_SCHEMA_COMPONENTS);
            this.tableAssembly = new AssemblyDataTable();
            base.Tables.Add(this.tableAssembly);
            this.tableASSEMBLY_MODULE = new ASSEMBLY_MODULEDataTable();
            base.Tables.Add(this.tableASSEMBLY_MODULE);
            // One variable is reused for every constraint. Each object is added to its child
            // table's Constraints before its rules are set, and this still works because the rules
            // are set on that same object after it is stored in the collection.
            global::System.Data.ForeignKeyConstraint fkc;
            // Links Table.TABLE_NAME as parent to Field.TABLE_NAME as child. Adding a foreign key
            // also puts a unique constraint on the parent columns when none exists, so two Table
            // rows with the same TABLE_NAME are rejected. Parent and child columns must have the
            // same data type, or construction fails.
            fkc = new global::System.Data.ForeignKeyConstraint("TablesFields", new global::System.Data.DataColumn[] {
                        this.tableTable.TABLE_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableField.TABLE_NAMEColumn});
            // The constraint belongs to the child table's collection. That is where ADO.NET checks
            // it each time a Field row is inserted or its TABLE_NAME changes.
            this.tableField.Constraints.Add(fkc);
            // With AcceptRejectRule.None, calling AcceptChanges or RejectChanges on a Table row
            // does not carry over to its Field rows. Each table's pending changes are accepted or
            // rejected on their own.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            // Deleting a parent row deletes every child row with the same key. For example,
            // deleting the Table row "Orders" removes each Field row whose TABLE_NAME is "Orders".
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            // Changing a parent key rewrites the matching child keys. For example, renaming the
            // Table row "Orders" to "Sales" sets TABLE_NAME to "Sales" on each of its Field rows,
            // so no Field row is left without a parent.
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // This key has two columns: a primary key entry points at one field by the pair
            // (TABLE_NAME, COLUMN_NAME). This makes that pair unique in Field, while the same
            // COLUMN_NAME can still appear under different tables. A child row with a null in
            // either key column is not checked against the parent.
            fkc = new global::System.Data.ForeignKeyConstraint("FieldsPK", new global::System.Data.DataColumn[] {
                        this.tableField.TABLE_NAMEColumn,
                        this.tableField.COLUMN_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tablePrimaryKey.TABLE_NAMEColumn,
                        this.tablePrimaryKey.COLUMN_NAMEColumn});
            // The cascades chain across levels. Deleting Table "Orders" deletes its Field rows,
            // and each of those deletions in turn deletes the PrimaryKey rows matching its
            // (TABLE_NAME, COLUMN_NAME) pair. Likewise a rename of the table reaches these rows
            // through the Field key's update.
            this.tablePrimaryKey.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // ForeignKey rows hang off a field by the same two-column key as PrimaryKey. Deleting
            // or renaming the field removes or rewrites them in the same way.
            fkc = new global::System.Data.ForeignKeyConstraint("FieldsFK", new global::System.Data.DataColumn[] {
                        this.tableField.TABLE_NAMEColumn,
                        this.tableField.COLUMN_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableForeignKey.TABLE_NAMEColumn,
                        this.tableForeignKey.COLUMN_NAMEColumn});
            this.tableForeignKey.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Indexed field rows are tied to a single field by table and column name, so an index
            // entry for a column missing from Field cannot be added while constraints are
            // enforced.
            fkc = new global::System.Data.ForeignKeyConstraint("FieldsIX", new global::System.Data.DataColumn[] {
                        this.tableField.TABLE_NAMEColumn,
                        this.tableField.COLUMN_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableIndexedField.TABLE_NAMEColumn,
                        this.tableIndexedField.COLUMN_NAMEColumn});
            this.tableIndexedField.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Per-column extended properties use the same (TABLE_NAME, COLUMN_NAME) key as the
            // other field children, and are removed along with their field.
            fkc = new global::System.Data.ForeignKeyConstraint("FieldsExProperties", new global::System.Data.DataColumn[] {
                        this.tableField.TABLE_NAMEColumn,
                        this.tableField.COLUMN_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableField_ExtendedProperty.TABLE_NAMEColumn,
                        this.tableField_ExtendedProperty.COLUMN_NAMEColumn});
            this.tableField_ExtendedProperty.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // ReferencingTable rows are children of the field they describe, keyed by that field's
            // table and column names. Here, as with the other field children, the Field row is the
            // parent, not a Table row.
            fkc = new global::System.Data.ForeignKeyConstraint("FieldsReferencingTables", new global::System.Data.DataColumn[] {
                        this.tableField.TABLE_NAMEColumn,
                        this.tableField.COLUMN_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableReferencingTable.TABLE_NAMEColumn,
                        this.tableReferencingTable.COLUMN_NAMEColumn});
            this.tableReferencingTable.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Triggers hang directly off a Table row by TABLE_NAME. They are a single-column link,
            // unlike the field-level children above.
            fkc = new global::System.Data.ForeignKeyConstraint("TablesTriggers", new global::System.Data.DataColumn[] {
                        this.tableTable.TABLE_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableTrigger.TABLE_NAMEColumn});
            this.tableTrigger.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Check constraints are tied to their table by TABLE_NAME and are deleted or renamed
            // along with it.
            fkc = new global::System.Data.ForeignKeyConstraint("TablesCK", new global::System.Data.DataColumn[] {
                        this.tableTable.TABLE_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableCheckConstraint.TABLE_NAMEColumn});
            this.tableCheckConstraint.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Table dependency rows use the table's name as their key. Deleting the Table row
            // removes every dependency row listed under that name.
            fkc = new global::System.Data.ForeignKeyConstraint("TablesDependenciesRelation", new global::System.Data.DataColumn[] {
                        this.tableTable.TABLE_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableTABLE_DEPENDENCIES.TABLE_NAMEColumn});
            this.tableTABLE_DEPENDENCIES.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Permission rows for a table follow the same one-column, cascading link on
            // TABLE_NAME.
            fkc = new global::System.Data.ForeignKeyConstraint("TablesPermissions", new global::System.Data.DataColumn[] {
                        this.tableTable.TABLE_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableTABLE_PERMISSIONS.TABLE_NAMEColumn});
            this.tableTABLE_PERMISSIONS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Extended properties of a table link through the child's OBJECT_NAME column rather
            // than a TABLE_NAME column. OBJECT_NAME must therefore hold the table's name for the
            // row to be accepted, and it is rewritten when the table is renamed.
            fkc = new global::System.Data.ForeignKeyConstraint("TABLEExtendedProperties", new global::System.Data.DataColumn[] {
                        this.tableTable.TABLE_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableTABLE_EXTENDEDPROPERTIES.OBJECT_NAMEColumn});
            this.tableTABLE_EXTENDEDPROPERTIES.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // UserRoles rows belong to a USER row through USER_NAME. Deleting a user removes that
            // user's role list. Nothing here links UserRoles to the ROLE table, so a role name in
            // it is not checked.
            fkc = new global::System.Data.ForeignKeyConstraint("UserRolesRelation", new global::System.Data.DataColumn[] {
                        this.tableUSER.USER_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableUserRoles.USER_NAMEColumn});
            this.tableUserRoles.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // RoleUsers mirrors UserRoles from the role side, keyed by ROLE_NAME. The two lists
            // are kept separately, and neither constraint keeps them in step with each other.
            fkc = new global::System.Data.ForeignKeyConstraint("RoleUsersRelation", new global::System.Data.DataColumn[] {
                        this.tableROLE.ROLE_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableRoleUsers.ROLE_NAMEColumn});
            this.tableRoleUsers.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // ViewField rows belong to a View row through VIEW_NAME. This also makes VIEW_NAME
            // unique within the View table.
            fkc = new global::System.Data.ForeignKeyConstraint("ViewsFields", new global::System.Data.DataColumn[] {
                        this.tableView.VIEW_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableViewField.VIEW_NAMEColumn});
            this.tableViewField.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // This constraint and the views' permission, extended property and trigger constraints
            // that follow all hang off View.VIEW_NAME and cascade from it. Renaming a view
            // rewrites all four kinds of child rows.
            fkc = new global::System.Data.ForeignKeyConstraint("VIEW_DEPENDENCIES", new global::System.Data.DataColumn[] {
                        this.tableView.VIEW_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableVIEW_DEPENDENCIES.VIEW_NAMEColumn});
            this.tableVIEW_DEPENDENCIES.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ViewPermissions", new global::System.Data.DataColumn[] {
                        this.tableView.VIEW_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableVIEW_PERMISSIONS.VIEW_NAMEColumn});
            this.tableVIEW_PERMISSIONS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // As with tables, a view's extended properties are matched on the child's OBJECT_NAME
            // column rather than a VIEW_NAME column.
            fkc = new global::System.Data.ForeignKeyConstraint("VIEWExtendedProperties", new global::System.Data.DataColumn[] {
                        this.tableView.VIEW_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableVIEW_EXTENDEDPROPERTIES.OBJECT_NAMEColumn});
            this.tableVIEW_EXTENDEDPROPERTIES.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("VIEW_TRIGGERS", new global::System.Data.DataColumn[] {
                        this.tableView.VIEW_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableVIEW_TRIGGERS.VIEW_NAMEColumn});
            this.tableVIEW_TRIGGERS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Stored procedure children are keyed by SP_NAME. Dependency and permission rows use
            // an SP_NAME column, while extended property and parameter rows use OBJECT_NAME.
            fkc = new global::System.Data.ForeignKeyConstraint("SP_DEPENDENCIES", new global::System.Data.DataColumn[] {
                        this.tableSP.SP_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableSP_DEPENDENCIES.SP_NAMEColumn});
            this.tableSP_DEPENDENCIES.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SpPermissions", new global::System.Data.DataColumn[] {
                        this.tableSP.SP_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableSP_PERMISSIONS.SP_NAMEColumn});
            this.tableSP_PERMISSIONS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("SPExtendedProperties", new global::System.Data.DataColumn[] {
                        this.tableSP.SP_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableSP_EXTENDEDPROPERTIES.OBJECT_NAMEColumn});
            this.tableSP_EXTENDEDPROPERTIES.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Parameters reach their procedure through OBJECT_NAME. Deleting an SP row deletes
            // each SP_PARAMETERS row whose OBJECT_NAME equals that SP_NAME.
            fkc = new global::System.Data.ForeignKeyConstraint("SP_PARAMETERS", new global::System.Data.DataColumn[] {
                        this.tableSP.SP_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableSP_PARAMETERS.OBJECT_NAMEColumn});
            this.tableSP_PARAMETERS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The user function group repeats the stored procedure pattern with UDF_NAME as the
            // parent key. Dependencies and permissions match on UDF_NAME, while extended
            // properties and parameters match on OBJECT_NAME.
            fkc = new global::System.Data.ForeignKeyConstraint("UDF_DEPENDENCIES", new global::System.Data.DataColumn[] {
                        this.tableUDF.UDF_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableUDF_DEPENDENCIES.UDF_NAMEColumn});
            this.tableUDF_DEPENDENCIES.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("UDFPermissions", new global::System.Data.DataColumn[] {
                        this.tableUDF.UDF_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableUDF_PERMISSIONS.UDF_NAMEColumn});
            this.tableUDF_PERMISSIONS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("UDFExtendedProperties", new global::System.Data.DataColumn[] {
                        this.tableUDF.UDF_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableUDF_EXTENDEDPROPERTIES.OBJECT_NAMEColumn});
            this.tableUDF_EXTENDEDPROPERTIES.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("UDF_PARAMETERS", new global::System.Data.DataColumn[] {
                        this.tableUDF.UDF_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableUDF_PARAMETERS.OBJECT_NAMEColumn});
            this.tableUDF_PARAMETERS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Schema components belong to an XML_SCHEMA row through XML_NAME and are removed with
            // it.
            fkc = new global::System.Data.ForeignKeyConstraint("XML_COMPONENTS", new global::System.Data.DataColumn[] {
                        this.tableXML_SCHEMA.XML_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableXML_SCHEMA_COMPONENTS.XML_NAMEColumn});
            this.tableXML_SCHEMA_COMPONENTS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Modules belong to an Assembly row through ASSEMBLY_ID. This is the only link here
            // keyed by an id column rather than a name.
            fkc = new global::System.Data.ForeignKeyConstraint("AssemblyModules", new global::System.Data.DataColumn[] {
                        this.tableAssembly.ASSEMBLY_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableASSEMBLY_MODULE.ASSEMBLY_IDColumn});
            this.tableASSEMBLY_MODULE.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Each relation reuses the name and columns of the constraint built above for the same
            // link. The final false argument stops the relation from creating constraints of its
            // own, so the delete, update and accept rules set earlier remain the ones in force.
            // The relation itself gives navigation between parent and child rows.
            this.relationTablesFields = new global::System.Data.DataRelation("TablesFields", new global::System.Data.DataColumn[] {
                        this.tableTable.TABLE_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableField.TABLE_NAMEColumn}, false);
            // Nested makes WriteXml put each Field row inside the element of its Table row, and
            // makes ReadXml expect that layout. Clearing it would write the rows as flat sibling
            // elements instead.
            this.relationTablesFields.Nested = true;
            // The relation is stored in its own field for the typed row accessors and added to
            // this set's Relations. Adding it requires both tables to already be members of the
            // set.
            this.Relations.Add(this.relationTablesFields);
            // Field is both a nested child of Table and a nested parent here. In XML this gives
            // three levels: Table, then Field, then PrimaryKey rows, matched on both TABLE_NAME
            // and COLUMN_NAME.
            this.relationFieldsPK = new global::System.Data.DataRelation("FieldsPK", new global::System.Data.DataColumn[] {
                        this.tableField.TABLE_NAMEColumn,
                        this.tableField.COLUMN_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tablePrimaryKey.TABLE_NAMEColumn,
                        this.tablePrimaryKey.COLUMN_NAMEColumn}, false);
            this.relationFieldsPK.Nested = true;
            this.Relations.Add(this.relationFieldsPK);
            // Foreign key rows nest under their field in XML, in the same way as primary key rows.
            this.relationFieldsFK = new global::System.Data.DataRelation("FieldsFK", new global::System.Data.DataColumn[] {
                        this.tableField.TABLE_NAMEColumn,
                        this.tableField.COLUMN_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableForeignKey.TABLE_NAMEColumn,
                        this.tableForeignKey.COLUMN_NAMEColumn}, false);
            this.relationFieldsFK.Nested = true;
            this.Relations.Add(this.relationFieldsFK);
            // Indexed field rows nest under their field element.
            this.relationFieldsIX = new global::System.Data.DataRelation("FieldsIX", new global::System.Data.DataColumn[] {
                        this.tableField.TABLE_NAMEColumn,
                        this.tableField.COLUMN_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableIndexedField.TABLE_NAMEColumn,
                        this.tableIndexedField.COLUMN_NAMEColumn}, false);
            this.relationFieldsIX.Nested = true;
            this.Relations.Add(this.relationFieldsIX);
            // Field extended properties nest under their field element.
            this.relationFieldsExProperties = new global::System.Data.DataRelation("FieldsExProperties", new global::System.Data.DataColumn[] {
                        this.tableField.TABLE_NAMEColumn,
                        this.tableField.COLUMN_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableField_ExtendedProperty.TABLE_NAMEColumn,
                        this.tableField_ExtendedProperty.COLUMN_NAMEColumn}, false);
            this.relationFieldsExProperties.Nested = true;
            this.Relations.Add(this.relationFieldsExProperties);
            // Referencing table rows nest under their field element, completing the five nested
            // children of Field.
            this.relationFieldsReferencingTables = new global::System.Data.DataRelation("FieldsReferencingTables", new global::System.Data.DataColumn[] {
                        this.tableField.TABLE_NAMEColumn,
                        this.tableField.COLUMN_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableReferencingTable.TABLE_NAMEColumn,
                        this.tableReferencingTable.COLUMN_NAMEColumn}, false);
            this.relationFieldsReferencingTables.Nested = true;
            this.Relations.Add(this.relationFieldsReferencingTables);
            // Triggers, check constraints, dependencies, permissions and extended properties nest
            // directly under the Table element, beside its Field elements.
            this.relationTablesTriggers = new global::System.Data.DataRelation("TablesTriggers", new global::System.Data.DataColumn[] {
                        this.tableTable.TABLE_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableTrigger.TABLE_NAMEColumn}, false);
            this.relationTablesTriggers.Nested = true;
            this.Relations.Add(this.relationTablesTriggers);
            this.relationTablesCK = new global::System.Data.DataRelation("TablesCK", new global::System.Data.DataColumn[] {
                        this.tableTable.TABLE_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableCheckConstraint.TABLE_NAMEColumn}, false);
            this.relationTablesCK.Nested = true;
            this.Relations.Add(this.relationTablesCK);
            this.relationTablesDependenciesRelation = new global::System.Data.DataRelation("TablesDependenciesRelation", new global::System.Data.DataColumn[] {
                        this.tableTable.TABLE_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableTABLE_DEPENDENCIES.TABLE_NAMEColumn}, false);
            this.relationTablesDependenciesRelation.Nested = true;
            this.Relations.Add(this.relationTablesDependenciesRelation);
            this.relationTablesPermissions = new global::System.Data.DataRelation("TablesPermissions", new global::System.Data.DataColumn[] {
                        this.tableTable.TABLE_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableTABLE_PERMISSIONS.TABLE_NAMEColumn}, false);
            this.relationTablesPermissions.Nested = true;
            this.Relations.Add(this.relationTablesPermissions);
            // The parent side is Table.TABLE_NAME while the child side is OBJECT_NAME. Only the
            // values need to match, not the column names.
            this.relationTABLEExtendedProperties = new global::System.Data.DataRelation("TABLEExtendedProperties", new global::System.Data.DataColumn[] {
                        this.tableTable.TABLE_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableTABLE_EXTENDEDPROPERTIES.OBJECT_NAMEColumn}, false);
            this.relationTABLEExtendedProperties.Nested = true;
            this.Relations.Add(this.relationTABLEExtendedProperties);
            // User roles nest under their user element, and role users nest under their role
            // element. No relation joins the two lists.
            this.relationUserRolesRelation = new global::System.Data.DataRelation("UserRolesRelation", new global::System.Data.DataColumn[] {
                        this.tableUSER.USER_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableUserRoles.USER_NAMEColumn}, false);
            this.relationUserRolesRelation.Nested = true;
            this.Relations.Add(this.relationUserRolesRelation);
            this.relationRoleUsersRelation = new global::System.Data.DataRelation("RoleUsersRelation", new global::System.Data.DataColumn[] {
                        this.tableROLE.ROLE_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableRoleUsers.ROLE_NAMEColumn}, false);
            this.relationRoleUsersRelation.Nested = true;
            this.Relations.Add(this.relationRoleUsersRelation);
            // View fields, dependencies, permissions, extended properties and triggers each nest
            // under their View element, keyed by VIEW_NAME or, for the extended properties,
            // OBJECT_NAME.
            this.relationViewsFields = new global::System.Data.DataRelation("ViewsFields", new global::System.Data.DataColumn[] {
                        this.tableView.VIEW_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableViewField.VIEW_NAMEColumn}, false);
            this.relationViewsFields.Nested = true;
            this.Relations.Add(this.relationViewsFields);
            this.relationVIEW_DEPENDENCIES = new global::System.Data.DataRelation("VIEW_DEPENDENCIES", new global::System.Data.DataColumn[] {
                        this.tableView.VIEW_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableVIEW_DEPENDENCIES.VIEW_NAMEColumn}, false);
            this.relationVIEW_DEPENDENCIES.Nested = true;
            this.Relations.Add(this.relationVIEW_DEPENDENCIES);
            this.relationViewPermissions = new global::System.Data.DataRelation("ViewPermissions", new global::System.Data.DataColumn[] {
                        this.tableView.VIEW_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableVIEW_PERMISSIONS.VIEW_NAMEColumn}, false);
            this.relationViewPermissions.Nested = true;
            this.Relations.Add(this.relationViewPermissions);
            this.relationVIEWExtendedProperties = new global::System.Data.DataRelation("VIEWExtendedProperties", new global::System.Data.DataColumn[] {
                        this.tableView.VIEW_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableVIEW_EXTENDEDPROPERTIES.OBJECT_NAMEColumn}, false);
            this.relationVIEWExtendedProperties.Nested = true;
            this.Relations.Add(this.relationVIEWExtendedProperties);
            this.relationVIEW_TRIGGERS = new global::System.Data.DataRelation("VIEW_TRIGGERS", new global::System.Data.DataColumn[] {
                        this.tableView.VIEW_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableVIEW_TRIGGERS.VIEW_NAMEColumn}, false);
            this.relationVIEW_TRIGGERS.Nested = true;
            this.Relations.Add(this.relationVIEW_TRIGGERS);
            // The four stored procedure child tables nest under their SP element. Two match on
            // SP_NAME and two on OBJECT_NAME, as in the constraints.
            this.relationSP_DEPENDENCIES = new global::System.Data.DataRelation("SP_DEPENDENCIES", new global::System.Data.DataColumn[] {
                        this.tableSP.SP_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableSP_DEPENDENCIES.SP_NAMEColumn}, false);
            this.relationSP_DEPENDENCIES.Nested = true;
            this.Relations.Add(this.relationSP_DEPENDENCIES);
            this.relationSpPermissions = new global::System.Data.DataRelation("SpPermissions", new global::System.Data.DataColumn[] {
                        this.tableSP.SP_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableSP_PERMISSIONS.SP_NAMEColumn}, false);
            this.relationSpPermissions.Nested = true;
            this.Relations.Add(this.relationSpPermissions);
            this.relationSPExtendedProperties = new global::System.Data.DataRelation("SPExtendedProperties", new global::System.Data.DataColumn[] {
                        this.tableSP.SP_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableSP_EXTENDEDPROPERTIES.OBJECT_NAMEColumn}, false);
            this.relationSPExtendedProperties.Nested = true;
            this.Relations.Add(this.relationSPExtendedProperties);
            this.relationSP_PARAMETERS = new global::System.Data.DataRelation("SP_PARAMETERS", new global::System.Data.DataColumn[] {
                        this.tableSP.SP_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableSP_PARAMETERS.OBJECT_NAMEColumn}, false);
            this.relationSP_PARAMETERS.Nested = true;
            this.Relations.Add(this.relationSP_PARAMETERS);
            // The four user function child tables nest under their UDF element, using the same
            // split between UDF_NAME and OBJECT_NAME.
            this.relationUDF_DEPENDENCIES = new global::System.Data.DataRelation("UDF_DEPENDENCIES", new global::System.Data.DataColumn[] {
                        this.tableUDF.UDF_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableUDF_DEPENDENCIES.UDF_NAMEColumn}, false);
            this.relationUDF_DEPENDENCIES.Nested = true;
            this.Relations.Add(this.relationUDF_DEPENDENCIES);
            this.relationUDFPermissions = new global::System.Data.DataRelation("UDFPermissions", new global::System.Data.DataColumn[] {
                        this.tableUDF.UDF_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableUDF_PERMISSIONS.UDF_NAMEColumn}, false);
            this.relationUDFPermissions.Nested = true;
            this.Relations.Add(this.relationUDFPermissions);
            this.relationUDFExtendedProperties = new global::System.Data.DataRelation("UDFExtendedProperties", new global::System.Data.DataColumn[] {
                        this.tableUDF.UDF_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableUDF_EXTENDEDPROPERTIES.OBJECT_NAMEColumn}, false);
            this.relationUDFExtendedProperties.Nested = true;
            this.Relations.Add(this.relationUDFExtendedProperties);
            this.relationUDF_PARAMETERS = new global::System.Data.DataRelation("UDF_PARAMETERS", new global::System.Data.DataColumn[] {
                        this.tableUDF.UDF_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableUDF_PARAMETERS.OBJECT_NAMEColumn}, false);
            this.relationUDF_PARAMETERS.Nested = true;
            this.Relations.Add(this.relationUDF_PARAMETERS);
            // XML schema components nest under their schema element by XML_NAME.
            this.relationXML_COMPONENTS = new global::System.Data.DataRelation("XML_COMPONENTS", new global::System.Data.DataColumn[] {
                        this.tableXML_SCHEMA.XML_NAMEColumn}, new global::System.Data.DataColumn[] {
                        this.tableXML_SCHEMA_COMPONENTS.XML_NAMEColumn}, false);
            this.relationXML_COMPONENTS.Nested = true;
            this.Relations.Add(this.relationXML_COMPONENTS);
            // Assembly modules nest under their assembly element by ASSEMBLY_ID.
            this.relationAssemblyModules = new global::System.Data.DataRelation("AssemblyModules", new global::System.Data.DataColumn[] {
                        this.tableAssembly.ASSEMBLY_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableASSEMBLY_MODULE.ASSEMBLY_IDColumn}, false);
            this.relationAssemblyModules.Nested = true;
            // This relation is the last one added. After it runs, every child table in the set has
            // exactly one nested parent relation, and the parent tables with no parent of their
            // own are the top-level elements under the Ds_dbdesc root.
            this.Relations.Add(this.relationAssemblyModules);
        }
    }
}
#pragma warning restore 1591
