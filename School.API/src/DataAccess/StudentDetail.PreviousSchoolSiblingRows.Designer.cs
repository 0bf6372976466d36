namespace School.API.DataAccess {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class StudentDetail : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblStudentPreviousSchoolDetailRow : global::System.Data.DataRow {
            private tblStudentPreviousSchoolDetailDataTable tabletblStudentPreviousSchoolDetail;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentPreviousSchoolDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblStudentPreviousSchoolDetail = ((tblStudentPreviousSchoolDetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long StudentID {
                get {
                    try {
                        return ((long)(this[this.tabletblStudentPreviousSchoolDetail.StudentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentID\' in table \'tblStudentPreviousSchoolDetail\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.StudentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolyearID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentPreviousSchoolDetail.SchoolyearIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearID\' in table \'tblStudentPreviousSchoolDetail\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.SchoolyearIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdmissionID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentPreviousSchoolDetail.AdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionID\' in table \'tblStudentPreviousSchoolDetail\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.AdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentPreviousSchoolDetail.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'tblStudentPreviousSchoolDetail\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentPreviousSchoolDetail.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'tblStudentPreviousSchoolDetail\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentPreviousSchoolDetail.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'tblStudentPreviousSchoolDetail\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentPreviousSchoolDetail.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'tblStudentPreviousSchoolDetail\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentPreviousSchoolDetail.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'tblStudentPreviousSchoolDetail\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentPreviousSchoolDetail.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'tblStudentPreviousSchoolDetail" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.DivisionnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentPreviousSchoolDetail.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'tblStudentPreviousSchoolDetai" +
                                "l\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Previousschoolname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentPreviousSchoolDetail.PreviousschoolnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Previousschoolname\' in table \'tblStudentPreviousSchool" +
                                "Detail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.PreviousschoolnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Joiningdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblStudentPreviousSchoolDetail.JoiningdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Joiningdate\' in table \'tblStudentPreviousSchoolDetail" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.JoiningdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Leavingdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblStudentPreviousSchoolDetail.LeavingdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Leavingdate\' in table \'tblStudentPreviousSchoolDetail" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.LeavingdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TCNo {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentPreviousSchoolDetail.TCNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TCNo\' in table \'tblStudentPreviousSchoolDetail\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.TCNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Concession {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentPreviousSchoolDetail.ConcessionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Concession\' in table \'tblStudentPreviousSchoolDetail" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.ConcessionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Previousboardname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentPreviousSchoolDetail.PreviousboardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Previousboardname\' in table \'tblStudentPreviousScho" +
                                "olDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.PreviousboardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Previousclassname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentPreviousSchoolDetail.PreviousclassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Previousclassname\' in table \'tblStudentPreviousScho" +
                                "olDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentPreviousSchoolDetail.PreviousclassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentIDNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.StudentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentIDNull() {
                this[this.tabletblStudentPreviousSchoolDetail.StudentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolyearIDNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.SchoolyearIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolyearIDNull() {
                this[this.tabletblStudentPreviousSchoolDetail.SchoolyearIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionIDNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.AdmissionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionIDNull() {
                this[this.tabletblStudentPreviousSchoolDetail.AdmissionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.FirstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                this[this.tabletblStudentPreviousSchoolDetail.FirstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.LastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                this[this.tabletblStudentPreviousSchoolDetail.LastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.FathernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                this[this.tabletblStudentPreviousSchoolDetail.FathernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                this[this.tabletblStudentPreviousSchoolDetail.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.ClassnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                this[this.tabletblStudentPreviousSchoolDetail.ClassnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionnameNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.DivisionnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionnameNull() {
                this[this.tabletblStudentPreviousSchoolDetail.DivisionnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.EnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                this[this.tabletblStudentPreviousSchoolDetail.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreviousschoolnameNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.PreviousschoolnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreviousschoolnameNull() {
                this[this.tabletblStudentPreviousSchoolDetail.PreviousschoolnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJoiningdateNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.JoiningdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJoiningdateNull() {
                this[this.tabletblStudentPreviousSchoolDetail.JoiningdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeavingdateNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.LeavingdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeavingdateNull() {
                this[this.tabletblStudentPreviousSchoolDetail.LeavingdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTCNoNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.TCNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTCNoNull() {
                this[this.tabletblStudentPreviousSchoolDetail.TCNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConcessionNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.ConcessionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConcessionNull() {
                this[this.tabletblStudentPreviousSchoolDetail.ConcessionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreviousboardnameNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.PreviousboardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreviousboardnameNull() {
                this[this.tabletblStudentPreviousSchoolDetail.PreviousboardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreviousclassnameNull() {
                return this.IsNull(this.tabletblStudentPreviousSchoolDetail.PreviousclassnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreviousclassnameNull() {
                this[this.tabletblStudentPreviousSchoolDetail.PreviousclassnameColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblStudentSiblingDetailRow : global::System.Data.DataRow {
            private tblStudentSiblingDetailDataTable tabletblStudentSiblingDetail;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentSiblingDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblStudentSiblingDetail = ((tblStudentSiblingDetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long StudentID {
                get {
                    try {
                        return ((long)(this[this.tabletblStudentSiblingDetail.StudentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentID\' in table \'tblStudentSiblingDetail\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblStudentSiblingDetail.StudentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolyearID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentSiblingDetail.SchoolyearIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearID\' in table \'tblStudentSiblingDetail\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentSiblingDetail.SchoolyearIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdmissionID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentSiblingDetail.AdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionID\' in table \'tblStudentSiblingDetail\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentSiblingDetail.AdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentSiblingDetail.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'tblStudentSiblingDetail\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentSiblingDetail.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentSiblingDetail.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'tblStudentSiblingDetail\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblStudentSiblingDetail.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentSiblingDetail.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'tblStudentSiblingDetail\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentSiblingDetail.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentSiblingDetail.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'tblStudentSiblingDetail\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblStudentSiblingDetail.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentSiblingDetail.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'tblStudentSiblingDetail\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblStudentSiblingDetail.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentSiblingDetail.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'tblStudentSiblingDetail\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentSiblingDetail.DivisionnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentSiblingDetail.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'tblStudentSiblingDetail\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentSiblingDetail.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Siblingname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentSiblingDetail.SiblingnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Siblingname\' in table \'tblStudentSiblingDetail\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentSiblingDetail.SiblingnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Siblinggender {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentSiblingDetail.SiblinggenderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Siblinggender\' in table \'tblStudentSiblingDetail\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentSiblingDetail.SiblinggenderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Siblingschool {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentSiblingDetail.SiblingschoolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Siblingschool\' in table \'tblStudentSiblingDetail\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentSiblingDetail.SiblingschoolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Siblingboardname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentSiblingDetail.SiblingboardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Siblingboardname\' in table \'tblStudentSiblingDetai" +
                                "l\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentSiblingDetail.SiblingboardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Siblingclassname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentSiblingDetail.SiblingclassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Siblingclassname\' in table \'tblStudentSiblingDetail" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentSiblingDetail.SiblingclassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentIDNull() {
                return this.IsNull(this.tabletblStudentSiblingDetail.StudentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentIDNull() {
                this[this.tabletblStudentSiblingDetail.StudentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolyearIDNull() {
                return this.IsNull(this.tabletblStudentSiblingDetail.SchoolyearIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolyearIDNull() {
                this[this.tabletblStudentSiblingDetail.SchoolyearIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionIDNull() {
                return this.IsNull(this.tabletblStudentSiblingDetail.AdmissionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionIDNull() {
                this[this.tabletblStudentSiblingDetail.AdmissionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                return this.IsNull(this.tabletblStudentSiblingDetail.FirstnameColumn);
            }
        }
        
        public partial class tblStudentOtherinformationDetailRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentIDNull() {
                this[this.tabletblStudentOtherinformationDetail.StudentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolyearIDNull() {
                return this.IsNull(this.tabletblStudentOtherinformationDetail.SchoolyearIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolyearIDNull() {
                this[this.tabletblStudentOtherinformationDetail.SchoolyearIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionIDNull() {
                return this.IsNull(this.tabletblStudentOtherinformationDetail.AdmissionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionIDNull() {
                this[this.tabletblStudentOtherinformationDetail.AdmissionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                return this.IsNull(this.tabletblStudentOtherinformationDetail.FirstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                this[this.tabletblStudentOtherinformationDetail.FirstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                return this.IsNull(this.tabletblStudentOtherinformationDetail.LastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                this[this.tabletblStudentOtherinformationDetail.LastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                return this.IsNull(this.tabletblStudentOtherinformationDetail.FathernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                this[this.tabletblStudentOtherinformationDetail.FathernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tabletblStudentOtherinformationDetail.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                this[this.tabletblStudentOtherinformationDetail.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                return this.IsNull(this.tabletblStudentOtherinformationDetail.ClassnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                this[this.tabletblStudentOtherinformationDetail.ClassnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionnameNull() {
                return this.IsNull(this.tabletblStudentOtherinformationDetail.DivisionnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionnameNull() {
                this[this.tabletblStudentOtherinformationDetail.DivisionnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                return this.IsNull(this.tabletblStudentOtherinformationDetail.EnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                this[this.tabletblStudentOtherinformationDetail.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOtherInformationNull() {
                return this.IsNull(this.tabletblStudentOtherinformationDetail.OtherInformationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOtherInformationNull() {
                this[this.tabletblStudentOtherinformationDetail.OtherInformationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInformationtypeNull() {
                return this.IsNull(this.tabletblStudentOtherinformationDetail.InformationtypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInformationtypeNull() {
                this[this.tabletblStudentOtherinformationDetail.InformationtypeColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
