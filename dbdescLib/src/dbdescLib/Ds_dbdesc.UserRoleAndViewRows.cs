#pragma warning disable 1591

namespace dbdescLib {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Ds_dbdesc : global::System.Data.DataSet {
        public partial class USERRow : global::System.Data.DataRow {

            /// <summary>
            /// Reads the description cell of this user row through the tableUSER column object,
            /// which USERRow uses here without declaring it in this part. The DebuggerNonUserCode
            /// attribute lets the debugger step over this accessor and every other one below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string USER_DESCRIPTION {
                get {
                    try {
                        // The indexer returns object. When the cell holds DBNull.Value, casting it
                        // to string throws InvalidCastException, and the catch below turns that
                        // into StrongTypingException.
                        return ((string)(this[this.tableUSER.USER_DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is passed as the inner exception, so
                        // the cast failure stays visible to whoever handles the
                        // StrongTypingException.
                        throw new global::System.Data.StrongTypingException("The value for column \'USER_DESCRIPTION\' in table \'USER\' is DBNull.", e);
                    }
                }
                set {
                    // Writes the cell directly. To store a database null, call
                    // SetUSER_DESCRIPTIONNull instead.
                    this[this.tableUSER.USER_DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUSER_NAMENull() {
                // DataRow.IsNull returns true when the cell holds DBNull.Value. Call it before a
                // strongly typed read of USER_NAME so that read does not throw.
                return this.IsNull(this.tableUSER.USER_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUSER_NAMENull() {
                // Convert.DBNull is DBNull.Value. ADO.NET throws NoNullAllowedException here if
                // the column's AllowDBNull is false, and for an attached row the change is
                // recorded in the row's state like any other edit.
                this[this.tableUSER.USER_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuidNull() {
                // Returns true when the uid cell holds DBNull.Value. Because uid is read through a
                // typed cast, check this before reading it.
                return this.IsNull(this.tableUSER.uidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuidNull() {
                // Stores DBNull.Value in uid. The assignment obeys the column's AllowDBNull
                // setting in the same way as the other Set...Null methods.
                this[this.tableUSER.uidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLOGIN_NAMENull() {
                // Returns true when the login name cell holds DBNull.Value.
                return this.IsNull(this.tableUSER.LOGIN_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLOGIN_NAMENull() {
                // Clears the login name cell by writing DBNull.Value through the same indexer the
                // setters use.
                this[this.tableUSER.LOGIN_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATEDNull() {
                // Returns true when the CREATED cell is DBNull.Value, which means no creation
                // value has been stored.
                return this.IsNull(this.tableUSER.CREATEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATEDNull() {
                // Stores DBNull.Value in CREATED so that IsCREATEDNull afterwards returns true.
                this[this.tableUSER.CREATEDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATED_DDMMMYYYYNull() {
                // Tests the separately stored text form of the creation value. It can be null
                // independently of CREATED, because nothing in this file keeps the two cells in
                // step.
                return this.IsNull(this.tableUSER.CREATED_DDMMMYYYYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATED_DDMMMYYYYNull() {
                // Clears only the text column, and CREATED keeps its value. A caller that wants
                // both cells empty must also call SetCREATEDNull.
                this[this.tableUSER.CREATED_DDMMMYYYYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUSER_DESCRIPTIONNull() {
                // Returns true when the description cell holds DBNull.Value. Checking this first
                // avoids the StrongTypingException that the USER_DESCRIPTION getter throws.
                return this.IsNull(this.tableUSER.USER_DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUSER_DESCRIPTIONNull() {
                // After this call, IsUSER_DESCRIPTIONNull returns true and reading
                // USER_DESCRIPTION throws until a new string is assigned.
                this[this.tableUSER.USER_DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserRolesRow[] GetUserRolesRows() {
                // DataRelationCollection's string indexer returns null for an unknown name. In
                // that case the method returns an empty array, so callers can loop over the result
                // without a null check.
                if ((this.Table.ChildRelations["UserRolesRelation"] == null)) {
                    return new UserRolesRow[0];
                }
                else {
                    // GetChildRows returns the rows of the related child table whose key values
                    // match this row's. The cast to UserRolesRow[] works only if that child table
                    // builds arrays of this row type.
                    return ((UserRolesRow[])(base.GetChildRows(this.Table.ChildRelations["UserRolesRelation"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserRolesRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Stores the owning UserRoles table, assigned once in the constructor. Every accessor
            /// below takes its column objects from this field instead of recasting this.Table.
            /// </summary>
            private UserRolesDataTable tableUserRoles;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserRolesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The DataRowBuilder comes from the table that is creating the row, so this.Table
                // is already set when the cast runs. The cast succeeds only when that table is a
                // UserRolesDataTable.
                this.tableUserRoles = ((UserRolesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string USER_NAME {
                get {
                    try {
                        // Casts the cell to string. A DBNull cell causes InvalidCastException,
                        // which is caught below and reported as StrongTypingException naming the
                        // column and the table.
                        return ((string)(this[this.tableUserRoles.USER_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USER_NAME\' in table \'UserRoles\' is DBNull.", e);
                    }
                }
                set {
                    // Assigns the user name cell. If the UserRolesRelation links this column to
                    // the user table, the assignment can change which USERRow the USERRow property
                    // returns.
                    this[this.tableUserRoles.USER_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ROLE_NAME {
                get {
                    try {
                        // Reads the role name cell. Call IsROLE_NAMENull first, because a DBNull
                        // cell leads to the StrongTypingException thrown below.
                        return ((string)(this[this.tableUserRoles.ROLE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ROLE_NAME\' in table \'UserRoles\' is DBNull.", e);
                    }
                }
                set {
                    // Assigns the role name cell directly through the indexer. No check is made
                    // here against any role table.
                    this[this.tableUserRoles.ROLE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public USERRow USERRow {
                get {
                    // Searches ParentRelations for the same relation name that
                    // USERRow.GetUserRolesRows uses. GetParentRow returns null when no parent row
                    // matches, and the cast passes that null through, so a user-role row with no
                    // matching user yields null.
                    return ((USERRow)(this.GetParentRow(this.Table.ParentRelations["UserRolesRelation"])));
                }
                set {
                    // SetParentRow copies the parent row's key values into this row's child
                    // columns for the relation. Passing null sets those child columns to DBNull.
                    this.SetParentRow(value, this.Table.ParentRelations["UserRolesRelation"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUSER_NAMENull() {
                // Returns true when this membership row's user name cell holds DBNull.Value.
                return this.IsNull(this.tableUserRoles.USER_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUSER_NAMENull() {
                // Clears the user name cell. The USERRow property then finds no parent unless the
                // relation matches on other columns.
                this[this.tableUserRoles.USER_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsROLE_NAMENull() {
                // Returns true when this membership row's role name cell holds DBNull.Value.
                return this.IsNull(this.tableUserRoles.ROLE_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetROLE_NAMENull() {
                // Stores DBNull.Value in the role name cell, subject to the column's AllowDBNull
                // setting.
                this[this.tableUserRoles.ROLE_NAMEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ROLERow : global::System.Data.DataRow {
            
            /// <summary>
            /// Stores the owning ROLE table, set once in the constructor and read by every accessor
            /// and null helper in ROLERow.
            /// </summary>
            private ROLEDataTable tableROLE;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ROLERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast depends on this row being created by a ROLEDataTable, which supplies
                // the DataRowBuilder.
                this.tableROLE = ((ROLEDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ROLE_NAME {
                get {
                    try {
                        // A role whose name cell is DBNull.Value makes this getter throw
                        // StrongTypingException. Test IsROLE_NAMENull first.
                        return ((string)(this[this.tableROLE.ROLE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ROLE_NAME\' in table \'ROLE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableROLE.ROLE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IS_APP_ROLE {
                get {
                    try {
                        // Unboxing needs the exact stored type, so the cell must hold a boxed
                        // Int32. DBNull, or a value of any other type, takes the
                        // InvalidCastException path to StrongTypingException.
                        return ((int)(this[this.tableROLE.IS_APP_ROLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IS_APP_ROLE\' in table \'ROLE\' is DBNull.", e);
                    }
                }
                set {
                    // Boxes the int into the cell. Setting 0 stores a real zero, which is
                    // different from DBNull; use SetIS_APP_ROLENull to store a null.
                    this[this.tableROLE.IS_APP_ROLEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short uid {
                get {
                    try {
                        // Unboxes to short, so the cell must hold a boxed Int16. Any other stored
                        // type fails the same way a DBNull cell does.
                        return ((short)(this[this.tableROLE.uidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uid\' in table \'ROLE\' is DBNull.", e);
                    }
                }
                set {
                    // Stores a short. Values outside -32768 to 32767 cannot be passed in without
                    // an explicit conversion by the caller.
                    this[this.tableROLE.uidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsROLE_NAMENull() {
                // Returns true when the role name cell holds DBNull.Value.
                return this.IsNull(this.tableROLE.ROLE_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetROLE_NAMENull() {
                // Writes DBNull.Value to the role name cell. The assignment throws if the column
                // does not allow nulls.
                this[this.tableROLE.ROLE_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIS_APP_ROLENull() {
                // IS_APP_ROLE is a value-type property, so a null cannot be represented through
                // it. This method is the only way here to detect a stored null.
                return this.IsNull(this.tableROLE.IS_APP_ROLEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIS_APP_ROLENull() {
                // Stores DBNull.Value in IS_APP_ROLE. A later read of the property throws until an
                // int is assigned.
                this[this.tableROLE.IS_APP_ROLEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuidNull() {
                // Returns true when the short uid cell holds DBNull.Value.
                return this.IsNull(this.tableROLE.uidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuidNull() {
                // Clears uid by storing DBNull.Value instead of a short.
                this[this.tableROLE.uidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RoleUsersRow[] GetRoleUsersRows() {
                // If the dataset has no relation named RoleUsersRelation, the method returns an
                // empty array instead of null.
                if ((this.Table.ChildRelations["RoleUsersRelation"] == null)) {
                    return new RoleUsersRow[0];
                }
                else {
                    // Returns the RoleUsers rows that the relation matches to this role. The cast
                    // needs the child table to produce RoleUsersRow arrays.
                    return ((RoleUsersRow[])(base.GetChildRows(this.Table.ChildRelations["RoleUsersRelation"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RoleUsersRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Stores the owning RoleUsers table, set once in the constructor.
            /// </summary>
            private RoleUsersDataTable tableRoleUsers;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RoleUsersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The constructor is internal, so code outside the assembly gets rows of this type
                // only through the table that builds them.
                this.tableRoleUsers = ((RoleUsersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ROLE_NAME {
                get {
                    try {
                        // Reads the role name cell. A DBNull cell leads to StrongTypingException
                        // through the catch below.
                        return ((string)(this[this.tableRoleUsers.ROLE_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ROLE_NAME\' in table \'RoleUsers\' is DBNull.", e);
                    }
                }
                set {
                    // Assigns the role name cell. If RoleUsersRelation links this column, the
                    // assignment can change which ROLERow the parent property returns.
                    this[this.tableRoleUsers.ROLE_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string USER_NAME {
                get {
                    try {
                        // Reads the user name cell, with the same DBNull-to-StrongTypingException
                        // handling as the other string getters.
                        return ((string)(this[this.tableRoleUsers.USER_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USER_NAME\' in table \'RoleUsers\' is DBNull.", e);
                    }
                }
                set {
                    // Writes the user name cell directly, with no check against the user table.
                    this[this.tableRoleUsers.USER_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ROLERow ROLERow {
                get {
                    // Looks up RoleUsersRelation among the parent relations. GetParentRow returns
                    // null when no ROLE row matches this row's key values.
                    return ((ROLERow)(this.GetParentRow(this.Table.ParentRelations["RoleUsersRelation"])));
                }
                set {
                    // Copies the given role's key values into this row through the relation, or
                    // clears those columns to DBNull when value is null.
                    this.SetParentRow(value, this.Table.ParentRelations["RoleUsersRelation"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsROLE_NAMENull() {
                // Returns true when the role name cell is DBNull.Value.
                return this.IsNull(this.tableRoleUsers.ROLE_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetROLE_NAMENull() {
                // Clears the role name cell. A matching parent role can then no longer be found
                // through this column.
                this[this.tableRoleUsers.ROLE_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUSER_NAMENull() {
                // Returns true when the user name cell is DBNull.Value.
                return this.IsNull(this.tableRoleUsers.USER_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUSER_NAMENull() {
                // Stores DBNull.Value in the user name cell.
                this[this.tableRoleUsers.USER_NAMEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ViewRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Stores the owning View table, assigned once in the constructor and used by every
            /// column accessor in ViewRow.
            /// </summary>
            private ViewDataTable tableView;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ViewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casts this.Table, which holds the table that created the row. A builder from any
                // other table type makes the cast throw.
                this.tableView = ((ViewDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VIEW_NAME {
                get {
                    // Unlike the other getters, this one has no catch, so a DBNull cell surfaces
                    // as the raw InvalidCastException from the cast. ViewRow has no
                    // IsVIEW_NAMENull helper.
                    return ((string)(this[this.tableView.VIEW_NAMEColumn]));
                }
                set {
                    // Sets the view name cell. ViewRow declares no method to set this cell to
                    // DBNull.
                    this[this.tableView.VIEW_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool encrypted {
                get {
                    try {
                        // Unboxes the cell to bool. A DBNull cell gives StrongTypingException, so
                        // check IsencryptedNull before reading.
                        return ((bool)(this[this.tableView.encryptedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'encrypted\' in table \'View\' is DBNull.", e);
                    }
                }
                set {
                    // Stores a boxed bool. A false value is a real value, not a null.
                    this[this.tableView.encryptedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public object VIEW_DESCRIPTION {
                get {
                    try {
                        // Casting to object cannot fail, so a null cell is returned as
                        // DBNull.Value instead of throwing. Compare the result against DBNull or
                        // use IsVIEW_DESCRIPTIONNull.
                        return ((object)(this[this.tableView.VIEW_DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VIEW_DESCRIPTION\' in table \'View\' is DBNull.", e);
                    }
                }
                set {
                    // Accepts any object. Whether a given type is accepted depends on the DataType
                    // of the description column.
                    this[this.tableView.VIEW_DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CREATED {
                get {
                    try {
                        // Unboxes to DateTime. A DBNull cell leads to StrongTypingException, so
                        // test IsCREATEDNull before reading.
                        return ((global::System.DateTime)(this[this.tableView.CREATEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATED\' in table \'View\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the DateTime as given. CREATED_DDMMMYYYY is not updated here and must
                    // be set separately if it should match.
                    this[this.tableView.CREATEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LAST_ALTERED {
                get {
                    try {
                        // Unboxes the last-altered value. A DBNull cell leads to
                        // StrongTypingException through the catch.
                        return ((global::System.DateTime)(this[this.tableView.LAST_ALTEREDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LAST_ALTERED\' in table \'View\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the DateTime without touching LAST_ALTERED_DDMMMYYYY.
                    this[this.tableView.LAST_ALTEREDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CREATED_DDMMMYYYY {
                get {
                    try {
                        // Reads the separately stored text column for the creation value. Nothing
                        // in this class derives it from CREATED.
                        return ((string)(this[this.tableView.CREATED_DDMMMYYYYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREATED_DDMMMYYYY\' in table \'View\' is DBNull.", e);
                    }
                }
                set {
                    // Writes the text column only, and CREATED keeps its value.
                    this[this.tableView.CREATED_DDMMMYYYYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LAST_ALTERED_DDMMMYYYY {
                get {
                    try {
                        // Reads the text column for the last-altered value. A DBNull cell throws
                        // StrongTypingException.
                        return ((string)(this[this.tableView.LAST_ALTERED_DDMMMYYYYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LAST_ALTERED_DDMMMYYYY\' in table \'View\' is DBNull.", e);
                    }
                }
                set {
                    // Writes the last-altered text column without changing LAST_ALTERED.
                    this[this.tableView.LAST_ALTERED_DDMMMYYYYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VIEW_DEFINITION {
                get {
                    try {
                        // Reads the view definition text. A DBNull cell makes the getter throw
                        // StrongTypingException, so test IsVIEW_DEFINITIONNull first.
                        return ((string)(this[this.tableView.VIEW_DEFINITIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VIEW_DEFINITION\' in table \'View\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the definition text as given, with no parsing or check.
                    this[this.tableView.VIEW_DEFINITIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsencryptedNull() {
                // Returns true when the bool cell is DBNull.Value. The encrypted property has no
                // way to show null, so this is the only test for it.
                return this.IsNull(this.tableView.encryptedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetencryptedNull() {
                // Stores DBNull.Value in the encrypted cell.
                this[this.tableView.encryptedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVIEW_DESCRIPTIONNull() {
                // Returns true exactly when the VIEW_DESCRIPTION getter would return DBNull.Value.
                return this.IsNull(this.tableView.VIEW_DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVIEW_DESCRIPTIONNull() {
                // Stores DBNull.Value in the description cell, the same result as assigning
                // DBNull.Value through the VIEW_DESCRIPTION setter.
                this[this.tableView.VIEW_DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATEDNull() {
                // Returns true when the CREATED cell holds DBNull.Value. Check this before reading
                // the DateTime property.
                return this.IsNull(this.tableView.CREATEDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATEDNull() {
                // Clears CREATED. CREATED_DDMMMYYYY keeps its value.
                this[this.tableView.CREATEDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLAST_ALTEREDNull() {
                // Returns true when LAST_ALTERED is DBNull.Value.
                return this.IsNull(this.tableView.LAST_ALTEREDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLAST_ALTEREDNull() {
                // Clears LAST_ALTERED only, leaving its text column as it is.
                this[this.tableView.LAST_ALTEREDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREATED_DDMMMYYYYNull() {
                // Returns true when the creation text cell is DBNull.Value.
                return this.IsNull(this.tableView.CREATED_DDMMMYYYYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREATED_DDMMMYYYYNull() {
                // Clears the creation text cell.
                this[this.tableView.CREATED_DDMMMYYYYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLAST_ALTERED_DDMMMYYYYNull() {
                // Returns true when the last-altered text cell is DBNull.Value.
                return this.IsNull(this.tableView.LAST_ALTERED_DDMMMYYYYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLAST_ALTERED_DDMMMYYYYNull() {
                // Clears the last-altered text cell.
                this[this.tableView.LAST_ALTERED_DDMMMYYYYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVIEW_DEFINITIONNull() {
                // Returns true when the definition cell is DBNull.Value.
                return this.IsNull(this.tableView.VIEW_DEFINITIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVIEW_DEFINITIONNull() {
                // Clears the view definition text.
                this[this.tableView.VIEW_DEFINITIONColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ViewFieldRow[] GetViewFieldRows() {
                // The relation name ViewsFields differs from the method name. If a relation is
                // renamed, this method returns an empty array instead of failing.
                if ((this.Table.ChildRelations["ViewsFields"] == null)) {
                    return new ViewFieldRow[0];
                }
                else {
                    // Returns the ViewField rows matched to this view through ViewsFields.
                    // ViewFieldRow.ViewRow walks the same relation from the child side.
                    return ((ViewFieldRow[])(base.GetChildRows(this.Table.ChildRelations["ViewsFields"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_DEPENDENCIESRow[] GetVIEW_DEPENDENCIESRows() {
                // Looks up the relation named VIEW_DEPENDENCIES, and returns an empty array when
                // the dataset does not define it.
                if ((this.Table.ChildRelations["VIEW_DEPENDENCIES"] == null)) {
                    return new VIEW_DEPENDENCIESRow[0];
                }
                else {
                    // The cast needs the child table of VIEW_DEPENDENCIES to produce
                    // VIEW_DEPENDENCIESRow arrays.
                    return ((VIEW_DEPENDENCIESRow[])(base.GetChildRows(this.Table.ChildRelations["VIEW_DEPENDENCIES"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_PERMISSIONSRow[] GetVIEW_PERMISSIONSRows() {
                // The relation used here is named ViewPermissions, not VIEW_PERMISSIONS. A missing
                // relation gives an empty array.
                if ((this.Table.ChildRelations["ViewPermissions"] == null)) {
                    return new VIEW_PERMISSIONSRow[0];
                }
                else {
                    // Returns the permission rows that the ViewPermissions relation matches to
                    // this view.
                    return ((VIEW_PERMISSIONSRow[])(base.GetChildRows(this.Table.ChildRelations["ViewPermissions"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_EXTENDEDPROPERTIESRow[] GetVIEW_EXTENDEDPROPERTIESRows() {
                // The relation used here is named VIEWExtendedProperties. The method returns an
                // empty array if the relation is missing.
                if ((this.Table.ChildRelations["VIEWExtendedProperties"] == null)) {
                    return new VIEW_EXTENDEDPROPERTIESRow[0];
                }
                else {
                    // Returns the extended-property rows linked to this view, typed through the
                    // cast.
                    return ((VIEW_EXTENDEDPROPERTIESRow[])(base.GetChildRows(this.Table.ChildRelations["VIEWExtendedProperties"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VIEW_TRIGGERSRow[] GetVIEW_TRIGGERSRows() {
                // Looks up VIEW_TRIGGERS, and returns an empty array when the relation is missing.
                if ((this.Table.ChildRelations["VIEW_TRIGGERS"] == null)) {
                    return new VIEW_TRIGGERSRow[0];
                }
                else {
                    // Returns the trigger rows linked to this view through VIEW_TRIGGERS.
                    return ((VIEW_TRIGGERSRow[])(base.GetChildRows(this.Table.ChildRelations["VIEW_TRIGGERS"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ViewFieldRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Stores the owning ViewField table, set once in the constructor.
            /// </summary>
            private ViewFieldDataTable tableViewField;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ViewFieldRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // This cast succeeds only when the row is built by a ViewFieldDataTable.
                this.tableViewField = ((ViewFieldDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VIEW_NAME {
                get {
                    // Has no catch, like ViewRow.VIEW_NAME, so a DBNull cell throws the raw
                    // InvalidCastException.
                    return ((string)(this[this.tableViewField.VIEW_NAMEColumn]));
                }
                set {
                    this[this.tableViewField.VIEW_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECT_TYPE {
                get {
                    try {
                        // Reads the object type cell. A DBNull cell leads to
                        // StrongTypingException.
                        return ((string)(this[this.tableViewField.OBJECT_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBJECT_TYPE\' in table \'ViewField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewField.OBJECT_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBJECT_NAME {
                get {
                    try {
                        // Reads the object name cell, with the same null handling as OBJECT_TYPE.
                        return ((string)(this[this.tableViewField.OBJECT_NAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBJECT_NAME\' in table \'ViewField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewField.OBJECT_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COLUMN_NAME {
                get {
                    // Has no try or catch and no IsNull helper in this class. Reading a DBNull
                    // cell throws InvalidCastException directly.
                    return ((string)(this[this.tableViewField.COLUMN_NAMEColumn]));
                }
                set {
                    this[this.tableViewField.COLUMN_NAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DATA_TYPE {
                get {
                    try {
                        // Reads the data type text. Check IsDATA_TYPENull first to avoid
                        // StrongTypingException.
                        return ((string)(this[this.tableViewField.DATA_TYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATA_TYPE\' in table \'ViewField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewField.DATA_TYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CHARACTER_MAXIMUM_LENGTH {
                get {
                    try {
                        // Unboxes to int. The cell must hold a boxed Int32; DBNull or any other
                        // stored type takes the exception path.
                        return ((int)(this[this.tableViewField.CHARACTER_MAXIMUM_LENGTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CHARACTER_MAXIMUM_LENGTH\' in table \'ViewField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewField.CHARACTER_MAXIMUM_LENGTHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long PHYSICAL_LENGTH {
                get {
                    try {
                        // Unboxes to long. A boxed Int32 in this cell would fail just as DBNull
                        // does, because unboxing needs the exact type.
                        return ((long)(this[this.tableViewField.PHYSICAL_LENGTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PHYSICAL_LENGTH\' in table \'ViewField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewField.PHYSICAL_LENGTHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte PREC {
                get {
                    try {
                        // Unboxes to byte, so the stored value must be a boxed Byte in the range 0
                        // to 255.
                        return ((byte)(this[this.tableViewField.PRECColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PREC\' in table \'ViewField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewField.PRECColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte SCALE {
                get {
                    try {
                        // Reads the byte-typed scale cell, with the same exact-type unboxing rule
                        // as PREC.
                        return ((byte)(this[this.tableViewField.SCALEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SCALE\' in table \'ViewField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewField.SCALEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public object COLUMN_DESCRIPTION {
                get {
                    try {
                        // Casting to object never throws, so a null cell is returned as
                        // DBNull.Value. Callers must compare against DBNull or call
                        // IsCOLUMN_DESCRIPTIONNull.
                        return ((object)(this[this.tableViewField.COLUMN_DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COLUMN_DESCRIPTION\' in table \'ViewField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewField.COLUMN_DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IS_NULLABLE {
                get {
                    try {
                        // Reads IS_NULLABLE as a string, not a bool. Nothing here turns its text
                        // into a bool.
                        return ((string)(this[this.tableViewField.IS_NULLABLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IS_NULLABLE\' in table \'ViewField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewField.IS_NULLABLEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ViewId {
                get {
                    try {
                        // Unboxes ViewId to int. A DBNull cell leads to StrongTypingException, so
                        // test IsViewIdNull first.
                        return ((int)(this[this.tableViewField.ViewIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ViewId\' in table \'ViewField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewField.ViewIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ViewRow ViewRow {
                get {
                    // Walks ViewsFields from the child side. The result is null when no ViewRow in
                    // the parent table matches this field's key values.
                    return ((ViewRow)(this.GetParentRow(this.Table.ParentRelations["ViewsFields"])));
                }
                set {
                    // SetParentRow copies the parent view's key values into this field's child
                    // columns for ViewsFields, or sets them to DBNull when value is null.
                    this.SetParentRow(value, this.Table.ParentRelations["ViewsFields"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBJECT_TYPENull() {
                // Returns true when the object type cell is DBNull.Value.
                return this.IsNull(this.tableViewField.OBJECT_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBJECT_TYPENull() {
                // Clears the object type cell.
                this[this.tableViewField.OBJECT_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBJECT_NAMENull() {
                // Returns true when the object name cell is DBNull.Value.
                return this.IsNull(this.tableViewField.OBJECT_NAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBJECT_NAMENull() {
                // Clears the object name cell.
                this[this.tableViewField.OBJECT_NAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATA_TYPENull() {
                // Returns true when the data type cell is DBNull.Value.
                return this.IsNull(this.tableViewField.DATA_TYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATA_TYPENull() {
                // Clears the data type text.
                this[this.tableViewField.DATA_TYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCHARACTER_MAXIMUM_LENGTHNull() {
                // The int property cannot show a null, so this is the way to tell a missing
                // maximum length from a stored value.
                return this.IsNull(this.tableViewField.CHARACTER_MAXIMUM_LENGTHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCHARACTER_MAXIMUM_LENGTHNull() {
                // Stores DBNull.Value in the maximum-length cell.
                this[this.tableViewField.CHARACTER_MAXIMUM_LENGTHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPHYSICAL_LENGTHNull() {
                // Returns true when the long PHYSICAL_LENGTH cell holds DBNull.Value.
                return this.IsNull(this.tableViewField.PHYSICAL_LENGTHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPHYSICAL_LENGTHNull() {
                // Clears the physical length cell.
                this[this.tableViewField.PHYSICAL_LENGTHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPRECNull() {
                // Returns true when PREC holds DBNull.Value. A stored 0 is a real value, not a
                // null.
                return this.IsNull(this.tableViewField.PRECColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPRECNull() {
                // Clears the precision cell.
                this[this.tableViewField.PRECColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSCALENull() {
                // Returns true when SCALE holds DBNull.Value, as opposed to a stored 0.
                return this.IsNull(this.tableViewField.SCALEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSCALENull() {
                // Clears the scale cell.
                this[this.tableViewField.SCALEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOLUMN_DESCRIPTIONNull() {
                // Returns true exactly when the COLUMN_DESCRIPTION getter would return
                // DBNull.Value.
                return this.IsNull(this.tableViewField.COLUMN_DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOLUMN_DESCRIPTIONNull() {
                // Clears the column description cell.
                this[this.tableViewField.COLUMN_DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIS_NULLABLENull() {
                // Returns true when the IS_NULLABLE text cell itself is DBNull.Value. This is
                // separate from whatever text the cell holds.
                return this.IsNull(this.tableViewField.IS_NULLABLEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIS_NULLABLENull() {
                // Stores DBNull.Value in IS_NULLABLE.
                this[this.tableViewField.IS_NULLABLEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsViewIdNull() {
                // Returns true when ViewId holds DBNull.Value. Check this before reading the int
                // property.
                return this.IsNull(this.tableViewField.ViewIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetViewIdNull() {
                // Clears ViewId. If ViewsFields joins on this column, the ViewRow property then
                // finds no parent.
                this[this.tableViewField.ViewIdColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
