namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Studentlist_marks : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblFormalSubjectList_marksRow : global::System.Data.DataRow {
            
            private tblFormalSubjectList_marksDataTable tabletblFormalSubjectList_marks;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubCode {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.SubCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubCode\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.SubCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Rollno {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.RollnoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rollno\' in table \'tblFormalSubjectList_marks\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.RollnoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OldEnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.OldEnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OldEnrollmentNo\' in table \'tblFormalSubjectList_marks\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.OldEnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ReportDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblFormalSubjectList_marks.ReportDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportDate\' in table \'tblFormalSubjectList_marks\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.ReportDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SkillGrade {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.SkillGradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SkillGrade\' in table \'tblFormalSubjectList_marks\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.SkillGradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrinFname {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.PrinFnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrinFname\' in table \'tblFormalSubjectList_marks\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.PrinFnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrinLname {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.PrinLnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrinLname\' in table \'tblFormalSubjectList_marks\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.PrinLnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrinEnr {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.PrinEnrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrinEnr\' in table \'tblFormalSubjectList_marks\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.PrinEnrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrinFTname {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.PrinFTnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrinFTname\' in table \'tblFormalSubjectList_marks\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.PrinFTnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrinStaffID {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.PrinStaffIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrinStaffID\' in table \'tblFormalSubjectList_marks\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.PrinStaffIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Prinname {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.PrinnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Prinname\' in table \'tblFormalSubjectList_marks\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.PrinnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CorFname {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.CorFnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CorFname\' in table \'tblFormalSubjectList_marks\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.CorFnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CorLname {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.CorLnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CorLname\' in table \'tblFormalSubjectList_marks\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.CorLnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CorEnr {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.CorEnrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CorEnr\' in table \'tblFormalSubjectList_marks\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.CorEnrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CorFTname {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.CorFTnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CorFTname\' in table \'tblFormalSubjectList_marks\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.CorFTnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CorStaffID {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.CorStaffIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CorStaffID\' in table \'tblFormalSubjectList_marks\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.CorStaffIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Corname {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.CornameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Corname\' in table \'tblFormalSubjectList_marks\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.CornameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mentorname {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.MentornameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mentorname\' in table \'tblFormalSubjectList_marks\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.MentornameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Teachername {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.TeachernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Teachername\' in table \'tblFormalSubjectList_marks\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.TeachernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long DivisionSubjectID {
                get {
                    try {
                        return ((long)(this[this.tabletblFormalSubjectList_marks.DivisionSubjectIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DivisionSubjectID\' in table \'tblFormalSubjectList_mark" +
                                "s\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.DivisionSubjectIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'tblFormalSubjectList_marks\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'tblFormalSubjectList_marks\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'tblFormalSubjectList_marks\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.DivisionnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'tblFormalSubjectList_marks\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentList_marksRow tblStudentList_marksRow {
                get {
                    return ((tblStudentList_marksRow)(this.GetParentRow(this.Table.ParentRelations["tblStudentList_marks_AdmissionID_tblFormalSubjectList_marks_Admissio" +
                                "nID"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblStudentList_marks_AdmissionID_tblFormalSubjectList_marks_Admissio" +
                            "nID"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionIDNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.AdmissionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionIDNull() {
                this[this.tabletblFormalSubjectList_marks.AdmissionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectTypeIDNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.SubjectTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectTypeIDNull() {
                this[this.tabletblFormalSubjectList_marks.SubjectTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectTypenameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.SubjectTypenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectTypenameNull() {
                this[this.tabletblFormalSubjectList_marks.SubjectTypenameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectIDNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.SubjectIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectIDNull() {
                this[this.tabletblFormalSubjectList_marks.SubjectIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectnameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.SubjectnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectnameNull() {
                this[this.tabletblFormalSubjectList_marks.SubjectnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarksNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.MarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarksNull() {
                this[this.tabletblFormalSubjectList_marks.MarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParentSubjectIDNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.ParentSubjectIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParentSubjectIDNull() {
                this[this.tabletblFormalSubjectList_marks.ParentSubjectIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsOptionalNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.IsOptionalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsOptionalNull() {
                this[this.tabletblFormalSubjectList_marks.IsOptionalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllowaccesmentNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.AllowaccesmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllowaccesmentNull() {
                this[this.tabletblFormalSubjectList_marks.AllowaccesmentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsindentNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.indentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetindentNull() {
                this[this.tabletblFormalSubjectList_marks.indentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisplayGradeNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.DisplayGradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisplayGradeNull() {
                this[this.tabletblFormalSubjectList_marks.DisplayGradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_1Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.TERM_1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_1Null() {
                this[this.tabletblFormalSubjectList_marks.TERM_1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_2Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.TERM_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_2Null() {
                this[this.tabletblFormalSubjectList_marks.TERM_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_3Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.TERM_3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_3Null() {
                this[this.tabletblFormalSubjectList_marks.TERM_3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_4Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.TERM_4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_4Null() {
                this[this.tabletblFormalSubjectList_marks.TERM_4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCalMarksNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.CalMarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCalMarksNull() {
                this[this.tabletblFormalSubjectList_marks.CalMarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_1Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.MARKSTERM_1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_1Null() {
                this[this.tabletblFormalSubjectList_marks.MARKSTERM_1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_2Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.MARKSTERM_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_2Null() {
                this[this.tabletblFormalSubjectList_marks.MARKSTERM_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_3Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.MARKSTERM_3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_3Null() {
                this[this.tabletblFormalSubjectList_marks.MARKSTERM_3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_4Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.MARKSTERM_4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_4Null() {
                this[this.tabletblFormalSubjectList_marks.MARKSTERM_4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSequenceNoNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.SequenceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSequenceNoNull() {
                this[this.tabletblFormalSubjectList_marks.SequenceNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.StudentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentNull() {
                this[this.tabletblFormalSubjectList_marks.StudentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.BoardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardNull() {
                this[this.tabletblFormalSubjectList_marks.BoardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.ClassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassNull() {
                this[this.tabletblFormalSubjectList_marks.ClassColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.DivisionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionNull() {
                this[this.tabletblFormalSubjectList_marks.DivisionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.EnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                this[this.tabletblFormalSubjectList_marks.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolCodeNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.SchoolCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolCodeNull() {
                this[this.tabletblFormalSubjectList_marks.SchoolCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAggColNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.AggColColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAggColNull() {
                this[this.tabletblFormalSubjectList_marks.AggColColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermIDNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.TermIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermIDNull() {
                this[this.tabletblFormalSubjectList_marks.TermIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermnameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.TermnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermnameNull() {
                this[this.tabletblFormalSubjectList_marks.TermnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tabletblFormalSubjectList_marks.RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPromotedToNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.PromotedToColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPromotedToNull() {
                this[this.tabletblFormalSubjectList_marks.PromotedToColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermdisplaynameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.TermdisplaynameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermdisplaynameNull() {
                this[this.tabletblFormalSubjectList_marks.TermdisplaynameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_5Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.TERM_5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_5Null() {
                this[this.tabletblFormalSubjectList_marks.TERM_5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_6Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.TERM_6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_6Null() {
                this[this.tabletblFormalSubjectList_marks.TERM_6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_7Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.TERM_7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_7Null() {
                this[this.tabletblFormalSubjectList_marks.TERM_7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_8Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.TERM_8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_8Null() {
                this[this.tabletblFormalSubjectList_marks.TERM_8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_9Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.TERM_9Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_9Null() {
                this[this.tabletblFormalSubjectList_marks.TERM_9Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_5Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.MARKSTERM_5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_5Null() {
                this[this.tabletblFormalSubjectList_marks.MARKSTERM_5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_6Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.MARKSTERM_6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_6Null() {
                this[this.tabletblFormalSubjectList_marks.MARKSTERM_6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_7Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.MARKSTERM_7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_7Null() {
                this[this.tabletblFormalSubjectList_marks.MARKSTERM_7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_8Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.MARKSTERM_8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_8Null() {
                this[this.tabletblFormalSubjectList_marks.MARKSTERM_8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_9Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.MARKSTERM_9Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_9Null() {
                this[this.tabletblFormalSubjectList_marks.MARKSTERM_9Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionSubject_Tag1Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.DivisionSubject_Tag1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionSubject_Tag1Null() {
                this[this.tabletblFormalSubjectList_marks.DivisionSubject_Tag1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectgroupNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.SubjectgroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectgroupNull() {
                this[this.tabletblFormalSubjectList_marks.SubjectgroupColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectLevelNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.SubjectLevelColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectLevelNull() {
                this[this.tabletblFormalSubjectList_marks.SubjectLevelColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
