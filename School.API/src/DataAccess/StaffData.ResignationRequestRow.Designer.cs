#pragma warning disable 1591

namespace School.API.DataAccess {
    
    
    public partial class StaffData : global::System.Data.DataSet {

        public partial class StaffBGDSubject_tblRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedTag3 {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.MappedTag3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedTag3\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.MappedTag3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedTag4 {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.MappedTag4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedTag4\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.MappedTag4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedFromdate {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.MappedFromdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedFromdate\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.MappedFromdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedTodate {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.MappedTodateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedTodate\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.MappedTodateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudentID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.StudentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentID\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.StudentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StaffSubjectID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.StaffSubjectIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffSubjectID\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.StaffSubjectIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DivisionsubjectID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.DivisionsubjectIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DivisionsubjectID\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.DivisionsubjectIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subjectname {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.SubjectnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subjectname\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.SubjectnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubjectTypename {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.SubjectTypenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectTypename\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.SubjectTypenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionIDNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.AdmissionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionIDNull() {
                this[this.tableStaffBGDSubject_tbl.AdmissionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                this[this.tableStaffBGDSubject_tbl.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.ClassnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                this[this.tableStaffBGDSubject_tbl.ClassnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRolenameNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.RolenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRolenameNull() {
                this[this.tableStaffBGDSubject_tbl.RolenameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.FirstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                this[this.tableStaffBGDSubject_tbl.FirstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.LastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                this[this.tableStaffBGDSubject_tbl.LastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmpNameNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.EmpNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmpNameNull() {
                this[this.tableStaffBGDSubject_tbl.EmpNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.EnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                this[this.tableStaffBGDSubject_tbl.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.FathernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                this[this.tableStaffBGDSubject_tbl.FathernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolyearboardIDNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.SchoolyearboardIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolyearboardIDNull() {
                this[this.tableStaffBGDSubject_tbl.SchoolyearboardIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardclassIDNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.BoardclassIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardclassIDNull() {
                this[this.tableStaffBGDSubject_tbl.BoardclassIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTag1Null() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.Tag1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTag1Null() {
                this[this.tableStaffBGDSubject_tbl.Tag1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleIDNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.RoleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleIDNull() {
                this[this.tableStaffBGDSubject_tbl.RoleIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStaffRoleIDNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.StaffRoleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStaffRoleIDNull() {
                this[this.tableStaffBGDSubject_tbl.StaffRoleIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromdateNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.FromdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromdateNull() {
                this[this.tableStaffBGDSubject_tbl.FromdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTodateNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.TodateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTodateNull() {
                this[this.tableStaffBGDSubject_tbl.TodateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleUserIDNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.RoleUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleUserIDNull() {
                this[this.tableStaffBGDSubject_tbl.RoleUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTag2Null() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.Tag2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTag2Null() {
                this[this.tableStaffBGDSubject_tbl.Tag2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTag3Null() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.Tag3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTag3Null() {
                this[this.tableStaffBGDSubject_tbl.Tag3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTag4Null() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.Tag4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTag4Null() {
                this[this.tableStaffBGDSubject_tbl.Tag4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsActiveNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.IsActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsActiveNull() {
                this[this.tableStaffBGDSubject_tbl.IsActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionIDNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.DivisionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionIDNull() {
                this[this.tableStaffBGDSubject_tbl.DivisionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionNameNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.DivisionNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionNameNull() {
                this[this.tableStaffBGDSubject_tbl.DivisionNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStaffBGDIDNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.StaffBGDIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStaffBGDIDNull() {
                this[this.tableStaffBGDSubject_tbl.StaffBGDIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedAdmissionIDNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.MappedAdmissionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedAdmissionIDNull() {
                this[this.tableStaffBGDSubject_tbl.MappedAdmissionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedBoardclassIDNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.MappedBoardclassIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedBoardclassIDNull() {
                this[this.tableStaffBGDSubject_tbl.MappedBoardclassIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedDivisionIDNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.MappedDivisionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedDivisionIDNull() {
                this[this.tableStaffBGDSubject_tbl.MappedDivisionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedIsActiveNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.MappedIsActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedIsActiveNull() {
                this[this.tableStaffBGDSubject_tbl.MappedIsActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedTag1Null() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.MappedTag1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedTag1Null() {
                this[this.tableStaffBGDSubject_tbl.MappedTag1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedTag2Null() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.MappedTag2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedTag2Null() {
                this[this.tableStaffBGDSubject_tbl.MappedTag2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedTag3Null() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.MappedTag3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedTag3Null() {
                this[this.tableStaffBGDSubject_tbl.MappedTag3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedTag4Null() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.MappedTag4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedTag4Null() {
                this[this.tableStaffBGDSubject_tbl.MappedTag4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedFromdateNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.MappedFromdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedFromdateNull() {
                this[this.tableStaffBGDSubject_tbl.MappedFromdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedTodateNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.MappedTodateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedTodateNull() {
                this[this.tableStaffBGDSubject_tbl.MappedTodateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentIDNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.StudentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentIDNull() {
                this[this.tableStaffBGDSubject_tbl.StudentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStaffSubjectIDNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.StaffSubjectIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStaffSubjectIDNull() {
                this[this.tableStaffBGDSubject_tbl.StaffSubjectIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionsubjectIDNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.DivisionsubjectIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionsubjectIDNull() {
                this[this.tableStaffBGDSubject_tbl.DivisionsubjectIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectnameNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.SubjectnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectnameNull() {
                this[this.tableStaffBGDSubject_tbl.SubjectnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectTypenameNull() {
                return this.IsNull(this.tableStaffBGDSubject_tbl.SubjectTypenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectTypenameNull() {
                this[this.tableStaffBGDSubject_tbl.SubjectTypenameColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class HR_ResignationRequestRow : global::System.Data.DataRow {
            
            private HR_ResignationRequestDataTable tableHR_ResignationRequest;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HR_ResignationRequestRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHR_ResignationRequest = ((HR_ResignationRequestDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResignationNo {
                get {
                    try {
                        return ((string)(this[this.tableHR_ResignationRequest.ResignationNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResignationNo\' in table \'HR_ResignationRequest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_ResignationRequest.ResignationNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StaffName {
                get {
                    try {
                        return ((string)(this[this.tableHR_ResignationRequest.StaffNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffName\' in table \'HR_ResignationRequest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_ResignationRequest.StaffNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResignationType {
                get {
                    try {
                        return ((string)(this[this.tableHR_ResignationRequest.ResignationTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResignationType\' in table \'HR_ResignationRequest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_ResignationRequest.ResignationTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tableHR_ResignationRequest.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'HR_ResignationRequest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_ResignationRequest.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ApplicationDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHR_ResignationRequest.ApplicationDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationDate\' in table \'HR_ResignationRequest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_ResignationRequest.ApplicationDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastPresentDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHR_ResignationRequest.LastPresentDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastPresentDate\' in table \'HR_ResignationRequest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_ResignationRequest.LastPresentDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AuthorityName {
                get {
                    try {
                        return ((string)(this[this.tableHR_ResignationRequest.AuthorityNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AuthorityName\' in table \'HR_ResignationRequest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_ResignationRequest.AuthorityNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reason {
                get {
                    try {
                        return ((string)(this[this.tableHR_ResignationRequest.ReasonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reason\' in table \'HR_ResignationRequest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_ResignationRequest.ReasonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tableHR_ResignationRequest.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'HR_ResignationRequest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_ResignationRequest.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AuthorityRole {
                get {
                    try {
                        return ((string)(this[this.tableHR_ResignationRequest.AuthorityRoleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AuthorityRole\' in table \'HR_ResignationRequest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_ResignationRequest.AuthorityRoleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmployeeNo {
                get {
                    try {
                        return ((string)(this[this.tableHR_ResignationRequest.EmployeeNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmployeeNo\' in table \'HR_ResignationRequest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_ResignationRequest.EmployeeNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NoticePeriodInDays {
                get {
                    try {
                        return ((int)(this[this.tableHR_ResignationRequest.NoticePeriodInDaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoticePeriodInDays\' in table \'HR_ResignationRequest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_ResignationRequest.NoticePeriodInDaysColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Left {
                get {
                    try {
                        return ((string)(this[this.tableHR_ResignationRequest.LeftColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Left\' in table \'HR_ResignationRequest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_ResignationRequest.LeftColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LeftDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHR_ResignationRequest.LeftDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeftDate\' in table \'HR_ResignationRequest\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_ResignationRequest.LeftDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResignationNoNull() {
                return this.IsNull(this.tableHR_ResignationRequest.ResignationNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResignationNoNull() {
                this[this.tableHR_ResignationRequest.ResignationNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStaffNameNull() {
                return this.IsNull(this.tableHR_ResignationRequest.StaffNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStaffNameNull() {
                this[this.tableHR_ResignationRequest.StaffNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResignationTypeNull() {
                return this.IsNull(this.tableHR_ResignationRequest.ResignationTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResignationTypeNull() {
                this[this.tableHR_ResignationRequest.ResignationTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.tableHR_ResignationRequest.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.tableHR_ResignationRequest.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationDateNull() {
                return this.IsNull(this.tableHR_ResignationRequest.ApplicationDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationDateNull() {
                this[this.tableHR_ResignationRequest.ApplicationDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastPresentDateNull() {
                return this.IsNull(this.tableHR_ResignationRequest.LastPresentDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastPresentDateNull() {
                this[this.tableHR_ResignationRequest.LastPresentDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuthorityNameNull() {
                return this.IsNull(this.tableHR_ResignationRequest.AuthorityNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuthorityNameNull() {
                this[this.tableHR_ResignationRequest.AuthorityNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReasonNull() {
                return this.IsNull(this.tableHR_ResignationRequest.ReasonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReasonNull() {
                this[this.tableHR_ResignationRequest.ReasonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableHR_ResignationRequest.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tableHR_ResignationRequest.RemarkColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
