namespace School.API.DataAccess {
    
    
    public partial class StudentPaper : global::System.Data.DataSet {
        public partial class StudentPaperRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolCodeNull() {
                return this.IsNull(this.tableStudentPaper.SchoolCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolCodeNull() {
                this[this.tableStudentPaper.SchoolCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectTypeIDNull() {
                return this.IsNull(this.tableStudentPaper.SubjectTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectTypeIDNull() {
                this[this.tableStudentPaper.SubjectTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupDescriptiondisplayNull() {
                return this.IsNull(this.tableStudentPaper.GroupDescriptiondisplayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupDescriptiondisplayNull() {
                this[this.tableStudentPaper.GroupDescriptiondisplayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClasspaperdisplayNull() {
                return this.IsNull(this.tableStudentPaper.ClasspaperdisplayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClasspaperdisplayNull() {
                this[this.tableStudentPaper.ClasspaperdisplayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolyearSequenceNoNull() {
                return this.IsNull(this.tableStudentPaper.SchoolyearSequenceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolyearSequenceNoNull() {
                this[this.tableStudentPaper.SchoolyearSequenceNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolyearboardSequenceNoNull() {
                return this.IsNull(this.tableStudentPaper.SchoolyearboardSequenceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolyearboardSequenceNoNull() {
                this[this.tableStudentPaper.SchoolyearboardSequenceNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardClassSequenceNoNull() {
                return this.IsNull(this.tableStudentPaper.BoardClassSequenceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardClassSequenceNoNull() {
                this[this.tableStudentPaper.BoardClassSequenceNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupSequenceNoNull() {
                return this.IsNull(this.tableStudentPaper.GroupSequenceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupSequenceNoNull() {
                this[this.tableStudentPaper.GroupSequenceNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaperSequenceNoNull() {
                return this.IsNull(this.tableStudentPaper.PaperSequenceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaperSequenceNoNull() {
                this[this.tableStudentPaper.PaperSequenceNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptypenameNull() {
                return this.IsNull(this.tableStudentPaper.GrouptypenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptypenameNull() {
                this[this.tableStudentPaper.GrouptypenameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermIDNull() {
                return this.IsNull(this.tableStudentPaper.TermIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermIDNull() {
                this[this.tableStudentPaper.TermIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupmarksIDNull() {
                return this.IsNull(this.tableStudentPaper.GroupmarksIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupmarksIDNull() {
                this[this.tableStudentPaper.GroupmarksIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSGMMarksNull() {
                return this.IsNull(this.tableStudentPaper.SGMMarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSGMMarksNull() {
                this[this.tableStudentPaper.SGMMarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSGMOutofNull() {
                return this.IsNull(this.tableStudentPaper.SGMOutofColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSGMOutofNull() {
                this[this.tableStudentPaper.SGMOutofColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarksGradesNull() {
                return this.IsNull(this.tableStudentPaper.MarksGradesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarksGradesNull() {
                this[this.tableStudentPaper.MarksGradesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGradesNull() {
                return this.IsNull(this.tableStudentPaper.GradesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGradesNull() {
                this[this.tableStudentPaper.GradesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsENRIDNull() {
                return this.IsNull(this.tableStudentPaper.ENRIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetENRIDNull() {
                this[this.tableStudentPaper.ENRIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarksandGradeNull() {
                return this.IsNull(this.tableStudentPaper.MarksandGradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarksandGradeNull() {
                this[this.tableStudentPaper.MarksandGradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupTagfield1Null() {
                return this.IsNull(this.tableStudentPaper.GroupTagfield1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupTagfield1Null() {
                this[this.tableStudentPaper.GroupTagfield1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectRemarksNull() {
                return this.IsNull(this.tableStudentPaper.SubjectRemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectRemarksNull() {
                this[this.tableStudentPaper.SubjectRemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tableStudentPaper.RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tableStudentPaper.RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag1Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag1Null() {
                this[this.tableStudentPaper.Grouptag1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag2Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag2Null() {
                this[this.tableStudentPaper.Grouptag2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag3Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag3Null() {
                this[this.tableStudentPaper.Grouptag3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag4Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag4Null() {
                this[this.tableStudentPaper.Grouptag4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag5Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag5Null() {
                this[this.tableStudentPaper.Grouptag5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag6Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag6Null() {
                this[this.tableStudentPaper.Grouptag6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag7Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag7Null() {
                this[this.tableStudentPaper.Grouptag7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag8Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag8Null() {
                this[this.tableStudentPaper.Grouptag8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag9Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag9Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag9Null() {
                this[this.tableStudentPaper.Grouptag9Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag10Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag10Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag10Null() {
                this[this.tableStudentPaper.Grouptag10Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag11Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag11Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag11Null() {
                this[this.tableStudentPaper.Grouptag11Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag12Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag12Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag12Null() {
                this[this.tableStudentPaper.Grouptag12Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag13Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag13Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag13Null() {
                this[this.tableStudentPaper.Grouptag13Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag14Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag14Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag14Null() {
                this[this.tableStudentPaper.Grouptag14Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag15Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag15Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag15Null() {
                this[this.tableStudentPaper.Grouptag15Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag16Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag16Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag16Null() {
                this[this.tableStudentPaper.Grouptag16Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag17Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag17Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag17Null() {
                this[this.tableStudentPaper.Grouptag17Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag18Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag18Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag18Null() {
                this[this.tableStudentPaper.Grouptag18Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag19Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag19Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag19Null() {
                this[this.tableStudentPaper.Grouptag19Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrouptag20Null() {
                return this.IsNull(this.tableStudentPaper.Grouptag20Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrouptag20Null() {
                this[this.tableStudentPaper.Grouptag20Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CentersStudentPaperRow : global::System.Data.DataRow {
            private CentersStudentPaperDataTable tableCentersStudentPaper;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CentersStudentPaperRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCentersStudentPaper = ((CentersStudentPaperDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Board {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.BoardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Board\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.BoardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Class {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.ClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Class\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.ClassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubjectTypename {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.SubjectTypenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectTypename\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.SubjectTypenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subjectname {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.SubjectnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subjectname\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.SubjectnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsOptional {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.IsOptionalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsOptional\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.IsOptionalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Allowaccesment {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.AllowaccesmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Allowaccesment\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.AllowaccesmentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string indent {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.indentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'indent\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.indentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupDescription {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.GroupDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupDescription\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.GroupDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classpaper {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.ClasspaperColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classpaper\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.ClasspaperColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Termname {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.TermnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Termname\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.TermnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SequenceNo {
                get {
                    try {
                        return ((int)(this[this.tableCentersStudentPaper.SequenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SequenceNo\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.SequenceNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Student {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.StudentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Student\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.StudentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Division {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.DivisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Division\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.DivisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Mapped {
                get {
                    try {
                        return ((short)(this[this.tableCentersStudentPaper.MappedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mapped\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.MappedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ID {
                get {
                    try {
                        return ((long)(this[this.tableCentersStudentPaper.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdmissionID {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.AdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionID\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.AdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClasspapermarksID {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.ClasspapermarksIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClasspapermarksID\' in table \'CentersStudentPaper\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.ClasspapermarksIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MarksObtained {
                get {
                    try {
                        return ((decimal)(this[this.tableCentersStudentPaper.MarksObtainedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarksObtained\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.MarksObtainedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ConvertedMarks {
                get {
                    try {
                        return ((decimal)(this[this.tableCentersStudentPaper.ConvertedMarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConvertedMarks\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.ConvertedMarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalMraks {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.TotalMraksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalMraks\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.TotalMraksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Convertto {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.ConverttoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Convertto\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.ConverttoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Weightage {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.WeightageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Weightage\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.WeightageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IncludeinAvg {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.IncludeinAvgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeinAvg\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.IncludeinAvgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupAverage {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.GroupAverageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupAverage\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.GroupAverageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupOutof {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.GroupOutofColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupOutof\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.GroupOutofColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupWeightage {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.GroupWeightageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupWeightage\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.GroupWeightageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupBestof {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.GroupBestofColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupBestof\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.GroupBestofColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupRemark {
                get {
                    try {
                        return ((string)(this[this.tableCentersStudentPaper.GroupRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupRemark\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.GroupRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SubjectID {
                get {
                    try {
                        return ((int)(this[this.tableCentersStudentPaper.SubjectIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectID\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.SubjectIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BoardSequence {
                get {
                    try {
                        return ((int)(this[this.tableCentersStudentPaper.BoardSequenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardSequence\' in table \'CentersStudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCentersStudentPaper.BoardSequenceColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
