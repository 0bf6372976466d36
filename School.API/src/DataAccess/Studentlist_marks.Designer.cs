namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Studentlist_marks : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblStudentList_marksRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CorLname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.CorLnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CorLname\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.CorLnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CorEnr {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.CorEnrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CorEnr\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.CorEnrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CorFTname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.CorFTnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CorFTname\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.CorFTnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CorStaffID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.CorStaffIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CorStaffID\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.CorStaffIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Corname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.CornameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Corname\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.CornameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mentorname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.MentornameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mentorname\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.MentornameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Teachername {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.TeachernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Teachername\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.TeachernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalAttendays {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.TotalAttendaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalAttendays\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.TotalAttendaysColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attendays {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.AttendaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Attendays\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.AttendaysColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Attendayspercent {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.AttendayspercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Attendayspercent\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.AttendayspercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AttendaysPeriod {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.AttendaysPeriodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendaysPeriod\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.AttendaysPeriodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long DivisionSubjectID {
                get {
                    try {
                        return ((long)(this[this.tabletblStudentList_marks.DivisionSubjectIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DivisionSubjectID\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.DivisionSubjectIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AuthorisedLeave {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.AuthorisedLeaveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AuthorisedLeave\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.AuthorisedLeaveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnAuthorisedLeave {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.UnAuthorisedLeaveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnAuthorisedLeave\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.UnAuthorisedLeaveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Late {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.LateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Late\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.LateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SuiteNumber {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.SuiteNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SuiteNumber\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.SuiteNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MentorName {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.MentorNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MentorName\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.MentorNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentIDNull() {
                return this.IsNull(this.tabletblStudentList_marks.StudentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentIDNull() {
                this[this.tabletblStudentList_marks.StudentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tabletblStudentList_marks.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tabletblStudentList_marks.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolIDNull() {
                return this.IsNull(this.tabletblStudentList_marks.SchoolIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolIDNull() {
                this[this.tabletblStudentList_marks.SchoolIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolyearIDNull() {
                return this.IsNull(this.tabletblStudentList_marks.SchoolyearIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolyearIDNull() {
                this[this.tabletblStudentList_marks.SchoolyearIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolyearboardIDNull() {
                return this.IsNull(this.tabletblStudentList_marks.SchoolyearboardIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolyearboardIDNull() {
                this[this.tabletblStudentList_marks.SchoolyearboardIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardclassIDNull() {
                return this.IsNull(this.tabletblStudentList_marks.BoardclassIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardclassIDNull() {
                this[this.tabletblStudentList_marks.BoardclassIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardclassdivisionIDNull() {
                return this.IsNull(this.tabletblStudentList_marks.BoardclassdivisionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardclassdivisionIDNull() {
                this[this.tabletblStudentList_marks.BoardclassdivisionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolNameNull() {
                return this.IsNull(this.tabletblStudentList_marks.SchoolNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolNameNull() {
                this[this.tabletblStudentList_marks.SchoolNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcadamicYearNull() {
                return this.IsNull(this.tabletblStudentList_marks.AcadamicYearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcadamicYearNull() {
                this[this.tabletblStudentList_marks.AcadamicYearColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tabletblStudentList_marks.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                this[this.tabletblStudentList_marks.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                return this.IsNull(this.tabletblStudentList_marks.ClassnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                this[this.tabletblStudentList_marks.ClassnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionnameNull() {
                return this.IsNull(this.tabletblStudentList_marks.DivisionnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionnameNull() {
                this[this.tabletblStudentList_marks.DivisionnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                return this.IsNull(this.tabletblStudentList_marks.EnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                this[this.tabletblStudentList_marks.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermnameNull() {
                return this.IsNull(this.tabletblStudentList_marks.TermnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermnameNull() {
                this[this.tabletblStudentList_marks.TermnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tabletblStudentList_marks.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tabletblStudentList_marks.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisplayGradeNull() {
                return this.IsNull(this.tabletblStudentList_marks.DisplayGradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisplayGradeNull() {
                this[this.tabletblStudentList_marks.DisplayGradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPromotedToNull() {
                return this.IsNull(this.tabletblStudentList_marks.PromotedToColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPromotedToNull() {
                this[this.tabletblStudentList_marks.PromotedToColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHouseNameNull() {
                return this.IsNull(this.tabletblStudentList_marks.HouseNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHouseNameNull() {
                this[this.tabletblStudentList_marks.HouseNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectIDNull() {
                return this.IsNull(this.tabletblStudentList_marks.SubjectIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectIDNull() {
                this[this.tabletblStudentList_marks.SubjectIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectNameNull() {
                return this.IsNull(this.tabletblStudentList_marks.SubjectNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectNameNull() {
                this[this.tabletblStudentList_marks.SubjectNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectDescNull() {
                return this.IsNull(this.tabletblStudentList_marks.SubjectDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectDescNull() {
                this[this.tabletblStudentList_marks.SubjectDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectHeadNull() {
                return this.IsNull(this.tabletblStudentList_marks.SubjectHeadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectHeadNull() {
                this[this.tabletblStudentList_marks.SubjectHeadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeacherNameNull() {
                return this.IsNull(this.tabletblStudentList_marks.TeacherNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeacherNameNull() {
                this[this.tabletblStudentList_marks.TeacherNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeacherIDNull() {
                return this.IsNull(this.tabletblStudentList_marks.TeacherIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeacherIDNull() {
                this[this.tabletblStudentList_marks.TeacherIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRollnoNull() {
                return this.IsNull(this.tabletblStudentList_marks.RollnoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRollnoNull() {
                this[this.tabletblStudentList_marks.RollnoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOldEnrollmentNoNull() {
                return this.IsNull(this.tabletblStudentList_marks.OldEnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOldEnrollmentNoNull() {
                this[this.tabletblStudentList_marks.OldEnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReportDateNull() {
                return this.IsNull(this.tabletblStudentList_marks.ReportDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReportDateNull() {
                this[this.tabletblStudentList_marks.ReportDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrinFnameNull() {
                return this.IsNull(this.tabletblStudentList_marks.PrinFnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrinFnameNull() {
                this[this.tabletblStudentList_marks.PrinFnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrinLnameNull() {
                return this.IsNull(this.tabletblStudentList_marks.PrinLnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrinLnameNull() {
                this[this.tabletblStudentList_marks.PrinLnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrinEnrNull() {
                return this.IsNull(this.tabletblStudentList_marks.PrinEnrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrinEnrNull() {
                this[this.tabletblStudentList_marks.PrinEnrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrinFTnameNull() {
                return this.IsNull(this.tabletblStudentList_marks.PrinFTnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrinFTnameNull() {
                this[this.tabletblStudentList_marks.PrinFTnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrinStaffIDNull() {
                return this.IsNull(this.tabletblStudentList_marks.PrinStaffIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrinStaffIDNull() {
                this[this.tabletblStudentList_marks.PrinStaffIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrinnameNull() {
                return this.IsNull(this.tabletblStudentList_marks.PrinnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrinnameNull() {
                this[this.tabletblStudentList_marks.PrinnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCorFnameNull() {
                return this.IsNull(this.tabletblStudentList_marks.CorFnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCorFnameNull() {
                this[this.tabletblStudentList_marks.CorFnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCorLnameNull() {
                return this.IsNull(this.tabletblStudentList_marks.CorLnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCorLnameNull() {
                this[this.tabletblStudentList_marks.CorLnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCorEnrNull() {
                return this.IsNull(this.tabletblStudentList_marks.CorEnrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCorEnrNull() {
                this[this.tabletblStudentList_marks.CorEnrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCorFTnameNull() {
                return this.IsNull(this.tabletblStudentList_marks.CorFTnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCorFTnameNull() {
                this[this.tabletblStudentList_marks.CorFTnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCorStaffIDNull() {
                return this.IsNull(this.tabletblStudentList_marks.CorStaffIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCorStaffIDNull() {
                this[this.tabletblStudentList_marks.CorStaffIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCornameNull() {
                return this.IsNull(this.tabletblStudentList_marks.CornameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCornameNull() {
                this[this.tabletblStudentList_marks.CornameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMentornameNull() {
                return this.IsNull(this.tabletblStudentList_marks.MentornameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMentornameNull() {
                this[this.tabletblStudentList_marks.MentornameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeachernameNull() {
                return this.IsNull(this.tabletblStudentList_marks.TeachernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeachernameNull() {
                this[this.tabletblStudentList_marks.TeachernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalAttendaysNull() {
                return this.IsNull(this.tabletblStudentList_marks.TotalAttendaysColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalAttendaysNull() {
                this[this.tabletblStudentList_marks.TotalAttendaysColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttendaysNull() {
                return this.IsNull(this.tabletblStudentList_marks.AttendaysColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttendaysNull() {
                this[this.tabletblStudentList_marks.AttendaysColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttendayspercentNull() {
                return this.IsNull(this.tabletblStudentList_marks.AttendayspercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttendayspercentNull() {
                this[this.tabletblStudentList_marks.AttendayspercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttendaysPeriodNull() {
                return this.IsNull(this.tabletblStudentList_marks.AttendaysPeriodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttendaysPeriodNull() {
                this[this.tabletblStudentList_marks.AttendaysPeriodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionSubjectIDNull() {
                return this.IsNull(this.tabletblStudentList_marks.DivisionSubjectIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionSubjectIDNull() {
                this[this.tabletblStudentList_marks.DivisionSubjectIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuthorisedLeaveNull() {
                return this.IsNull(this.tabletblStudentList_marks.AuthorisedLeaveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuthorisedLeaveNull() {
                this[this.tabletblStudentList_marks.AuthorisedLeaveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnAuthorisedLeaveNull() {
                return this.IsNull(this.tabletblStudentList_marks.UnAuthorisedLeaveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnAuthorisedLeaveNull() {
                this[this.tabletblStudentList_marks.UnAuthorisedLeaveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLateNull() {
                return this.IsNull(this.tabletblStudentList_marks.LateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLateNull() {
                this[this.tabletblStudentList_marks.LateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuiteNumberNull() {
                return this.IsNull(this.tabletblStudentList_marks.SuiteNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuiteNumberNull() {
                this[this.tabletblStudentList_marks.SuiteNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMentorNameNull() {
                return this.IsNull(this.tabletblStudentList_marks.MentorNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMentorNameNull() {
                this[this.tabletblStudentList_marks.MentorNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Studentlist_marks.tblFormalSubjectList_marksRow[] GettblFormalSubjectList_marksRows() {
                if ((this.Table.ChildRelations["tblStudentList_marks_AdmissionID_tblFormalSubjectList_marks_AdmissionID"] == null)) {
                    return new Studentlist_marks.tblFormalSubjectList_marksRow[0];
                }
                else {
                    return ((Studentlist_marks.tblFormalSubjectList_marksRow[])(base.GetChildRows(this.Table.ChildRelations["tblStudentList_marks_AdmissionID_tblFormalSubjectList_marks_AdmissionID"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Studentlist_marks.tblNonFormalSubjectList_marksRow[] GettblNonFormalSubjectList_marksRows() {
                if ((this.Table.ChildRelations["tblStudentList_marks_AdmissionID_tblNonFormalSubjectList_marks_AdmissionID"] == null)) {
                    return new Studentlist_marks.tblNonFormalSubjectList_marksRow[0];
                }
                else {
                    return ((Studentlist_marks.tblNonFormalSubjectList_marksRow[])(base.GetChildRows(this.Table.ChildRelations["tblStudentList_marks_AdmissionID_tblNonFormalSubjectList_marks_AdmissionID"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Studentlist_marks.tblStudentAllSubjectRemarkRow[] GettblStudentAllSubjectRemarkRows() {
                if ((this.Table.ChildRelations["tblStudentList_marks_tblStudentAllSubjectRemark"] == null)) {
                    return new Studentlist_marks.tblStudentAllSubjectRemarkRow[0];
                }
                else {
                    return ((Studentlist_marks.tblStudentAllSubjectRemarkRow[])(base.GetChildRows(this.Table.ChildRelations["tblStudentList_marks_tblStudentAllSubjectRemark"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblFormalSubjectList_marksRow : global::System.Data.DataRow {
            
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblFormalSubjectList_marksRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblFormalSubjectList_marks = ((tblFormalSubjectList_marksDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdmissionID {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.AdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionID\' in table \'tblFormalSubjectList_marks\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.AdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubjectTypeID {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.SubjectTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectTypeID\' in table \'tblFormalSubjectList_marks\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.SubjectTypeIDColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
