#pragma warning disable 1591

namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("StudentPaper")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class StudentPaper : global::System.Data.DataSet {
        		    
            /// <summary>
            ///Represents strongly named DataRow class.
            ///</summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public partial class CentersStudentPaperRow : global::System.Data.DataRow {

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public int ClassSequence {
                    get {
                        try {
                            return ((int)(this[this.tableCentersStudentPaper.ClassSequenceColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'ClassSequence\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.ClassSequenceColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string SchoolCode {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.SchoolCodeColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'SchoolCode\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.SchoolCodeColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public int SubjectTypeID {
                    get {
                        try {
                            return ((int)(this[this.tableCentersStudentPaper.SubjectTypeIDColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'SubjectTypeID\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.SubjectTypeIDColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string GroupDescriptiondisplay {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.GroupDescriptiondisplayColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'GroupDescriptiondisplay\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.GroupDescriptiondisplayColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string Classpaperdisplay {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.ClasspaperdisplayColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'Classpaperdisplay\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.ClasspaperdisplayColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string SchoolyearSequenceNo {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.SchoolyearSequenceNoColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearSequenceNo\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.SchoolyearSequenceNoColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string SchoolyearboardSequenceNo {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.SchoolyearboardSequenceNoColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearboardSequenceNo\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.SchoolyearboardSequenceNoColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string BoardClassSequenceNo {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.BoardClassSequenceNoColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'BoardClassSequenceNo\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.BoardClassSequenceNoColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string GroupSequenceNo {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.GroupSequenceNoColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'GroupSequenceNo\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.GroupSequenceNoColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string PaperSequenceNo {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.PaperSequenceNoColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'PaperSequenceNo\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.PaperSequenceNoColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string Grouptypename {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.GrouptypenameColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'Grouptypename\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.GrouptypenameColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string TermID {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.TermIDColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'TermID\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.TermIDColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string GroupmarksID {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.GroupmarksIDColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'GroupmarksID\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.GroupmarksIDColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string SGMMarks {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.SGMMarksColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'SGMMarks\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.SGMMarksColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string SGMOutof {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.SGMOutofColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'SGMOutof\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.SGMOutofColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public long MarksGrades {
                    get {
                        try {
                            return ((long)(this[this.tableCentersStudentPaper.MarksGradesColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'MarksGrades\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.MarksGradesColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public decimal Grades {
                    get {
                        try {
                            return ((decimal)(this[this.tableCentersStudentPaper.GradesColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'Grades\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.GradesColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string CenterID {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.CenterIDColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'CenterID\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.CenterIDColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string CenterName {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.CenterNameColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'CenterName\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.CenterNameColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string CenterCode {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.CenterCodeColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'CenterCode\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.CenterCodeColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public short C_SequenceNo {
                    get {
                        try {
                            return ((short)(this[this.tableCentersStudentPaper.C_SequenceNoColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'C_SequenceNo\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.C_SequenceNoColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public int ParentSubjectID {
                    get {
                        try {
                            return ((int)(this[this.tableCentersStudentPaper.ParentSubjectIDColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'ParentSubjectID\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.ParentSubjectIDColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public string ParentSubject {
                    get {
                        try {
                            return ((string)(this[this.tableCentersStudentPaper.ParentSubjectColumn]));
                        }
                        catch (global::System.InvalidCastException e) {
                            throw new global::System.Data.StrongTypingException("The value for column \'ParentSubject\' in table \'CentersStudentPaper\' is DBNull.", e);
                        }
                    }
                    set {
                        this[this.tableCentersStudentPaper.ParentSubjectColumn] = value;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsBoardNull() {
                    return this.IsNull(this.tableCentersStudentPaper.BoardColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetBoardNull() {
                    this[this.tableCentersStudentPaper.BoardColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsClassNull() {
                    return this.IsNull(this.tableCentersStudentPaper.ClassColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetClassNull() {
                    this[this.tableCentersStudentPaper.ClassColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsSubjectTypenameNull() {
                    return this.IsNull(this.tableCentersStudentPaper.SubjectTypenameColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetSubjectTypenameNull() {
                    this[this.tableCentersStudentPaper.SubjectTypenameColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsSubjectnameNull() {
                    return this.IsNull(this.tableCentersStudentPaper.SubjectnameColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetSubjectnameNull() {
                    this[this.tableCentersStudentPaper.SubjectnameColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsIsOptionalNull() {
                    return this.IsNull(this.tableCentersStudentPaper.IsOptionalColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetIsOptionalNull() {
                    this[this.tableCentersStudentPaper.IsOptionalColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsAllowaccesmentNull() {
                    return this.IsNull(this.tableCentersStudentPaper.AllowaccesmentColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetAllowaccesmentNull() {
                    this[this.tableCentersStudentPaper.AllowaccesmentColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsindentNull() {
                    return this.IsNull(this.tableCentersStudentPaper.indentColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetindentNull() {
                    this[this.tableCentersStudentPaper.indentColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsGroupDescriptionNull() {
                    return this.IsNull(this.tableCentersStudentPaper.GroupDescriptionColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetGroupDescriptionNull() {
                    this[this.tableCentersStudentPaper.GroupDescriptionColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsClasspaperNull() {
                    return this.IsNull(this.tableCentersStudentPaper.ClasspaperColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetClasspaperNull() {
                    this[this.tableCentersStudentPaper.ClasspaperColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsTermnameNull() {
                    return this.IsNull(this.tableCentersStudentPaper.TermnameColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetTermnameNull() {
                    this[this.tableCentersStudentPaper.TermnameColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsSequenceNoNull() {
                    return this.IsNull(this.tableCentersStudentPaper.SequenceNoColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetSequenceNoNull() {
                    this[this.tableCentersStudentPaper.SequenceNoColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsStudentNull() {
                    return this.IsNull(this.tableCentersStudentPaper.StudentColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetStudentNull() {
                    this[this.tableCentersStudentPaper.StudentColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsEnrollmentNoNull() {
                    return this.IsNull(this.tableCentersStudentPaper.EnrollmentNoColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetEnrollmentNoNull() {
                    this[this.tableCentersStudentPaper.EnrollmentNoColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsDivisionNull() {
                    return this.IsNull(this.tableCentersStudentPaper.DivisionColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetDivisionNull() {
                    this[this.tableCentersStudentPaper.DivisionColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsMappedNull() {
                    return this.IsNull(this.tableCentersStudentPaper.MappedColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetMappedNull() {
                    this[this.tableCentersStudentPaper.MappedColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsIDNull() {
                    return this.IsNull(this.tableCentersStudentPaper.IDColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetIDNull() {
                    this[this.tableCentersStudentPaper.IDColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsAdmissionIDNull() {
                    return this.IsNull(this.tableCentersStudentPaper.AdmissionIDColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetAdmissionIDNull() {
                    this[this.tableCentersStudentPaper.AdmissionIDColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsClasspapermarksIDNull() {
                    return this.IsNull(this.tableCentersStudentPaper.ClasspapermarksIDColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetClasspapermarksIDNull() {
                    this[this.tableCentersStudentPaper.ClasspapermarksIDColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsMarksObtainedNull() {
                    return this.IsNull(this.tableCentersStudentPaper.MarksObtainedColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetMarksObtainedNull() {
                    this[this.tableCentersStudentPaper.MarksObtainedColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsConvertedMarksNull() {
                    return this.IsNull(this.tableCentersStudentPaper.ConvertedMarksColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetConvertedMarksNull() {
                    this[this.tableCentersStudentPaper.ConvertedMarksColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsTotalMraksNull() {
                    return this.IsNull(this.tableCentersStudentPaper.TotalMraksColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetTotalMraksNull() {
                    this[this.tableCentersStudentPaper.TotalMraksColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsConverttoNull() {
                    return this.IsNull(this.tableCentersStudentPaper.ConverttoColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetConverttoNull() {
                    this[this.tableCentersStudentPaper.ConverttoColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsWeightageNull() {
                    return this.IsNull(this.tableCentersStudentPaper.WeightageColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetWeightageNull() {
                    this[this.tableCentersStudentPaper.WeightageColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsIncludeinAvgNull() {
                    return this.IsNull(this.tableCentersStudentPaper.IncludeinAvgColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetIncludeinAvgNull() {
                    this[this.tableCentersStudentPaper.IncludeinAvgColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsGroupAverageNull() {
                    return this.IsNull(this.tableCentersStudentPaper.GroupAverageColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetGroupAverageNull() {
                    this[this.tableCentersStudentPaper.GroupAverageColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsGroupOutofNull() {
                    return this.IsNull(this.tableCentersStudentPaper.GroupOutofColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetGroupOutofNull() {
                    this[this.tableCentersStudentPaper.GroupOutofColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsGroupWeightageNull() {
                    return this.IsNull(this.tableCentersStudentPaper.GroupWeightageColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetGroupWeightageNull() {
                    this[this.tableCentersStudentPaper.GroupWeightageColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsGroupBestofNull() {
                    return this.IsNull(this.tableCentersStudentPaper.GroupBestofColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetGroupBestofNull() {
                    this[this.tableCentersStudentPaper.GroupBestofColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsGroupRemarkNull() {
                    return this.IsNull(this.tableCentersStudentPaper.GroupRemarkColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetGroupRemarkNull() {
                    this[this.tableCentersStudentPaper.GroupRemarkColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsSubjectIDNull() {
                    return this.IsNull(this.tableCentersStudentPaper.SubjectIDColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetSubjectIDNull() {
                    this[this.tableCentersStudentPaper.SubjectIDColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsBoardSequenceNull() {
                    return this.IsNull(this.tableCentersStudentPaper.BoardSequenceColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetBoardSequenceNull() {
                    this[this.tableCentersStudentPaper.BoardSequenceColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsClassSequenceNull() {
                    return this.IsNull(this.tableCentersStudentPaper.ClassSequenceColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetClassSequenceNull() {
                    this[this.tableCentersStudentPaper.ClassSequenceColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsSchoolCodeNull() {
                    return this.IsNull(this.tableCentersStudentPaper.SchoolCodeColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetSchoolCodeNull() {
                    this[this.tableCentersStudentPaper.SchoolCodeColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsSubjectTypeIDNull() {
                    return this.IsNull(this.tableCentersStudentPaper.SubjectTypeIDColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetSubjectTypeIDNull() {
                    this[this.tableCentersStudentPaper.SubjectTypeIDColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsGroupDescriptiondisplayNull() {
                    return this.IsNull(this.tableCentersStudentPaper.GroupDescriptiondisplayColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetGroupDescriptiondisplayNull() {
                    this[this.tableCentersStudentPaper.GroupDescriptiondisplayColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsClasspaperdisplayNull() {
                    return this.IsNull(this.tableCentersStudentPaper.ClasspaperdisplayColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetClasspaperdisplayNull() {
                    this[this.tableCentersStudentPaper.ClasspaperdisplayColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsSchoolyearSequenceNoNull() {
                    return this.IsNull(this.tableCentersStudentPaper.SchoolyearSequenceNoColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetSchoolyearSequenceNoNull() {
                    this[this.tableCentersStudentPaper.SchoolyearSequenceNoColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsSchoolyearboardSequenceNoNull() {
                    return this.IsNull(this.tableCentersStudentPaper.SchoolyearboardSequenceNoColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetSchoolyearboardSequenceNoNull() {
                    this[this.tableCentersStudentPaper.SchoolyearboardSequenceNoColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsBoardClassSequenceNoNull() {
                    return this.IsNull(this.tableCentersStudentPaper.BoardClassSequenceNoColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetBoardClassSequenceNoNull() {
                    this[this.tableCentersStudentPaper.BoardClassSequenceNoColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsGroupSequenceNoNull() {
                    return this.IsNull(this.tableCentersStudentPaper.GroupSequenceNoColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetGroupSequenceNoNull() {
                    this[this.tableCentersStudentPaper.GroupSequenceNoColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsPaperSequenceNoNull() {
                    return this.IsNull(this.tableCentersStudentPaper.PaperSequenceNoColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetPaperSequenceNoNull() {
                    this[this.tableCentersStudentPaper.PaperSequenceNoColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsGrouptypenameNull() {
                    return this.IsNull(this.tableCentersStudentPaper.GrouptypenameColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetGrouptypenameNull() {
                    this[this.tableCentersStudentPaper.GrouptypenameColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsTermIDNull() {
                    return this.IsNull(this.tableCentersStudentPaper.TermIDColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetTermIDNull() {
                    this[this.tableCentersStudentPaper.TermIDColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsGroupmarksIDNull() {
                    return this.IsNull(this.tableCentersStudentPaper.GroupmarksIDColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetGroupmarksIDNull() {
                    this[this.tableCentersStudentPaper.GroupmarksIDColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsSGMMarksNull() {
                    return this.IsNull(this.tableCentersStudentPaper.SGMMarksColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetSGMMarksNull() {
                    this[this.tableCentersStudentPaper.SGMMarksColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsSGMOutofNull() {
                    return this.IsNull(this.tableCentersStudentPaper.SGMOutofColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetSGMOutofNull() {
                    this[this.tableCentersStudentPaper.SGMOutofColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsMarksGradesNull() {
                    return this.IsNull(this.tableCentersStudentPaper.MarksGradesColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetMarksGradesNull() {
                    this[this.tableCentersStudentPaper.MarksGradesColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsGradesNull() {
                    return this.IsNull(this.tableCentersStudentPaper.GradesColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetGradesNull() {
                    this[this.tableCentersStudentPaper.GradesColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsCenterIDNull() {
                    return this.IsNull(this.tableCentersStudentPaper.CenterIDColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetCenterIDNull() {
                    this[this.tableCentersStudentPaper.CenterIDColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsCenterNameNull() {
                    return this.IsNull(this.tableCentersStudentPaper.CenterNameColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetCenterNameNull() {
                    this[this.tableCentersStudentPaper.CenterNameColumn] = global::System.Convert.DBNull;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public bool IsCenterCodeNull() {
                    return this.IsNull(this.tableCentersStudentPaper.CenterCodeColumn);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void SetCenterCodeNull() {
                    this[this.tableCentersStudentPaper.CenterCodeColumn] = global::System.Convert.DBNull;
                }
            }
    }
}

#pragma warning restore 1591
