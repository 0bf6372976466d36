#pragma warning disable 1591

namespace School.API.DataAccess {
    
    
    public partial class StudentDetail : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblStudentContactnumberDetailRow : global::System.Data.DataRow {
            private tblStudentContactnumberDetailDataTable tabletblStudentContactnumberDetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentContactnumberDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblStudentContactnumberDetail = ((tblStudentContactnumberDetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long StudentID {
                get {
                    try {
                        return ((long)(this[this.tabletblStudentContactnumberDetail.StudentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentID\' in table \'tblStudentContactnumberDetail\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblStudentContactnumberDetail.StudentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolyearID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentContactnumberDetail.SchoolyearIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearID\' in table \'tblStudentContactnumberDetail\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblStudentContactnumberDetail.SchoolyearIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdmissionID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentContactnumberDetail.AdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionID\' in table \'tblStudentContactnumberDetail\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentContactnumberDetail.AdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentContactnumberDetail.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'tblStudentContactnumberDetail\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblStudentContactnumberDetail.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentContactnumberDetail.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'tblStudentContactnumberDetail\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblStudentContactnumberDetail.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentContactnumberDetail.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'tblStudentContactnumberDetail\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentContactnumberDetail.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentContactnumberDetail.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'tblStudentContactnumberDetail\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentContactnumberDetail.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentContactnumberDetail.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'tblStudentContactnumberDetail\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblStudentContactnumberDetail.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentContactnumberDetail.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'tblStudentContactnumberDetail\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentContactnumberDetail.DivisionnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentContactnumberDetail.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'tblStudentContactnumberDetail\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentContactnumberDetail.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Contactnumber {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentContactnumberDetail.ContactnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Contactnumber\' in table \'tblStudentContactnumberDetail" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentContactnumberDetail.ContactnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Preferred {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentContactnumberDetail.PreferredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Preferred\' in table \'tblStudentContactnumberDetail\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentContactnumberDetail.PreferredColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Informationtype {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentContactnumberDetail.InformationtypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Informationtype\' in table \'tblStudentContactnumberDeta" +
                                "il\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentContactnumberDetail.InformationtypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentIDNull() {
                return this.IsNull(this.tabletblStudentContactnumberDetail.StudentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentIDNull() {
                this[this.tabletblStudentContactnumberDetail.StudentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolyearIDNull() {
                return this.IsNull(this.tabletblStudentContactnumberDetail.SchoolyearIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolyearIDNull() {
                this[this.tabletblStudentContactnumberDetail.SchoolyearIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionIDNull() {
                return this.IsNull(this.tabletblStudentContactnumberDetail.AdmissionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionIDNull() {
                this[this.tabletblStudentContactnumberDetail.AdmissionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                return this.IsNull(this.tabletblStudentContactnumberDetail.FirstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                this[this.tabletblStudentContactnumberDetail.FirstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                return this.IsNull(this.tabletblStudentContactnumberDetail.LastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                this[this.tabletblStudentContactnumberDetail.LastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                return this.IsNull(this.tabletblStudentContactnumberDetail.FathernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                this[this.tabletblStudentContactnumberDetail.FathernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tabletblStudentContactnumberDetail.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                this[this.tabletblStudentContactnumberDetail.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                return this.IsNull(this.tabletblStudentContactnumberDetail.ClassnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                this[this.tabletblStudentContactnumberDetail.ClassnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionnameNull() {
                return this.IsNull(this.tabletblStudentContactnumberDetail.DivisionnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionnameNull() {
                this[this.tabletblStudentContactnumberDetail.DivisionnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                return this.IsNull(this.tabletblStudentContactnumberDetail.EnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                this[this.tabletblStudentContactnumberDetail.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactnumberNull() {
                return this.IsNull(this.tabletblStudentContactnumberDetail.ContactnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactnumberNull() {
                this[this.tabletblStudentContactnumberDetail.ContactnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreferredNull() {
                return this.IsNull(this.tabletblStudentContactnumberDetail.PreferredColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreferredNull() {
                this[this.tabletblStudentContactnumberDetail.PreferredColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInformationtypeNull() {
                return this.IsNull(this.tabletblStudentContactnumberDetail.InformationtypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInformationtypeNull() {
                this[this.tabletblStudentContactnumberDetail.InformationtypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblStudentMailDetailRow : global::System.Data.DataRow {
            private tblStudentMailDetailDataTable tabletblStudentMailDetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentMailDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblStudentMailDetail = ((tblStudentMailDetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long StudentID {
                get {
                    try {
                        return ((long)(this[this.tabletblStudentMailDetail.StudentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentID\' in table \'tblStudentMailDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentMailDetail.StudentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolyearID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentMailDetail.SchoolyearIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearID\' in table \'tblStudentMailDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentMailDetail.SchoolyearIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdmissionID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentMailDetail.AdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionID\' in table \'tblStudentMailDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentMailDetail.AdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentMailDetail.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'tblStudentMailDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentMailDetail.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentMailDetail.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'tblStudentMailDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentMailDetail.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentMailDetail.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'tblStudentMailDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentMailDetail.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentMailDetail.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'tblStudentMailDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentMailDetail.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentMailDetail.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'tblStudentMailDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentMailDetail.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentMailDetail.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'tblStudentMailDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentMailDetail.DivisionnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentMailDetail.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'tblStudentMailDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentMailDetail.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentMailDetail.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'tblStudentMailDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentMailDetail.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Preferred {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentMailDetail.PreferredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Preferred\' in table \'tblStudentMailDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentMailDetail.PreferredColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Informationtype {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentMailDetail.InformationtypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Informationtype\' in table \'tblStudentMailDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentMailDetail.InformationtypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentIDNull() {
                return this.IsNull(this.tabletblStudentMailDetail.StudentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentIDNull() {
                this[this.tabletblStudentMailDetail.StudentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolyearIDNull() {
                return this.IsNull(this.tabletblStudentMailDetail.SchoolyearIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolyearIDNull() {
                this[this.tabletblStudentMailDetail.SchoolyearIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionIDNull() {
                return this.IsNull(this.tabletblStudentMailDetail.AdmissionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionIDNull() {
                this[this.tabletblStudentMailDetail.AdmissionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                return this.IsNull(this.tabletblStudentMailDetail.FirstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                this[this.tabletblStudentMailDetail.FirstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                return this.IsNull(this.tabletblStudentMailDetail.LastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                this[this.tabletblStudentMailDetail.LastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                return this.IsNull(this.tabletblStudentMailDetail.FathernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                this[this.tabletblStudentMailDetail.FathernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tabletblStudentMailDetail.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                this[this.tabletblStudentMailDetail.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                return this.IsNull(this.tabletblStudentMailDetail.ClassnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                this[this.tabletblStudentMailDetail.ClassnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionnameNull() {
                return this.IsNull(this.tabletblStudentMailDetail.DivisionnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionnameNull() {
                this[this.tabletblStudentMailDetail.DivisionnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                return this.IsNull(this.tabletblStudentMailDetail.EnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                this[this.tabletblStudentMailDetail.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tabletblStudentMailDetail.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tabletblStudentMailDetail.EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreferredNull() {
                return this.IsNull(this.tabletblStudentMailDetail.PreferredColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreferredNull() {
                this[this.tabletblStudentMailDetail.PreferredColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInformationtypeNull() {
                return this.IsNull(this.tabletblStudentMailDetail.InformationtypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInformationtypeNull() {
                this[this.tabletblStudentMailDetail.InformationtypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblStudentOtherinformationDetailRow : global::System.Data.DataRow {
            private tblStudentOtherinformationDetailDataTable tabletblStudentOtherinformationDetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentOtherinformationDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblStudentOtherinformationDetail = ((tblStudentOtherinformationDetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long StudentID {
                get {
                    try {
                        return ((long)(this[this.tabletblStudentOtherinformationDetail.StudentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentID\' in table \'tblStudentOtherinformationDetail\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentOtherinformationDetail.StudentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolyearID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentOtherinformationDetail.SchoolyearIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearID\' in table \'tblStudentOtherinformationDetail" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentOtherinformationDetail.SchoolyearIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdmissionID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentOtherinformationDetail.AdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionID\' in table \'tblStudentOtherinformationDetai" +
                                "l\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentOtherinformationDetail.AdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentOtherinformationDetail.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'tblStudentOtherinformationDetail" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentOtherinformationDetail.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentOtherinformationDetail.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'tblStudentOtherinformationDetail\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentOtherinformationDetail.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentOtherinformationDetail.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'tblStudentOtherinformationDetai" +
                                "l\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentOtherinformationDetail.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentOtherinformationDetail.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'tblStudentOtherinformationDetail" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentOtherinformationDetail.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentOtherinformationDetail.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'tblStudentOtherinformationDetail" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentOtherinformationDetail.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentOtherinformationDetail.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'tblStudentOtherinformationDeta" +
                                "il\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentOtherinformationDetail.DivisionnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentOtherinformationDetail.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'tblStudentOtherinformationDet" +
                                "ail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentOtherinformationDetail.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherInformation {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentOtherinformationDetail.OtherInformationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherInformation\' in table \'tblStudentOtherinformatio" +
                                "nDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentOtherinformationDetail.OtherInformationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Informationtype {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentOtherinformationDetail.InformationtypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Informationtype\' in table \'tblStudentOtherinformation" +
                                "Detail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentOtherinformationDetail.InformationtypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentIDNull() {
                return this.IsNull(this.tabletblStudentOtherinformationDetail.StudentIDColumn);
            }
        }
    }
}

#pragma warning restore 1591
