namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Studentlist_marks : global::System.Data.DataSet {
        public partial class tblNonFormalSubjectList_marksRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEffortMarksNull() {
                this[this.tabletblNonFormalSubjectList_marks.EffortMarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAchievementtypeNull() {
                return this.IsNull(this.tabletblNonFormalSubjectList_marks.AchievementtypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAchievementtypeNull() {
                this[this.tabletblNonFormalSubjectList_marks.AchievementtypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblAchievementscaleRow : global::System.Data.DataRow {
            
            private tblAchievementscaleDataTable tabletblAchievementscale;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblAchievementscaleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblAchievementscale = ((tblAchievementscaleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RowNum {
                get {
                    try {
                        return ((string)(this[this.tabletblAchievementscale.RowNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RowNum\' in table \'tblAchievementscale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAchievementscale.RowNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Total {
                get {
                    try {
                        return ((string)(this[this.tabletblAchievementscale.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total\' in table \'tblAchievementscale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAchievementscale.TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GradeID {
                get {
                    try {
                        return ((string)(this[this.tabletblAchievementscale.GradeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GradeID\' in table \'tblAchievementscale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAchievementscale.GradeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolyearboardID {
                get {
                    try {
                        return ((string)(this[this.tabletblAchievementscale.SchoolyearboardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearboardID\' in table \'tblAchievementscale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAchievementscale.SchoolyearboardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardclassID {
                get {
                    try {
                        return ((string)(this[this.tabletblAchievementscale.BoardclassIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardclassID\' in table \'tblAchievementscale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAchievementscale.BoardclassIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Range {
                get {
                    try {
                        return ((string)(this[this.tabletblAchievementscale.RangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Range\' in table \'tblAchievementscale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAchievementscale.RangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grade {
                get {
                    try {
                        return ((string)(this[this.tabletblAchievementscale.GradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grade\' in table \'tblAchievementscale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAchievementscale.GradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Abbreviation {
                get {
                    try {
                        return ((string)(this[this.tabletblAchievementscale.AbbreviationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Abbreviation\' in table \'tblAchievementscale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAchievementscale.AbbreviationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DisplayName {
                get {
                    try {
                        return ((string)(this[this.tabletblAchievementscale.DisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisplayName\' in table \'tblAchievementscale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAchievementscale.DisplayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Scheme {
                get {
                    try {
                        return ((string)(this[this.tabletblAchievementscale.SchemeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Scheme\' in table \'tblAchievementscale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAchievementscale.SchemeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sequenceno {
                get {
                    try {
                        return ((string)(this[this.tabletblAchievementscale.SequencenoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sequenceno\' in table \'tblAchievementscale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAchievementscale.SequencenoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Desc1 {
                get {
                    try {
                        return ((string)(this[this.tabletblAchievementscale.Desc1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Desc1\' in table \'tblAchievementscale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAchievementscale.Desc1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Desc2 {
                get {
                    try {
                        return ((string)(this[this.tabletblAchievementscale.Desc2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Desc2\' in table \'tblAchievementscale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAchievementscale.Desc2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Desc3 {
                get {
                    try {
                        return ((string)(this[this.tabletblAchievementscale.Desc3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Desc3\' in table \'tblAchievementscale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAchievementscale.Desc3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long DivisionSubjectID {
                get {
                    try {
                        return ((long)(this[this.tabletblAchievementscale.DivisionSubjectIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DivisionSubjectID\' in table \'tblAchievementscale\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblAchievementscale.DivisionSubjectIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowNumNull() {
                return this.IsNull(this.tabletblAchievementscale.RowNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowNumNull() {
                this[this.tabletblAchievementscale.RowNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalNull() {
                return this.IsNull(this.tabletblAchievementscale.TotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalNull() {
                this[this.tabletblAchievementscale.TotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGradeIDNull() {
                return this.IsNull(this.tabletblAchievementscale.GradeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGradeIDNull() {
                this[this.tabletblAchievementscale.GradeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolyearboardIDNull() {
                return this.IsNull(this.tabletblAchievementscale.SchoolyearboardIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolyearboardIDNull() {
                this[this.tabletblAchievementscale.SchoolyearboardIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardclassIDNull() {
                return this.IsNull(this.tabletblAchievementscale.BoardclassIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardclassIDNull() {
                this[this.tabletblAchievementscale.BoardclassIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRangeNull() {
                return this.IsNull(this.tabletblAchievementscale.RangeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRangeNull() {
                this[this.tabletblAchievementscale.RangeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGradeNull() {
                return this.IsNull(this.tabletblAchievementscale.GradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGradeNull() {
                this[this.tabletblAchievementscale.GradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbbreviationNull() {
                return this.IsNull(this.tabletblAchievementscale.AbbreviationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbbreviationNull() {
                this[this.tabletblAchievementscale.AbbreviationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisplayNameNull() {
                return this.IsNull(this.tabletblAchievementscale.DisplayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisplayNameNull() {
                this[this.tabletblAchievementscale.DisplayNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchemeNull() {
                return this.IsNull(this.tabletblAchievementscale.SchemeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchemeNull() {
                this[this.tabletblAchievementscale.SchemeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSequencenoNull() {
                return this.IsNull(this.tabletblAchievementscale.SequencenoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSequencenoNull() {
                this[this.tabletblAchievementscale.SequencenoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesc1Null() {
                return this.IsNull(this.tabletblAchievementscale.Desc1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesc1Null() {
                this[this.tabletblAchievementscale.Desc1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesc2Null() {
                return this.IsNull(this.tabletblAchievementscale.Desc2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesc2Null() {
                this[this.tabletblAchievementscale.Desc2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesc3Null() {
                return this.IsNull(this.tabletblAchievementscale.Desc3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesc3Null() {
                this[this.tabletblAchievementscale.Desc3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionSubjectIDNull() {
                return this.IsNull(this.tabletblAchievementscale.DivisionSubjectIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionSubjectIDNull() {
                this[this.tabletblAchievementscale.DivisionSubjectIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblStudentAllSubjectRemarkRow : global::System.Data.DataRow {
            
            private tblStudentAllSubjectRemarkDataTable tabletblStudentAllSubjectRemark;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentAllSubjectRemarkRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblStudentAllSubjectRemark = ((tblStudentAllSubjectRemarkDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudentID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentAllSubjectRemark.StudentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentID\' in table \'tblStudentAllSubjectRemark\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.StudentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdmissionID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentAllSubjectRemark.AdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionID\' in table \'tblStudentAllSubjectRemark\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.AdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudentName {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentAllSubjectRemark.StudentNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentName\' in table \'tblStudentAllSubjectRemark\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.StudentNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BoardclassdivisionID {
                get {
                    try {
                        return ((int)(this[this.tabletblStudentAllSubjectRemark.BoardclassdivisionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardclassdivisionID\' in table \'tblStudentAllSubjectRema" +
                                "rk\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.BoardclassdivisionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DivisionID {
                get {
                    try {
                        return ((int)(this[this.tabletblStudentAllSubjectRemark.DivisionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DivisionID\' in table \'tblStudentAllSubjectRemark\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.DivisionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentAllSubjectRemark.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'tblStudentAllSubjectRemark\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RemarkID {
                get {
                    try {
                        return ((int)(this[this.tabletblStudentAllSubjectRemark.RemarkIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RemarkID\' in table \'tblStudentAllSubjectRemark\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.RemarkIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TermID {
                get {
                    try {
                        return ((int)(this[this.tabletblStudentAllSubjectRemark.TermIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TermID\' in table \'tblStudentAllSubjectRemark\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.TermIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentAllSubjectRemark.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'tblStudentAllSubjectRemark\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long DivisionsubjectID {
                get {
                    try {
                        return ((long)(this[this.tabletblStudentAllSubjectRemark.DivisionsubjectIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DivisionsubjectID\' in table \'tblStudentAllSubjectRemar" +
                                "k\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.DivisionsubjectIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long TeacherID {
                get {
                    try {
                        return ((long)(this[this.tabletblStudentAllSubjectRemark.TeacherIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TeacherID\' in table \'tblStudentAllSubjectRemark\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.TeacherIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubjectName {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentAllSubjectRemark.SubjectNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectName\' in table \'tblStudentAllSubjectRemark\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.SubjectNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TeacherFirstName {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentAllSubjectRemark.TeacherFirstNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TeacherFirstName\' in table \'tblStudentAllSubjectRemar" +
                                "k\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.TeacherFirstNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TeacherLastName {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentAllSubjectRemark.TeacherLastNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TeacherLastName\' in table \'tblStudentAllSubjectRemar" +
                                "k\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.TeacherLastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Board {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentAllSubjectRemark.BoardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Board\' in table \'tblStudentAllSubjectRemark\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.BoardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Division {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentAllSubjectRemark.DivisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Division\' in table \'tblStudentAllSubjectRemark\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.DivisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Class {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentAllSubjectRemark.ClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Class\' in table \'tblStudentAllSubjectRemark\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.ClassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Termname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentAllSubjectRemark.TermnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Termname\' in table \'tblStudentAllSubjectRemark\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.TermnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TeacherName {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentAllSubjectRemark.TeacherNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TeacherName\' in table \'tblStudentAllSubjectRemark\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentAllSubjectRemark.TeacherNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Studentlist_marks.tblStudentList_marksRow tblStudentList_marksRow {
                get {
                    return ((Studentlist_marks.tblStudentList_marksRow)(this.GetParentRow(this.Table.ParentRelations["tblStudentList_marks_tblStudentAllSubjectRemark"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblStudentList_marks_tblStudentAllSubjectRemark"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentIDNull() {
                return this.IsNull(this.tabletblStudentAllSubjectRemark.StudentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentIDNull() {
                this[this.tabletblStudentAllSubjectRemark.StudentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionIDNull() {
                return this.IsNull(this.tabletblStudentAllSubjectRemark.AdmissionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionIDNull() {
                this[this.tabletblStudentAllSubjectRemark.AdmissionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentNameNull() {
                return this.IsNull(this.tabletblStudentAllSubjectRemark.StudentNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentNameNull() {
                this[this.tabletblStudentAllSubjectRemark.StudentNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardclassdivisionIDNull() {
                return this.IsNull(this.tabletblStudentAllSubjectRemark.BoardclassdivisionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardclassdivisionIDNull() {
                this[this.tabletblStudentAllSubjectRemark.BoardclassdivisionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionIDNull() {
                return this.IsNull(this.tabletblStudentAllSubjectRemark.DivisionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionIDNull() {
                this[this.tabletblStudentAllSubjectRemark.DivisionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                return this.IsNull(this.tabletblStudentAllSubjectRemark.EnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                this[this.tabletblStudentAllSubjectRemark.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkIDNull() {
                return this.IsNull(this.tabletblStudentAllSubjectRemark.RemarkIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkIDNull() {
                this[this.tabletblStudentAllSubjectRemark.RemarkIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermIDNull() {
                return this.IsNull(this.tabletblStudentAllSubjectRemark.TermIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermIDNull() {
                this[this.tabletblStudentAllSubjectRemark.TermIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tabletblStudentAllSubjectRemark.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tabletblStudentAllSubjectRemark.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionsubjectIDNull() {
                return this.IsNull(this.tabletblStudentAllSubjectRemark.DivisionsubjectIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionsubjectIDNull() {
                this[this.tabletblStudentAllSubjectRemark.DivisionsubjectIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeacherIDNull() {
                return this.IsNull(this.tabletblStudentAllSubjectRemark.TeacherIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeacherIDNull() {
                this[this.tabletblStudentAllSubjectRemark.TeacherIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectNameNull() {
                return this.IsNull(this.tabletblStudentAllSubjectRemark.SubjectNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectNameNull() {
                this[this.tabletblStudentAllSubjectRemark.SubjectNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeacherFirstNameNull() {
                return this.IsNull(this.tabletblStudentAllSubjectRemark.TeacherFirstNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeacherFirstNameNull() {
                this[this.tabletblStudentAllSubjectRemark.TeacherFirstNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTeacherLastNameNull() {
                return this.IsNull(this.tabletblStudentAllSubjectRemark.TeacherLastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTeacherLastNameNull() {
                this[this.tabletblStudentAllSubjectRemark.TeacherLastNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardNull() {
                return this.IsNull(this.tabletblStudentAllSubjectRemark.BoardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardNull() {
                this[this.tabletblStudentAllSubjectRemark.BoardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionNull() {
                return this.IsNull(this.tabletblStudentAllSubjectRemark.DivisionColumn);
            }
        }
    }
}
#pragma warning restore 1591
