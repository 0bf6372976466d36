namespace School.API.DataAccess {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("Studentlist_marks")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class Studentlist_marks : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblNonFormalSubjectList_marksRow : global::System.Data.DataRow {
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TermID {
                get {
                    try {
                        return ((int)(this[this.tabletblNonFormalSubjectList_marks.TermIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TermID\' in table \'tblNonFormalSubjectList_marks\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.TermIDColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Termname {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.TermnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Termname\' in table \'tblNonFormalSubjectList_marks\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.TermnameColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remarks\' in table \'tblNonFormalSubjectList_marks\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.RemarksColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PromotedTo {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.PromotedToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PromotedTo\' in table \'tblNonFormalSubjectList_marks\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.PromotedToColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Termdisplayname {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.TermdisplaynameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Termdisplayname\' in table \'tblNonFormalSubjectList_marks\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.TermdisplaynameColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TERM_5 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.TERM_5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_5\' in table \'tblNonFormalSubjectList_marks\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.TERM_5Column] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TERM_9 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.TERM_9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_9\' in table \'tblNonFormalSubjectList_marks\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.TERM_9Column] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TERM_8 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.TERM_8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_8\' in table \'tblNonFormalSubjectList_marks\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.TERM_8Column] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TERM_7 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.TERM_7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_7\' in table \'tblNonFormalSubjectList_marks\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.TERM_7Column] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TERM_6 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.TERM_6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_6\' in table \'tblNonFormalSubjectList_marks\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.TERM_6Column] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARKSTERM_5 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_5\' in table \'tblNonFormalSubjectList_marks\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_5Column] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARKSTERM_9 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_9\' in table \'tblNonFormalSubjectList_marks\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_9Column] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARKSTERM_8 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_8\' in table \'tblNonFormalSubjectList_marks\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_8Column] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARKSTERM_7 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_7\' in table \'tblNonFormalSubjectList_marks\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_7Column] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARKSTERM_6 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_6\' in table \'tblNonFormalSubjectList_marks\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_6Column] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DivisionSubject_Tag1 {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.DivisionSubject_Tag1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DivisionSubject_Tag1\' in table \'tblNonFormalSubjectList_m" +
                                "arks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.DivisionSubject_Tag1Column] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubejctLevel {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.SubejctLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubejctLevel\' in table \'tblNonFormalSubjectList_marks\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.SubejctLevelColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subjectgroup {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.SubjectgroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subjectgroup\' in table \'tblNonFormalSubjectList_marks\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.SubjectgroupColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EffortGrade {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.EffortGradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EffortGrade\' in table \'tblNonFormalSubjectList_marks\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.EffortGradeColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EffortMarks {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.EffortMarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EffortMarks\' in table \'tblNonFormalSubjectList_marks\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.EffortMarksColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Achievementtype {
                get {
                    try {
                        return ((string)(this[this.tabletblNonFormalSubjectList_marks.AchievementtypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Achievementtype\' in table \'tblNonFormalSubjectList_mar" +
                                "ks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNonFormalSubjectList_marks.AchievementtypeColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentList_marksRow tblStudentList_marksRow {
                get {
                    return ((tblStudentList_marksRow)(this.GetParentRow(this.Table.ParentRelations["tblStudentList_marks_AdmissionID_tblNonFormalSubjectList_mark" +
                                "s_AdmissionID"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblStudentList_marks_AdmissionID_tblNonFormalSubjectList_mark" +
                            "s_AdmissionID"]);
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionIDNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.AdmissionIDColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionIDNull() {
                this[this.tabletblNonFormalSubjectList_marks.AdmissionIDColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectTypeIDNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.SubjectTypeIDColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectTypeIDNull() {
                this[this.tabletblNonFormalSubjectList_marks.SubjectTypeIDColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectTypenameNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.SubjectTypenameColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectTypenameNull() {
                this[this.tabletblNonFormalSubjectList_marks.SubjectTypenameColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectIDNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.SubjectIDColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectIDNull() {
                this[this.tabletblNonFormalSubjectList_marks.SubjectIDColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectnameNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.SubjectnameColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectnameNull() {
                this[this.tabletblNonFormalSubjectList_marks.SubjectnameColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarksNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.MarksColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarksNull() {
                this[this.tabletblNonFormalSubjectList_marks.MarksColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParentSubjectIDNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.ParentSubjectIDColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParentSubjectIDNull() {
                this[this.tabletblNonFormalSubjectList_marks.ParentSubjectIDColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsOptionalNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.IsOptionalColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsOptionalNull() {
                this[this.tabletblNonFormalSubjectList_marks.IsOptionalColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllowaccesmentNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.AllowaccesmentColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllowaccesmentNull() {
                this[this.tabletblNonFormalSubjectList_marks.AllowaccesmentColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsindentNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.indentColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetindentNull() {
                this[this.tabletblNonFormalSubjectList_marks.indentColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisplayGradeNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.DisplayGradeColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisplayGradeNull() {
                this[this.tabletblNonFormalSubjectList_marks.DisplayGradeColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_1Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.TERM_1Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_1Null() {
                this[this.tabletblNonFormalSubjectList_marks.TERM_1Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_2Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.TERM_2Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_2Null() {
                this[this.tabletblNonFormalSubjectList_marks.TERM_2Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_3Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.TERM_3Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_3Null() {
                this[this.tabletblNonFormalSubjectList_marks.TERM_3Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_4Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.TERM_4Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_4Null() {
                this[this.tabletblNonFormalSubjectList_marks.TERM_4Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCalMarksNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.CalMarksColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCalMarksNull() {
                this[this.tabletblNonFormalSubjectList_marks.CalMarksColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_1Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.MARKSTERM_1Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_1Null() {
                this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_1Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_2Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.MARKSTERM_2Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_2Null() {
                this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_2Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_3Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.MARKSTERM_3Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_3Null() {
                this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_3Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_4Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.MARKSTERM_4Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_4Null() {
                this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_4Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSequenceNoNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.SequenceNoColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSequenceNoNull() {
                this[this.tabletblNonFormalSubjectList_marks.SequenceNoColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.StudentColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentNull() {
                this[this.tabletblNonFormalSubjectList_marks.StudentColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.BoardColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardNull() {
                this[this.tabletblNonFormalSubjectList_marks.BoardColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.ClassColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassNull() {
                this[this.tabletblNonFormalSubjectList_marks.ClassColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.DivisionColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionNull() {
                this[this.tabletblNonFormalSubjectList_marks.DivisionColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.EnrollmentNoColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                this[this.tabletblNonFormalSubjectList_marks.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolCodeNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.SchoolCodeColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolCodeNull() {
                this[this.tabletblNonFormalSubjectList_marks.SchoolCodeColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAggColNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.AggColColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAggColNull() {
                this[this.tabletblNonFormalSubjectList_marks.AggColColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermIDNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.TermIDColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermIDNull() {
                this[this.tabletblNonFormalSubjectList_marks.TermIDColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermnameNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.TermnameColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermnameNull() {
                this[this.tabletblNonFormalSubjectList_marks.TermnameColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.RemarksColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tabletblNonFormalSubjectList_marks.RemarksColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPromotedToNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.PromotedToColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPromotedToNull() {
                this[this.tabletblNonFormalSubjectList_marks.PromotedToColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermdisplaynameNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.TermdisplaynameColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermdisplaynameNull() {
                this[this.tabletblNonFormalSubjectList_marks.TermdisplaynameColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_5Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.TERM_5Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_5Null() {
                this[this.tabletblNonFormalSubjectList_marks.TERM_5Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_9Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.TERM_9Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_9Null() {
                this[this.tabletblNonFormalSubjectList_marks.TERM_9Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_8Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.TERM_8Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_8Null() {
                this[this.tabletblNonFormalSubjectList_marks.TERM_8Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_7Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.TERM_7Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_7Null() {
                this[this.tabletblNonFormalSubjectList_marks.TERM_7Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERM_6Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.TERM_6Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERM_6Null() {
                this[this.tabletblNonFormalSubjectList_marks.TERM_6Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_5Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.MARKSTERM_5Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_5Null() {
                this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_5Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_9Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.MARKSTERM_9Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_9Null() {
                this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_9Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_8Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.MARKSTERM_8Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_8Null() {
                this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_8Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_7Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.MARKSTERM_7Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_7Null() {
                this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_7Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMARKSTERM_6Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.MARKSTERM_6Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMARKSTERM_6Null() {
                this[this.tabletblNonFormalSubjectList_marks.MARKSTERM_6Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionSubject_Tag1Null() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.DivisionSubject_Tag1Column);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionSubject_Tag1Null() {
                this[this.tabletblNonFormalSubjectList_marks.DivisionSubject_Tag1Column] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubejctLevelNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.SubejctLevelColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubejctLevelNull() {
                this[this.tabletblNonFormalSubjectList_marks.SubejctLevelColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectgroupNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.SubjectgroupColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectgroupNull() {
                this[this.tabletblNonFormalSubjectList_marks.SubjectgroupColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEffortGradeNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.EffortGradeColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEffortGradeNull() {
                this[this.tabletblNonFormalSubjectList_marks.EffortGradeColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEffortMarksNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.EffortMarksColumn);
            }
        }
    }
}
