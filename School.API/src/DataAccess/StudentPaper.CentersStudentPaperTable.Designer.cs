namespace School.API.DataAccess {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class StudentPaper : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CentersStudentPaperDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnBoard;
            
            private global::System.Data.DataColumn columnClass;
            
            private global::System.Data.DataColumn columnSubjectTypename;
            
            private global::System.Data.DataColumn columnSubjectname;
            
            private global::System.Data.DataColumn columnIsOptional;
            
            private global::System.Data.DataColumn columnAllowaccesment;
            
            private global::System.Data.DataColumn columnindent;
            
            private global::System.Data.DataColumn columnGroupDescription;
            
            private global::System.Data.DataColumn columnClasspaper;
            
            private global::System.Data.DataColumn columnTermname;
            
            private global::System.Data.DataColumn columnSequenceNo;
            
            private global::System.Data.DataColumn columnStudent;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnDivision;
            
            private global::System.Data.DataColumn columnMapped;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnAdmissionID;
            
            private global::System.Data.DataColumn columnClasspapermarksID;
            
            private global::System.Data.DataColumn columnMarksObtained;
            
            private global::System.Data.DataColumn columnConvertedMarks;
            
            private global::System.Data.DataColumn columnTotalMraks;
            
            private global::System.Data.DataColumn columnConvertto;
            
            private global::System.Data.DataColumn columnWeightage;
            
            private global::System.Data.DataColumn columnIncludeinAvg;
            
            private global::System.Data.DataColumn columnGroupAverage;
            
            private global::System.Data.DataColumn columnGroupOutof;
            
            private global::System.Data.DataColumn columnGroupWeightage;
            
            private global::System.Data.DataColumn columnGroupBestof;
            
            private global::System.Data.DataColumn columnGroupRemark;
            
            private global::System.Data.DataColumn columnSubjectID;
            
            private global::System.Data.DataColumn columnBoardSequence;
            
            private global::System.Data.DataColumn columnClassSequence;
            
            private global::System.Data.DataColumn columnSchoolCode;
            
            private global::System.Data.DataColumn columnSubjectTypeID;
            
            private global::System.Data.DataColumn columnGroupDescriptiondisplay;
            
            private global::System.Data.DataColumn columnClasspaperdisplay;
            
            private global::System.Data.DataColumn columnSchoolyearSequenceNo;
            
            private global::System.Data.DataColumn columnSchoolyearboardSequenceNo;
            
            private global::System.Data.DataColumn columnBoardClassSequenceNo;
            
            private global::System.Data.DataColumn columnGroupSequenceNo;
            
            private global::System.Data.DataColumn columnPaperSequenceNo;
            
            private global::System.Data.DataColumn columnGrouptypename;
            
            private global::System.Data.DataColumn columnTermID;
            
            private global::System.Data.DataColumn columnGroupmarksID;
            
            private global::System.Data.DataColumn columnSGMMarks;
            
            private global::System.Data.DataColumn columnSGMOutof;
            
            private global::System.Data.DataColumn columnMarksGrades;
            
            private global::System.Data.DataColumn columnGrades;
            
            private global::System.Data.DataColumn columnCenterID;
            
            private global::System.Data.DataColumn columnCenterName;
            
            private global::System.Data.DataColumn columnCenterCode;
            
            private global::System.Data.DataColumn columnC_SequenceNo;
            
            private global::System.Data.DataColumn columnParentSubjectID;
            
            private global::System.Data.DataColumn columnParentSubject;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CentersStudentPaperDataTable() {
                this.TableName = "CentersStudentPaper";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CentersStudentPaperDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected CentersStudentPaperDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardColumn {
                get {
                    return this.columnBoard;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClassColumn {
                get {
                    return this.columnClass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectTypenameColumn {
                get {
                    return this.columnSubjectTypename;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectnameColumn {
                get {
                    return this.columnSubjectname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsOptionalColumn {
                get {
                    return this.columnIsOptional;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllowaccesmentColumn {
                get {
                    return this.columnAllowaccesment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn indentColumn {
                get {
                    return this.columnindent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupDescriptionColumn {
                get {
                    return this.columnGroupDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClasspaperColumn {
                get {
                    return this.columnClasspaper;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermnameColumn {
                get {
                    return this.columnTermname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SequenceNoColumn {
                get {
                    return this.columnSequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentColumn {
                get {
                    return this.columnStudent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionColumn {
                get {
                    return this.columnDivision;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedColumn {
                get {
                    return this.columnMapped;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionIDColumn {
                get {
                    return this.columnAdmissionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClasspapermarksIDColumn {
                get {
                    return this.columnClasspapermarksID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarksObtainedColumn {
                get {
                    return this.columnMarksObtained;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConvertedMarksColumn {
                get {
                    return this.columnConvertedMarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalMraksColumn {
                get {
                    return this.columnTotalMraks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConverttoColumn {
                get {
                    return this.columnConvertto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeightageColumn {
                get {
                    return this.columnWeightage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludeinAvgColumn {
                get {
                    return this.columnIncludeinAvg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupAverageColumn {
                get {
                    return this.columnGroupAverage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupOutofColumn {
                get {
                    return this.columnGroupOutof;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupWeightageColumn {
                get {
                    return this.columnGroupWeightage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupBestofColumn {
                get {
                    return this.columnGroupBestof;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupRemarkColumn {
                get {
                    return this.columnGroupRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectIDColumn {
                get {
                    return this.columnSubjectID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardSequenceColumn {
                get {
                    return this.columnBoardSequence;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClassSequenceColumn {
                get {
                    return this.columnClassSequence;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolCodeColumn {
                get {
                    return this.columnSchoolCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectTypeIDColumn {
                get {
                    return this.columnSubjectTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupDescriptiondisplayColumn {
                get {
                    return this.columnGroupDescriptiondisplay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClasspaperdisplayColumn {
                get {
                    return this.columnClasspaperdisplay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolyearSequenceNoColumn {
                get {
                    return this.columnSchoolyearSequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolyearboardSequenceNoColumn {
                get {
                    return this.columnSchoolyearboardSequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardClassSequenceNoColumn {
                get {
                    return this.columnBoardClassSequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupSequenceNoColumn {
                get {
                    return this.columnGroupSequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaperSequenceNoColumn {
                get {
                    return this.columnPaperSequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GrouptypenameColumn {
                get {
                    return this.columnGrouptypename;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermIDColumn {
                get {
                    return this.columnTermID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupmarksIDColumn {
                get {
                    return this.columnGroupmarksID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SGMMarksColumn {
                get {
                    return this.columnSGMMarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SGMOutofColumn {
                get {
                    return this.columnSGMOutof;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarksGradesColumn {
                get {
                    return this.columnMarksGrades;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GradesColumn {
                get {
                    return this.columnGrades;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CenterIDColumn {
                get {
                    return this.columnCenterID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CenterNameColumn {
                get {
                    return this.columnCenterName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CenterCodeColumn {
                get {
                    return this.columnCenterCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn C_SequenceNoColumn {
                get {
                    return this.columnC_SequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParentSubjectIDColumn {
                get {
                    return this.columnParentSubjectID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParentSubjectColumn {
                get {
                    return this.columnParentSubject;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CentersStudentPaperRow this[int index] {
                get {
                    return ((CentersStudentPaperRow)(this.Rows[index]));
                }
            }
            
            public event CentersStudentPaperRowChangeEventHandler CentersStudentPaperRowChanging;
            
            public event CentersStudentPaperRowChangeEventHandler CentersStudentPaperRowChanged;
            
            public event CentersStudentPaperRowChangeEventHandler CentersStudentPaperRowDeleting;
            
            public event CentersStudentPaperRowChangeEventHandler CentersStudentPaperRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCentersStudentPaperRow(CentersStudentPaperRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CentersStudentPaperRow AddCentersStudentPaperRow(string Board, string Class, string SubjectTypename, string Subjectname, string IsOptional, string Allowaccesment, string indent, string GroupDescription, string Classpaper, string Termname, int SequenceNo, string Student, string EnrollmentNo, string Division, short Mapped, long ID, string AdmissionID, string ClasspapermarksID, decimal MarksObtained, decimal ConvertedMarks, string TotalMraks, string Convertto, string Weightage, string IncludeinAvg, string GroupAverage, string GroupOutof, string GroupWeightage, string GroupBestof, string GroupRemark, int SubjectID, int BoardSequence, int ClassSequence, string SchoolCode, int SubjectTypeID, string GroupDescriptiondisplay, string Classpaperdisplay, string SchoolyearSequenceNo, string SchoolyearboardSequenceNo, string BoardClassSequenceNo, string GroupSequenceNo, string PaperSequenceNo, string Grouptypename, string TermID, string GroupmarksID, string SGMMarks, string SGMOutof, long MarksGrades, decimal Grades, string CenterID, string CenterName, string CenterCode, short C_SequenceNo, int ParentSubjectID, string ParentSubject) {
                CentersStudentPaperRow rowCentersStudentPaperRow = ((CentersStudentPaperRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Board,
                        Class,
                        SubjectTypename,
                        Subjectname,
                        IsOptional,
                        Allowaccesment,
                        indent,
                        GroupDescription,
                        Classpaper,
                        Termname,
                        SequenceNo,
                        Student,
                        EnrollmentNo,
                        Division,
                        Mapped,
                        ID,
                        AdmissionID,
                        ClasspapermarksID,
                        MarksObtained,
                        ConvertedMarks,
                        TotalMraks,
                        Convertto,
                        Weightage,
                        IncludeinAvg,
                        GroupAverage,
                        GroupOutof,
                        GroupWeightage,
                        GroupBestof,
                        GroupRemark,
                        SubjectID,
                        BoardSequence,
                        ClassSequence,
                        SchoolCode,
                        SubjectTypeID,
                        GroupDescriptiondisplay,
                        Classpaperdisplay,
                        SchoolyearSequenceNo,
                        SchoolyearboardSequenceNo,
                        BoardClassSequenceNo,
                        GroupSequenceNo,
                        PaperSequenceNo,
                        Grouptypename,
                        TermID,
                        GroupmarksID,
                        SGMMarks,
                        SGMOutof,
                        MarksGrades,
                        Grades,
                        CenterID,
                        CenterName,
                        CenterCode,
                        C_SequenceNo,
                        ParentSubjectID,
                        ParentSubject};
                rowCentersStudentPaperRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCentersStudentPaperRow);
                return rowCentersStudentPaperRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CentersStudentPaperDataTable cln = ((CentersStudentPaperDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CentersStudentPaperDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBoard = base.Columns["Board"];
                this.columnClass = base.Columns["Class"];
                this.columnSubjectTypename = base.Columns["SubjectTypename"];
                this.columnSubjectname = base.Columns["Subjectname"];
                this.columnIsOptional = base.Columns["IsOptional"];
                this.columnAllowaccesment = base.Columns["Allowaccesment"];
                this.columnindent = base.Columns["indent"];
                this.columnGroupDescription = base.Columns["GroupDescription"];
                this.columnClasspaper = base.Columns["Classpaper"];
                this.columnTermname = base.Columns["Termname"];
                this.columnSequenceNo = base.Columns["SequenceNo"];
                this.columnStudent = base.Columns["Student"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnDivision = base.Columns["Division"];
                this.columnMapped = base.Columns["Mapped"];
                this.columnID = base.Columns["ID"];
                this.columnAdmissionID = base.Columns["AdmissionID"];
                this.columnClasspapermarksID = base.Columns["ClasspapermarksID"];
                this.columnMarksObtained = base.Columns["MarksObtained"];
                this.columnConvertedMarks = base.Columns["ConvertedMarks"];
                this.columnTotalMraks = base.Columns["TotalMraks"];
                this.columnConvertto = base.Columns["Convertto"];
                this.columnWeightage = base.Columns["Weightage"];
                this.columnIncludeinAvg = base.Columns["IncludeinAvg"];
                this.columnGroupAverage = base.Columns["GroupAverage"];
                this.columnGroupOutof = base.Columns["GroupOutof"];
                this.columnGroupWeightage = base.Columns["GroupWeightage"];
                this.columnGroupBestof = base.Columns["GroupBestof"];
                this.columnGroupRemark = base.Columns["GroupRemark"];
                this.columnSubjectID = base.Columns["SubjectID"];
                this.columnBoardSequence = base.Columns["BoardSequence"];
                this.columnClassSequence = base.Columns["ClassSequence"];
                this.columnSchoolCode = base.Columns["SchoolCode"];
                this.columnSubjectTypeID = base.Columns["SubjectTypeID"];
                this.columnGroupDescriptiondisplay = base.Columns["GroupDescriptiondisplay"];
                this.columnClasspaperdisplay = base.Columns["Classpaperdisplay"];
                this.columnSchoolyearSequenceNo = base.Columns["SchoolyearSequenceNo"];
                this.columnSchoolyearboardSequenceNo = base.Columns["SchoolyearboardSequenceNo"];
                this.columnBoardClassSequenceNo = base.Columns["BoardClassSequenceNo"];
                this.columnGroupSequenceNo = base.Columns["GroupSequenceNo"];
                this.columnPaperSequenceNo = base.Columns["PaperSequenceNo"];
                this.columnGrouptypename = base.Columns["Grouptypename"];
                this.columnTermID = base.Columns["TermID"];
                this.columnGroupmarksID = base.Columns["GroupmarksID"];
                this.columnSGMMarks = base.Columns["SGMMarks"];
                this.columnSGMOutof = base.Columns["SGMOutof"];
                this.columnMarksGrades = base.Columns["MarksGrades"];
                this.columnGrades = base.Columns["Grades"];
                this.columnCenterID = base.Columns["CenterID"];
                this.columnCenterName = base.Columns["CenterName"];
                this.columnCenterCode = base.Columns["CenterCode"];
                this.columnC_SequenceNo = base.Columns["C_SequenceNo"];
                this.columnParentSubjectID = base.Columns["ParentSubjectID"];
                this.columnParentSubject = base.Columns["ParentSubject"];
            }
        }
    }
}
