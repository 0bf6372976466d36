namespace School.API.DataAccess {
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel.Design;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Studentlist_marks : DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblFormalSubjectList_marksRow : DataRow {
            [DebuggerNonUserCode()]
            public bool IsEffortGradeNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.EffortGradeColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetEffortGradeNull() {
                this[this.tabletblFormalSubjectList_marks.EffortGradeColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsEffortMarksNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.EffortMarksColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetEffortMarksNull() {
                this[this.tabletblFormalSubjectList_marks.EffortMarksColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsAchievementtypeNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.AchievementtypeColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetAchievementtypeNull() {
                this[this.tabletblFormalSubjectList_marks.AchievementtypeColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsEffortGrade_1Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.EffortGrade_1Column);
            }
            
            [DebuggerNonUserCode()]
            public void SetEffortGrade_1Null() {
                this[this.tabletblFormalSubjectList_marks.EffortGrade_1Column] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsEffortGrade_2Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.EffortGrade_2Column);
            }
            
            [DebuggerNonUserCode()]
            public void SetEffortGrade_2Null() {
                this[this.tabletblFormalSubjectList_marks.EffortGrade_2Column] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsEffortGrade_3Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.EffortGrade_3Column);
            }
            
            [DebuggerNonUserCode()]
            public void SetEffortGrade_3Null() {
                this[this.tabletblFormalSubjectList_marks.EffortGrade_3Column] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsEffortGrade_4Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.EffortGrade_4Column);
            }
            
            [DebuggerNonUserCode()]
            public void SetEffortGrade_4Null() {
                this[this.tabletblFormalSubjectList_marks.EffortGrade_4Column] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsEffortGrade_5Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.EffortGrade_5Column);
            }
            
            [DebuggerNonUserCode()]
            public void SetEffortGrade_5Null() {
                this[this.tabletblFormalSubjectList_marks.EffortGrade_5Column] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsEffortGrade_6Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.EffortGrade_6Column);
            }
            
            [DebuggerNonUserCode()]
            public void SetEffortGrade_6Null() {
                this[this.tabletblFormalSubjectList_marks.EffortGrade_6Column] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsEffortGrade_7Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.EffortGrade_7Column);
            }
            
            [DebuggerNonUserCode()]
            public void SetEffortGrade_7Null() {
                this[this.tabletblFormalSubjectList_marks.EffortGrade_7Column] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsEffortGrade_8Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.EffortGrade_8Column);
            }
            
            [DebuggerNonUserCode()]
            public void SetEffortGrade_8Null() {
                this[this.tabletblFormalSubjectList_marks.EffortGrade_8Column] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsEffortGrade_9Null() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.EffortGrade_9Column);
            }
            
            [DebuggerNonUserCode()]
            public void SetEffortGrade_9Null() {
                this[this.tabletblFormalSubjectList_marks.EffortGrade_9Column] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsAbbreviationNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.AbbreviationColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetAbbreviationNull() {
                this[this.tabletblFormalSubjectList_marks.AbbreviationColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsSeqnoNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.SeqnoColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetSeqnoNull() {
                this[this.tabletblFormalSubjectList_marks.SeqnoColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsSubjectDicsNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.SubjectDicsColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetSubjectDicsNull() {
                this[this.tabletblFormalSubjectList_marks.SubjectDicsColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsSubCodeNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.SubCodeColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetSubCodeNull() {
                this[this.tabletblFormalSubjectList_marks.SubCodeColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsRollnoNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.RollnoColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetRollnoNull() {
                this[this.tabletblFormalSubjectList_marks.RollnoColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsOldEnrollmentNoNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.OldEnrollmentNoColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetOldEnrollmentNoNull() {
                this[this.tabletblFormalSubjectList_marks.OldEnrollmentNoColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsReportDateNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.ReportDateColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetReportDateNull() {
                this[this.tabletblFormalSubjectList_marks.ReportDateColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsSkillGradeNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.SkillGradeColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetSkillGradeNull() {
                this[this.tabletblFormalSubjectList_marks.SkillGradeColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsPrinFnameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.PrinFnameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetPrinFnameNull() {
                this[this.tabletblFormalSubjectList_marks.PrinFnameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsPrinLnameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.PrinLnameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetPrinLnameNull() {
                this[this.tabletblFormalSubjectList_marks.PrinLnameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsPrinEnrNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.PrinEnrColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetPrinEnrNull() {
                this[this.tabletblFormalSubjectList_marks.PrinEnrColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsPrinFTnameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.PrinFTnameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetPrinFTnameNull() {
                this[this.tabletblFormalSubjectList_marks.PrinFTnameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsPrinStaffIDNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.PrinStaffIDColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetPrinStaffIDNull() {
                this[this.tabletblFormalSubjectList_marks.PrinStaffIDColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsPrinnameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.PrinnameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetPrinnameNull() {
                this[this.tabletblFormalSubjectList_marks.PrinnameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsCorFnameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.CorFnameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetCorFnameNull() {
                this[this.tabletblFormalSubjectList_marks.CorFnameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsCorLnameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.CorLnameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetCorLnameNull() {
                this[this.tabletblFormalSubjectList_marks.CorLnameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsCorEnrNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.CorEnrColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetCorEnrNull() {
                this[this.tabletblFormalSubjectList_marks.CorEnrColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsCorFTnameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.CorFTnameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetCorFTnameNull() {
                this[this.tabletblFormalSubjectList_marks.CorFTnameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsCorStaffIDNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.CorStaffIDColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetCorStaffIDNull() {
                this[this.tabletblFormalSubjectList_marks.CorStaffIDColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsCornameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.CornameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetCornameNull() {
                this[this.tabletblFormalSubjectList_marks.CornameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsMentornameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.MentornameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetMentornameNull() {
                this[this.tabletblFormalSubjectList_marks.MentornameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsTeachernameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.TeachernameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetTeachernameNull() {
                this[this.tabletblFormalSubjectList_marks.TeachernameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsDivisionSubjectIDNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.DivisionSubjectIDColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetDivisionSubjectIDNull() {
                this[this.tabletblFormalSubjectList_marks.DivisionSubjectIDColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.BoardnameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetBoardnameNull() {
                this[this.tabletblFormalSubjectList_marks.BoardnameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsClassnameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.ClassnameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetClassnameNull() {
                this[this.tabletblFormalSubjectList_marks.ClassnameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsDivisionnameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.DivisionnameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetDivisionnameNull() {
                this[this.tabletblFormalSubjectList_marks.DivisionnameColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsNameNull() {
                return this.IsNull(this.tabletblFormalSubjectList_marks.NameColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetNameNull() {
                this[this.tabletblFormalSubjectList_marks.NameColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblNonFormalSubjectList_marksRow : DataRow {
            
            private tblNonFormalSubjectList_marksDataTable tabletblNonFormalSubjectList_marks;

            [DebuggerNonUserCode()]
            public string AdmissionID {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.AdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionID\' in table \'tblNonFormalSubjectList_marks\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.AdmissionIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string SubjectTypeID {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.SubjectTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectTypeID\' in table \'tblNonFormalSubjectList_marks\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.SubjectTypeIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string SubjectTypename {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.SubjectTypenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectTypename\' in table \'tblNonFormalSubjectList_marks\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.SubjectTypenameColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string SubjectID {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.SubjectIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectID\' in table \'tblNonFormalSubjectList_marks\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.SubjectIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string Subjectname {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.SubjectnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subjectname\' in table \'tblNonFormalSubjectList_marks\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.SubjectnameColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string Marks {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.MarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Marks\' in table \'tblNonFormalSubjectList_marks\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.MarksColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ParentSubjectID {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.ParentSubjectIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParentSubjectID\' in table \'tblNonFormalSubjectList_marks\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.ParentSubjectIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string IsOptional {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.IsOptionalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsOptional\' in table \'tblNonFormalSubjectList_marks\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.IsOptionalColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string Allowaccesment {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.AllowaccesmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Allowaccesment\' in table \'tblNonFormalSubjectList_marks\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.AllowaccesmentColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string indent {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.indentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'indent\' in table \'tblNonFormalSubjectList_marks\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.indentColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string DisplayGrade {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.DisplayGradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisplayGrade\' in table \'tblNonFormalSubjectList_marks\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.DisplayGradeColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string TERM_1 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.TERM_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_1\' in table \'tblNonFormalSubjectList_marks\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.TERM_1Column] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string TERM_2 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.TERM_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_2\' in table \'tblNonFormalSubjectList_marks\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.TERM_2Column] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string TERM_3 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.TERM_3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_3\' in table \'tblNonFormalSubjectList_marks\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.TERM_3Column] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string TERM_4 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.TERM_4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_4\' in table \'tblNonFormalSubjectList_marks\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.TERM_4Column] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public decimal CalMarks {
                get {
                    try {
                        return ((decimal)(this[this.tabletblNonFormalSubjectList_marks.CalMarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalMarks\' in table \'tblNonFormalSubjectList_marks\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.CalMarksColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MARKSTERM_1 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_1\' in table \'tblNonFormalSubjectList_marks\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_1Column] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MARKSTERM_2 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_2\' in table \'tblNonFormalSubjectList_marks\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_2Column] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MARKSTERM_3 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_3\' in table \'tblNonFormalSubjectList_marks\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_3Column] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MARKSTERM_4 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_4\' in table \'tblNonFormalSubjectList_marks\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_4Column] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int SequenceNo {
                get {
                    try {
                        return ((int)(this[this.tabletblNonFormalSubjectList_marks.SequenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SequenceNo\' in table \'tblNonFormalSubjectList_marks\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.SequenceNoColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string Student {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.StudentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Student\' in table \'tblNonFormalSubjectList_marks\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.StudentColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string Board {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.BoardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Board\' in table \'tblNonFormalSubjectList_marks\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.BoardColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string Class {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.ClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Class\' in table \'tblNonFormalSubjectList_marks\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.ClassColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string Division {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.DivisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Division\' in table \'tblNonFormalSubjectList_marks\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.DivisionColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'tblNonFormalSubjectList_marks\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.EnrollmentNoColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string SchoolCode {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.SchoolCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolCode\' in table \'tblNonFormalSubjectList_marks\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.SchoolCodeColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string AggCol {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.AggColColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AggCol\' in table \'tblNonFormalSubjectList_marks\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.AggColColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            internal tblNonFormalSubjectList_marksRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblNonFormalSubjectList_marks = ((tblNonFormalSubjectList_marksDataTable)(this.Table));
            }
        }
    }
}
