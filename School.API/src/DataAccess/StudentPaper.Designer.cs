namespace School.API.DataAccess {
    
    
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
        public partial class StudentPaperDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            ///Represents the method that will handle the RowDeleted event of a StudentPaperDataTable.
            ///</summary>
            public event StudentPaperRowChangeEventHandler StudentPaperRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStudentPaperRow(StudentPaperRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StudentPaperRow AddStudentPaperRow(string Board, string Class, string SubjectTypename, string Subjectname, string IsOptional, string Allowaccesment, string indent, string GroupDescription, string Classpaper, string Termname, int SequenceNo, string Student, string EnrollmentNo, string Division, short Mapped, long ID, string AdmissionID, string ClasspapermarksID, decimal MarksObtained, decimal ConvertedMarks, string TotalMraks, string Convertto, string Weightage, string IncludeinAvg, string GroupAverage, string GroupOutof, string GroupWeightage, string GroupBestof, string GroupRemark, int SubjectID, int BoardSequence, int ClassSequence, string SchoolCode, int SubjectTypeID, string GroupDescriptiondisplay, string Classpaperdisplay, string SchoolyearSequenceNo, string SchoolyearboardSequenceNo, string BoardClassSequenceNo, int GroupSequenceNo, string PaperSequenceNo, string Grouptypename, string TermID, string GroupmarksID, string SGMMarks, decimal SGMOutof, long MarksGrades, decimal Grades, long ENRID, string MarksandGrade, string GroupTagfield1, string SubjectRemarks, string Remarks, string Grouptag1, string Grouptag2, string Grouptag3, string Grouptag4, string Grouptag5, string Grouptag6, string Grouptag7, string Grouptag8, string Grouptag9, string Grouptag10, string Grouptag11, string Grouptag12, string Grouptag13, string Grouptag14, string Grouptag15, string Grouptag16, string Grouptag17, string Grouptag18, string Grouptag19, string Grouptag20) {
                StudentPaperRow rowStudentPaperRow = ((StudentPaperRow)(this.NewRow()));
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
                        ENRID,
                        MarksandGrade,
                        GroupTagfield1,
                        SubjectRemarks,
                        Remarks,
                        Grouptag1,
                        Grouptag2,
                        Grouptag3,
                        Grouptag4,
                        Grouptag5,
                        Grouptag6,
                        Grouptag7,
                        Grouptag8,
                        Grouptag9,
                        Grouptag10,
                        Grouptag11,
                        Grouptag12,
                        Grouptag13,
                        Grouptag14,
                        Grouptag15,
                        Grouptag16,
                        Grouptag17,
                        Grouptag18,
                        Grouptag19,
                        Grouptag20};
                rowStudentPaperRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowStudentPaperRow);
                return rowStudentPaperRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                StudentPaperDataTable cln = ((StudentPaperDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StudentPaperDataTable();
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
                this.columnENRID = base.Columns["ENRID"];
                this.columnMarksandGrade = base.Columns["MarksandGrade"];
                this.columnGroupTagfield1 = base.Columns["GroupTagfield1"];
                this.columnSubjectRemarks = base.Columns["SubjectRemarks"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnGrouptag1 = base.Columns["Grouptag1"];
                this.columnGrouptag2 = base.Columns["Grouptag2"];
                this.columnGrouptag3 = base.Columns["Grouptag3"];
                this.columnGrouptag4 = base.Columns["Grouptag4"];
                this.columnGrouptag5 = base.Columns["Grouptag5"];
                this.columnGrouptag6 = base.Columns["Grouptag6"];
                this.columnGrouptag7 = base.Columns["Grouptag7"];
                this.columnGrouptag8 = base.Columns["Grouptag8"];
                this.columnGrouptag9 = base.Columns["Grouptag9"];
                this.columnGrouptag10 = base.Columns["Grouptag10"];
                this.columnGrouptag11 = base.Columns["Grouptag11"];
                this.columnGrouptag12 = base.Columns["Grouptag12"];
                this.columnGrouptag13 = base.Columns["Grouptag13"];
                this.columnGrouptag14 = base.Columns["Grouptag14"];
                this.columnGrouptag15 = base.Columns["Grouptag15"];
                this.columnGrouptag16 = base.Columns["Grouptag16"];
                this.columnGrouptag17 = base.Columns["Grouptag17"];
                this.columnGrouptag18 = base.Columns["Grouptag18"];
                this.columnGrouptag19 = base.Columns["Grouptag19"];
                this.columnGrouptag20 = base.Columns["Grouptag20"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBoard = new global::System.Data.DataColumn("Board", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoard);
                this.columnClass = new global::System.Data.DataColumn("Class", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClass);
                this.columnSubjectTypename = new global::System.Data.DataColumn("SubjectTypename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectTypename);
                this.columnSubjectname = new global::System.Data.DataColumn("Subjectname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectname);
                this.columnIsOptional = new global::System.Data.DataColumn("IsOptional", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsOptional);
                this.columnAllowaccesment = new global::System.Data.DataColumn("Allowaccesment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowaccesment);
                this.columnindent = new global::System.Data.DataColumn("indent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindent);
                this.columnGroupDescription = new global::System.Data.DataColumn("GroupDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupDescription);
                this.columnClasspaper = new global::System.Data.DataColumn("Classpaper", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClasspaper);
                this.columnTermname = new global::System.Data.DataColumn("Termname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTermname);
                this.columnSequenceNo = new global::System.Data.DataColumn("SequenceNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequenceNo);
                this.columnStudent = new global::System.Data.DataColumn("Student", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudent);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnDivision = new global::System.Data.DataColumn("Division", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivision);
                this.columnMapped = new global::System.Data.DataColumn("Mapped", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMapped);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnClasspapermarksID = new global::System.Data.DataColumn("ClasspapermarksID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClasspapermarksID);
                this.columnMarksObtained = new global::System.Data.DataColumn("MarksObtained", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarksObtained);
                this.columnConvertedMarks = new global::System.Data.DataColumn("ConvertedMarks", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConvertedMarks);
                this.columnTotalMraks = new global::System.Data.DataColumn("TotalMraks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalMraks);
                this.columnConvertto = new global::System.Data.DataColumn("Convertto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConvertto);
                this.columnWeightage = new global::System.Data.DataColumn("Weightage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeightage);
                this.columnIncludeinAvg = new global::System.Data.DataColumn("IncludeinAvg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeinAvg);
                this.columnGroupAverage = new global::System.Data.DataColumn("GroupAverage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupAverage);
                this.columnGroupOutof = new global::System.Data.DataColumn("GroupOutof", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupOutof);
                this.columnGroupWeightage = new global::System.Data.DataColumn("GroupWeightage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupWeightage);
                this.columnGroupBestof = new global::System.Data.DataColumn("GroupBestof", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupBestof);
                this.columnGroupRemark = new global::System.Data.DataColumn("GroupRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupRemark);
                this.columnSubjectID = new global::System.Data.DataColumn("SubjectID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectID);
                this.columnBoardSequence = new global::System.Data.DataColumn("BoardSequence", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardSequence);
                this.columnClassSequence = new global::System.Data.DataColumn("ClassSequence", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassSequence);
                this.columnSchoolCode = new global::System.Data.DataColumn("SchoolCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolCode);
                this.columnSubjectTypeID = new global::System.Data.DataColumn("SubjectTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectTypeID);
                this.columnGroupDescriptiondisplay = new global::System.Data.DataColumn("GroupDescriptiondisplay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupDescriptiondisplay);
                this.columnClasspaperdisplay = new global::System.Data.DataColumn("Classpaperdisplay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClasspaperdisplay);
                this.columnSchoolyearSequenceNo = new global::System.Data.DataColumn("SchoolyearSequenceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearSequenceNo);
                this.columnSchoolyearboardSequenceNo = new global::System.Data.DataColumn("SchoolyearboardSequenceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearboardSequenceNo);
                this.columnBoardClassSequenceNo = new global::System.Data.DataColumn("BoardClassSequenceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardClassSequenceNo);
                this.columnGroupSequenceNo = new global::System.Data.DataColumn("GroupSequenceNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupSequenceNo);
                this.columnPaperSequenceNo = new global::System.Data.DataColumn("PaperSequenceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperSequenceNo);
                this.columnGrouptypename = new global::System.Data.DataColumn("Grouptypename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptypename);
                this.columnTermID = new global::System.Data.DataColumn("TermID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTermID);
                this.columnGroupmarksID = new global::System.Data.DataColumn("GroupmarksID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupmarksID);
                this.columnSGMMarks = new global::System.Data.DataColumn("SGMMarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSGMMarks);
                this.columnSGMOutof = new global::System.Data.DataColumn("SGMOutof", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSGMOutof);
                this.columnMarksGrades = new global::System.Data.DataColumn("MarksGrades", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarksGrades);
                this.columnGrades = new global::System.Data.DataColumn("Grades", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrades);
                this.columnENRID = new global::System.Data.DataColumn("ENRID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnENRID);
                this.columnMarksandGrade = new global::System.Data.DataColumn("MarksandGrade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarksandGrade);
                this.columnGroupTagfield1 = new global::System.Data.DataColumn("GroupTagfield1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupTagfield1);
                this.columnSubjectRemarks = new global::System.Data.DataColumn("SubjectRemarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectRemarks);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.columnGrouptag1 = new global::System.Data.DataColumn("Grouptag1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag1);
                this.columnGrouptag2 = new global::System.Data.DataColumn("Grouptag2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag2);
                this.columnGrouptag3 = new global::System.Data.DataColumn("Grouptag3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag3);
                this.columnGrouptag4 = new global::System.Data.DataColumn("Grouptag4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag4);
                this.columnGrouptag5 = new global::System.Data.DataColumn("Grouptag5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag5);
                this.columnGrouptag6 = new global::System.Data.DataColumn("Grouptag6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag6);
                this.columnGrouptag7 = new global::System.Data.DataColumn("Grouptag7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag7);
                this.columnGrouptag8 = new global::System.Data.DataColumn("Grouptag8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag8);
                this.columnGrouptag9 = new global::System.Data.DataColumn("Grouptag9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag9);
                this.columnGrouptag10 = new global::System.Data.DataColumn("Grouptag10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag10);
                this.columnGrouptag11 = new global::System.Data.DataColumn("Grouptag11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag11);
                this.columnGrouptag12 = new global::System.Data.DataColumn("Grouptag12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag12);
                this.columnGrouptag13 = new global::System.Data.DataColumn("Grouptag13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag13);
                this.columnGrouptag14 = new global::System.Data.DataColumn("Grouptag14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag14);
                this.columnGrouptag15 = new global::System.Data.DataColumn("Grouptag15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag15);
                this.columnGrouptag16 = new global::System.Data.DataColumn("Grouptag16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag16);
                this.columnGrouptag17 = new global::System.Data.DataColumn("Grouptag17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag17);
                this.columnGrouptag18 = new global::System.Data.DataColumn("Grouptag18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag18);
                this.columnGrouptag19 = new global::System.Data.DataColumn("Grouptag19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag19);
                this.columnGrouptag20 = new global::System.Data.DataColumn("Grouptag20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptag20);
                this.ExtendedProperties.Add("Generator_TablePropName", "_StudentPaper");
                this.ExtendedProperties.Add("Generator_UserTableName", "StudentPaper");
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StudentPaperRow NewStudentPaperRow() {
                return ((StudentPaperRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StudentPaperRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StudentPaperRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StudentPaperRowChanged != null)) {
                    this.StudentPaperRowChanged(this, new StudentPaperRowChangeEvent(((StudentPaperRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StudentPaperRowChanging != null)) {
                    this.StudentPaperRowChanging(this, new StudentPaperRowChangeEvent(((StudentPaperRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StudentPaperRowDeleted != null)) {
                    this.StudentPaperRowDeleted(this, new StudentPaperRowChangeEvent(((StudentPaperRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StudentPaperRowDeleting != null)) {
                    this.StudentPaperRowDeleting(this, new StudentPaperRowChangeEvent(((StudentPaperRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStudentPaperRow(StudentPaperRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                StudentPaper ds = new StudentPaper();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "StudentPaperDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
