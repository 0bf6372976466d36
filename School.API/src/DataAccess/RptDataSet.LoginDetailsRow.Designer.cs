namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("RptDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class RptDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tbllogindetailsRow : global::System.Data.DataRow {
            private tbllogindetailsDataTable tabletbllogindetails;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbllogindetailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletbllogindetails = ((tbllogindetailsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoleuserID {
                get {
                    try {
                        return ((int)(this[this.tabletbllogindetails.RoleuserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleuserID\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.RoleuserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoleID {
                get {
                    try {
                        return ((int)(this[this.tabletbllogindetails.RoleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleID\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.RoleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Rolename {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.RolenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rolename\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.RolenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Active {
                get {
                    try {
                        return ((byte)(this[this.tabletbllogindetails.ActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Active\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.ActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UserID {
                get {
                    try {
                        return ((int)(this[this.tabletbllogindetails.UserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserID\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.UserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Username\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.UsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Password {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.PasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Password\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.PasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte IsActive_ {
                get {
                    try {
                        return ((byte)(this[this.tabletbllogindetails.IsActive_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsActive \' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.IsActive_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte RoleFixed_ {
                get {
                    try {
                        return ((byte)(this[this.tabletbllogindetails.RoleFixed_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleFixed \' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.RoleFixed_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte UserFixed_ {
                get {
                    try {
                        return ((byte)(this[this.tabletbllogindetails.UserFixed_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserFixed \' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.UserFixed_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FUsername {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.FUsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FUsername\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.FUsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FPassword {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.FPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FPassword\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.FPasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MUsername {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.MUsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MUsername\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.MUsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MPassword {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.MPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MPassword\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.MPasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GUsername {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.GUsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GUsername\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.GUsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GPassword {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.GPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GPassword\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.GPasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TUsername {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.TUsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TUsername\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.TUsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TPassword {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.TPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TPassword\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.TPasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.FirstnameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mothername {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.MothernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mothername\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.MothernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tabletbllogindetails.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'tbllogindetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbllogindetails.DivisionnameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleuserIDNull() {
                return this.IsNull(this.tabletbllogindetails.RoleuserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleuserIDNull() {
                this[this.tabletbllogindetails.RoleuserIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleIDNull() {
                return this.IsNull(this.tabletbllogindetails.RoleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleIDNull() {
                this[this.tabletbllogindetails.RoleIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRolenameNull() {
                return this.IsNull(this.tabletbllogindetails.RolenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRolenameNull() {
                this[this.tabletbllogindetails.RolenameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActiveNull() {
                return this.IsNull(this.tabletbllogindetails.ActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActiveNull() {
                this[this.tabletbllogindetails.ActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserIDNull() {
                return this.IsNull(this.tabletbllogindetails.UserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserIDNull() {
                this[this.tabletbllogindetails.UserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsernameNull() {
                return this.IsNull(this.tabletbllogindetails.UsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsernameNull() {
                this[this.tabletbllogindetails.UsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPasswordNull() {
                return this.IsNull(this.tabletbllogindetails.PasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPasswordNull() {
                this[this.tabletbllogindetails.PasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsActive_Null() {
                return this.IsNull(this.tabletbllogindetails.IsActive_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsActive_Null() {
                this[this.tabletbllogindetails.IsActive_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleFixed_Null() {
                return this.IsNull(this.tabletbllogindetails.RoleFixed_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleFixed_Null() {
                this[this.tabletbllogindetails.RoleFixed_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserFixed_Null() {
                return this.IsNull(this.tabletbllogindetails.UserFixed_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserFixed_Null() {
                this[this.tabletbllogindetails.UserFixed_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFUsernameNull() {
                return this.IsNull(this.tabletbllogindetails.FUsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFUsernameNull() {
                this[this.tabletbllogindetails.FUsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFPasswordNull() {
                return this.IsNull(this.tabletbllogindetails.FPasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFPasswordNull() {
                this[this.tabletbllogindetails.FPasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMUsernameNull() {
                return this.IsNull(this.tabletbllogindetails.MUsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMUsernameNull() {
                this[this.tabletbllogindetails.MUsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMPasswordNull() {
                return this.IsNull(this.tabletbllogindetails.MPasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMPasswordNull() {
                this[this.tabletbllogindetails.MPasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGUsernameNull() {
                return this.IsNull(this.tabletbllogindetails.GUsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGUsernameNull() {
                this[this.tabletbllogindetails.GUsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGPasswordNull() {
                return this.IsNull(this.tabletbllogindetails.GPasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGPasswordNull() {
                this[this.tabletbllogindetails.GPasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTUsernameNull() {
                return this.IsNull(this.tabletbllogindetails.TUsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTUsernameNull() {
                this[this.tabletbllogindetails.TUsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTPasswordNull() {
                return this.IsNull(this.tabletbllogindetails.TPasswordColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTPasswordNull() {
                this[this.tabletbllogindetails.TPasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                return this.IsNull(this.tabletbllogindetails.FirstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                this[this.tabletbllogindetails.FirstnameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                return this.IsNull(this.tabletbllogindetails.LastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                this[this.tabletbllogindetails.LastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                return this.IsNull(this.tabletbllogindetails.FathernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                this[this.tabletbllogindetails.FathernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMothernameNull() {
                return this.IsNull(this.tabletbllogindetails.MothernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMothernameNull() {
                this[this.tabletbllogindetails.MothernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                return this.IsNull(this.tabletbllogindetails.ClassnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                this[this.tabletbllogindetails.ClassnameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tabletbllogindetails.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                this[this.tabletbllogindetails.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionnameNull() {
                return this.IsNull(this.tabletbllogindetails.DivisionnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionnameNull() {
                this[this.tabletbllogindetails.DivisionnameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblRoleUserRow : global::System.Data.DataRow {
            
            private tblRoleUserDataTable tabletblRoleUser;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblRoleUserRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblRoleUser = ((tblRoleUserDataTable)(this.Table));
            }

             [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoleuserID {
                get {
                    try {
                        return ((int)(this[this.tabletblRoleUser.RoleuserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleuserID\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.RoleuserIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.DivisionnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.BoardnameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mothername {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.MothernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mothername\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.MothernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TPassword {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.TPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TPassword\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.TPasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TUsername {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.TUsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TUsername\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.TUsernameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GPassword {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.GPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GPassword\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.GPasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GUsername {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.GUsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GUsername\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.GUsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MPassword {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.MPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MPassword\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.MPasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MUsername {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.MUsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MUsername\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.MUsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FPassword {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.FPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FPassword\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.FPasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FUsername {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.FUsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FUsername\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.FUsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte UserFixed_ {
                get {
                    try {
                        return ((byte)(this[this.tabletblRoleUser.UserFixed_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserFixed \' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.UserFixed_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte RoleFixed_ {
                get {
                    try {
                        return ((byte)(this[this.tabletblRoleUser.RoleFixed_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleFixed \' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.RoleFixed_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte IsActive_ {
                get {
                    try {
                        return ((byte)(this[this.tabletblRoleUser.IsActive_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsActive \' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.IsActive_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Password {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.PasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Password\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.PasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Username\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.UsernameColumn] = value;
                }
            }
        }
    }
}
