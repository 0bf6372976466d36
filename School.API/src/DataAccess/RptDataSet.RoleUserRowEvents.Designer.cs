namespace School.API.DataAccess {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class RptDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblRoleUserRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UserID {
                get {
                    try {
                        return ((int)(this[this.tabletblRoleUser.UserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserID\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.UserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Active {
                get {
                    try {
                        return ((byte)(this[this.tabletblRoleUser.ActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Active\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.ActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Rolename {
                get {
                    try {
                        return ((string)(this[this.tabletblRoleUser.RolenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rolename\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.RolenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoleID {
                get {
                    try {
                        return ((int)(this[this.tabletblRoleUser.RoleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleID\' in table \'tblRoleUser\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRoleUser.RoleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleuserIDNull() {
                return this.IsNull(this.tabletblRoleUser.RoleuserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleuserIDNull() {
                this[this.tabletblRoleUser.RoleuserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionnameNull() {
                return this.IsNull(this.tabletblRoleUser.DivisionnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionnameNull() {
                this[this.tabletblRoleUser.DivisionnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tabletblRoleUser.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                this[this.tabletblRoleUser.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                return this.IsNull(this.tabletblRoleUser.ClassnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                this[this.tabletblRoleUser.ClassnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMothernameNull() {
                return this.IsNull(this.tabletblRoleUser.MothernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMothernameNull() {
                this[this.tabletblRoleUser.MothernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                return this.IsNull(this.tabletblRoleUser.FathernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                this[this.tabletblRoleUser.FathernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                return this.IsNull(this.tabletblRoleUser.LastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                this[this.tabletblRoleUser.LastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                return this.IsNull(this.tabletblRoleUser.FirstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                this[this.tabletblRoleUser.FirstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTPasswordNull() {
                return this.IsNull(this.tabletblRoleUser.TPasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTPasswordNull() {
                this[this.tabletblRoleUser.TPasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTUsernameNull() {
                return this.IsNull(this.tabletblRoleUser.TUsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTUsernameNull() {
                this[this.tabletblRoleUser.TUsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGPasswordNull() {
                return this.IsNull(this.tabletblRoleUser.GPasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGPasswordNull() {
                this[this.tabletblRoleUser.GPasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGUsernameNull() {
                return this.IsNull(this.tabletblRoleUser.GUsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGUsernameNull() {
                this[this.tabletblRoleUser.GUsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMPasswordNull() {
                return this.IsNull(this.tabletblRoleUser.MPasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMPasswordNull() {
                this[this.tabletblRoleUser.MPasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMUsernameNull() {
                return this.IsNull(this.tabletblRoleUser.MUsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMUsernameNull() {
                this[this.tabletblRoleUser.MUsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFPasswordNull() {
                return this.IsNull(this.tabletblRoleUser.FPasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFPasswordNull() {
                this[this.tabletblRoleUser.FPasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFUsernameNull() {
                return this.IsNull(this.tabletblRoleUser.FUsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFUsernameNull() {
                this[this.tabletblRoleUser.FUsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserFixed_Null() {
                return this.IsNull(this.tabletblRoleUser.UserFixed_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserFixed_Null() {
                this[this.tabletblRoleUser.UserFixed_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleFixed_Null() {
                return this.IsNull(this.tabletblRoleUser.RoleFixed_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleFixed_Null() {
                this[this.tabletblRoleUser.RoleFixed_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsActive_Null() {
                return this.IsNull(this.tabletblRoleUser.IsActive_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsActive_Null() {
                this[this.tabletblRoleUser.IsActive_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPasswordNull() {
                return this.IsNull(this.tabletblRoleUser.PasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPasswordNull() {
                this[this.tabletblRoleUser.PasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsernameNull() {
                return this.IsNull(this.tabletblRoleUser.UsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsernameNull() {
                this[this.tabletblRoleUser.UsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserIDNull() {
                return this.IsNull(this.tabletblRoleUser.UserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserIDNull() {
                this[this.tabletblRoleUser.UserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActiveNull() {
                return this.IsNull(this.tabletblRoleUser.ActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActiveNull() {
                this[this.tabletblRoleUser.ActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRolenameNull() {
                return this.IsNull(this.tabletblRoleUser.RolenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRolenameNull() {
                this[this.tabletblRoleUser.RolenameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleIDNull() {
                return this.IsNull(this.tabletblRoleUser.RoleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleIDNull() {
                this[this.tabletblRoleUser.RoleIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBoardclassdivisionRowChangeEvent : global::System.EventArgs {
            
            private tblBoardclassdivisionRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBoardclassdivisionRowChangeEvent(tblBoardclassdivisionRow row, global::System.Data.DataRowAction action)  {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBoardclassdivisionRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblStudentInquiryRowChangeEvent : global::System.EventArgs {
            
            private tblStudentInquiryRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentInquiryRowChangeEvent(tblStudentInquiryRow row, global::System.Data.DataRowAction action)  {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentInquiryRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbllogindetailsRowChangeEvent : global::System.EventArgs {
            
            private tbllogindetailsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbllogindetailsRowChangeEvent(tbllogindetailsRow row, global::System.Data.DataRowAction action)  {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbllogindetailsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblRoleUserRowChangeEvent : global::System.EventArgs {
            
            private tblRoleUserRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRoleUserRowChangeEvent(tblRoleUserRow row, global::System.Data.DataRowAction action)  {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRoleUserRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the method that handles the <see cref="tblBoardclassdivisionRowChanging"/>, <see cref="tblBoardclassdivisionRowChanged"/>, <see cref="tblBoardclassdivisionRowDeleting"/>, or <see cref="tblBoardclassdivisionRowDeleted"/> event.
        ///</summary>
        public delegate void tblBoardclassdivisionRowChangeEventHandler(object sender, tblBoardclassdivisionRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that handles the <see cref="tblRoleUserRowChanging"/>, <see cref="tblRoleUserRowChanged"/>, <see cref="tblRoleUserRowDeleting"/>, or <see cref="tblRoleUserRowDeleted"/> event.
        ///</summary>
        public delegate void tblRoleUserRowChangeEventHandler(object sender, tblRoleUserRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that handles the <see cref="tblStudentInquiryRowChanging"/>, <see cref="tblStudentInquiryRowChanged"/>, <see cref="tblStudentInquiryRowDeleting"/>, or <see cref="tblStudentInquiryRowDeleted"/> event.
        ///</summary>
        public delegate void tblStudentInquiryRowChangeEventHandler(object sender, tblStudentInquiryRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that handles the <see cref="tbllogindetailsRowChanging"/>, <see cref="tbllogindetailsRowChanged"/>, <see cref="tbllogindetailsRowDeleting"/>, or <see cref="tbllogindetailsRowDeleted"/> event.
        ///</summary>
        public delegate void tbllogindetailsRowChangeEventHandler(object sender, tbllogindetailsRowChangeEvent e);
    }
}

#pragma warning restore 1591
