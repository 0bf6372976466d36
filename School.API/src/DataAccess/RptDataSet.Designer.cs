namespace School.API.DataAccess {
    using System;
    
    ///<summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class RptDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tblStudentInquiryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnInquiryID;
            
            private global::System.Data.DataColumn columnSchoolyearID;
            
            private global::System.Data.DataColumn columnInquiryNo;
            
            private global::System.Data.DataColumn columnReferencenumber;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnMothername;
            
            private global::System.Data.DataColumn columnDateofbirth;
            
            private global::System.Data.DataColumn columnAddress;
            
            private global::System.Data.DataColumn columnResidenceno;
            
            private global::System.Data.DataColumn columnMobileno;
            
            private global::System.Data.DataColumn columnEmail;
            
            private global::System.Data.DataColumn columnCurrentSchool;
            
            private global::System.Data.DataColumn columnCurrentBoardID;
            
            private global::System.Data.DataColumn columnCurrentClassID;
            
            private global::System.Data.DataColumn columnSchoolID;
            
            private global::System.Data.DataColumn columnAcademicYearID;
            
            private global::System.Data.DataColumn columnBoardID;
            
            private global::System.Data.DataColumn columnClassID;
            
            private global::System.Data.DataColumn columnAttendedDay;
            
            private global::System.Data.DataColumn columnAdmissionStatus;
            
            private global::System.Data.DataColumn columnSiblingname;
            
            private global::System.Data.DataColumn columnSiblingboardID;
            
            private global::System.Data.DataColumn columnSiblingclassID;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnKittaken;
            
            private global::System.Data.DataColumn columnKitnumber;
            
            private global::System.Data.DataColumn columnCurrentBoard;
            
            private global::System.Data.DataColumn columnBoard;
            
            private global::System.Data.DataColumn columnSiblingBoard;
            
            private global::System.Data.DataColumn columnCurrentClass;
            
            private global::System.Data.DataColumn columnClass;
            
            private global::System.Data.DataColumn columnSiblingClass;
            
            private global::System.Data.DataColumn columnFromDate;
            
            private global::System.Data.DataColumn columnToDate;
            
            private global::System.Data.DataColumn columnFinancialYearFromDate;
            
            private global::System.Data.DataColumn columnFinancialYearToDate;
            
            private global::System.Data.DataColumn columnIsCurrent;
            
            private global::System.Data.DataColumn columnDivision;
            
            private global::System.Data.DataColumn columnInquirysource;
            
            private global::System.Data.DataColumn columnInquirysourceID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentInquiryDataTable() {
                this.TableName = "tblStudentInquiry";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentInquiryDataTable(global::System.Data.DataTable table) {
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
            protected tblStudentInquiryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InquiryIDColumn {
                get {
                    return this.columnInquiryID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolyearIDColumn {
                get {
                    return this.columnSchoolyearID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InquiryNoColumn {
                get {
                    return this.columnInquiryNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReferencenumberColumn {
                get {
                    return this.columnReferencenumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirstnameColumn {
                get {
                    return this.columnFirstname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastnameColumn {
                get {
                    return this.columnLastname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FathernameColumn {
                get {
                    return this.columnFathername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MothernameColumn {
                get {
                    return this.columnMothername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateofbirthColumn {
                get {
                    return this.columnDateofbirth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResidencenoColumn {
                get {
                    return this.columnResidenceno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MobilenoColumn {
                get {
                    return this.columnMobileno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrentSchoolColumn {
                get {
                    return this.columnCurrentSchool;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrentBoardIDColumn {
                get {
                    return this.columnCurrentBoardID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrentClassIDColumn {
                get {
                    return this.columnCurrentClassID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolIDColumn {
                get {
                    return this.columnSchoolID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AcademicYearIDColumn {
                get {
                    return this.columnAcademicYearID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardIDColumn {
                get {
                    return this.columnBoardID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClassIDColumn {
                get {
                    return this.columnClassID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttendedDayColumn {
                get {
                    return this.columnAttendedDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionStatusColumn {
                get {
                    return this.columnAdmissionStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SiblingnameColumn {
                get {
                    return this.columnSiblingname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SiblingboardIDColumn {
                get {
                    return this.columnSiblingboardID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SiblingclassIDColumn {
                get {
                    return this.columnSiblingclassID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarksColumn {
                get {
                    return this.columnRemarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KittakenColumn {
                get {
                    return this.columnKittaken;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KitnumberColumn {
                get {
                    return this.columnKitnumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrentBoardColumn {
                get {
                    return this.columnCurrentBoard;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardColumn {
                get {
                    return this.columnBoard;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SiblingBoardColumn {
                get {
                    return this.columnSiblingBoard;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrentClassColumn {
                get {
                    return this.columnCurrentClass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClassColumn {
                get {
                    return this.columnClass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SiblingClassColumn {
                get {
                    return this.columnSiblingClass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FromDateColumn {
                get {
                    return this.columnFromDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ToDateColumn {
                get {
                    return this.columnToDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FinancialYearFromDateColumn {
                get {
                    return this.columnFinancialYearFromDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FinancialYearToDateColumn {
                get {
                    return this.columnFinancialYearToDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsCurrentColumn {
                get {
                    return this.columnIsCurrent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionColumn {
                get {
                    return this.columnDivision;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InquirysourceColumn {
                get {
                    return this.columnInquirysource;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InquirysourceIDColumn {
                get {
                    return this.columnInquirysourceID;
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
            public tblStudentInquiryRow this[int index] {
                get {
                    return ((tblStudentInquiryRow)(this.Rows[index]));
                }
            }
            
            public event tblStudentInquiryRowChangeEventHandler tblStudentInquiryRowChanging;
            
            public event tblStudentInquiryRowChangeEventHandler tblStudentInquiryRowChanged;
            
            /// <summary>
            ///Occurs when a row is being deleted.
            ///</summary>
            public event tblStudentInquiryRowChangeEventHandler tblStudentInquiryRowDeleting;
            
            /// <summary>
            ///Occurs when a row has been deleted.
            ///</summary>
            public event tblStudentInquiryRowChangeEventHandler tblStudentInquiryRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblStudentInquiryRow(tblStudentInquiryRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentInquiryRow AddtblStudentInquiryRow(string InquiryID, string SchoolyearID, string InquiryNo, string Referencenumber, string Firstname, string Lastname, string Fathername, string Mothername, System.DateTime Dateofbirth, string Address, string Residenceno, string Mobileno, string Email, string CurrentSchool, string CurrentBoardID, string CurrentClassID, string SchoolID, string AcademicYearID, string BoardID, string ClassID, System.DateTime AttendedDay, string AdmissionStatus, string Siblingname, string SiblingboardID, string SiblingclassID, string Remarks, string Kittaken, string Kitnumber, string CurrentBoard, string Board, string SiblingBoard, string CurrentClass, string Class, string SiblingClass, System.DateTime FromDate, System.DateTime ToDate, System.DateTime FinancialYearFromDate, System.DateTime FinancialYearToDate, string IsCurrent, string Division, string Inquirysource, string InquirysourceID) {
                tblStudentInquiryRow rowtblStudentInquiryRow = ((tblStudentInquiryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        InquiryID,
                        SchoolyearID,
                        InquiryNo,
                        Referencenumber,
                        Firstname,
                        Lastname,
                        Fathername,
                        Mothername,
                        Dateofbirth,
                        Address,
                        Residenceno,
                        Mobileno,
                        Email,
                        CurrentSchool,
                        CurrentBoardID,
                        CurrentClassID,
                        SchoolID,
                        AcademicYearID,
                        BoardID,
                        ClassID,
                        AttendedDay,
                        AdmissionStatus,
                        Siblingname,
                        SiblingboardID,
                        SiblingclassID,
                        Remarks,
                        Kittaken,
                        Kitnumber,
                        CurrentBoard,
                        Board,
                        SiblingBoard,
                        CurrentClass,
                        Class,
                        SiblingClass,
                        FromDate,
                        ToDate,
                        FinancialYearFromDate,
                        FinancialYearToDate,
                        IsCurrent,
                        Division,
                        Inquirysource,
                        InquirysourceID};
                rowtblStudentInquiryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblStudentInquiryRow);
                return rowtblStudentInquiryRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblStudentInquiryDataTable cln = ((tblStudentInquiryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblStudentInquiryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnInquiryID = base.Columns["InquiryID"];
                this.columnSchoolyearID = base.Columns["SchoolyearID"];
                this.columnInquiryNo = base.Columns["InquiryNo"];
                this.columnReferencenumber = base.Columns["Referencenumber"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnMothername = base.Columns["Mothername"];
                this.columnDateofbirth = base.Columns["Dateofbirth"];
                this.columnAddress = base.Columns["Address"];
                this.columnResidenceno = base.Columns["Residenceno"];
                this.columnMobileno = base.Columns["Mobileno"];
                this.columnEmail = base.Columns["Email"];
                this.columnCurrentSchool = base.Columns["CurrentSchool"];
                this.columnCurrentBoardID = base.Columns["CurrentBoardID"];
                this.columnCurrentClassID = base.Columns["CurrentClassID"];
                this.columnSchoolID = base.Columns["SchoolID"];
                this.columnAcademicYearID = base.Columns["AcademicYearID"];
                this.columnBoardID = base.Columns["BoardID"];
                this.columnClassID = base.Columns["ClassID"];
                this.columnAttendedDay = base.Columns["AttendedDay"];
                this.columnAdmissionStatus = base.Columns["AdmissionStatus"];
                this.columnSiblingname = base.Columns["Siblingname"];
                this.columnSiblingboardID = base.Columns["SiblingboardID"];
                this.columnSiblingclassID = base.Columns["SiblingclassID"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnKittaken = base.Columns["Kittaken"];
                this.columnKitnumber = base.Columns["Kitnumber"];
                this.columnCurrentBoard = base.Columns["CurrentBoard"];
                this.columnBoard = base.Columns["Board"];
                this.columnSiblingBoard = base.Columns["SiblingBoard"];
                this.columnCurrentClass = base.Columns["CurrentClass"];
                this.columnClass = base.Columns["Class"];
                this.columnSiblingClass = base.Columns["SiblingClass"];
                this.columnFromDate = base.Columns["FromDate"];
                this.columnToDate = base.Columns["ToDate"];
                this.columnFinancialYearFromDate = base.Columns["FinancialYearFromDate"];
                this.columnFinancialYearToDate = base.Columns["FinancialYearToDate"];
                this.columnIsCurrent = base.Columns["IsCurrent"];
                this.columnDivision = base.Columns["Division"];
                this.columnInquirysource = base.Columns["Inquirysource"];
                this.columnInquirysourceID = base.Columns["InquirysourceID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnInquiryID = new global::System.Data.DataColumn("InquiryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInquiryID);
                this.columnSchoolyearID = new global::System.Data.DataColumn("SchoolyearID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearID);
                this.columnInquiryNo = new global::System.Data.DataColumn("InquiryNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInquiryNo);
                this.columnReferencenumber = new global::System.Data.DataColumn("Referencenumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReferencenumber);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnMothername = new global::System.Data.DataColumn("Mothername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMothername);
                this.columnDateofbirth = new global::System.Data.DataColumn("Dateofbirth", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateofbirth);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnResidenceno = new global::System.Data.DataColumn("Residenceno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResidenceno);
                this.columnMobileno = new global::System.Data.DataColumn("Mobileno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMobileno);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnCurrentSchool = new global::System.Data.DataColumn("CurrentSchool", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentSchool);
                this.columnCurrentBoardID = new global::System.Data.DataColumn("CurrentBoardID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentBoardID);
                this.columnCurrentClassID = new global::System.Data.DataColumn("CurrentClassID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentClassID);
                this.columnSchoolID = new global::System.Data.DataColumn("SchoolID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolID);
                this.columnAcademicYearID = new global::System.Data.DataColumn("AcademicYearID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcademicYearID);
                this.columnBoardID = new global::System.Data.DataColumn("BoardID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardID);
                this.columnClassID = new global::System.Data.DataColumn("ClassID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassID);
                this.columnAttendedDay = new global::System.Data.DataColumn("AttendedDay", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendedDay);
                this.columnAdmissionStatus = new global::System.Data.DataColumn("AdmissionStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionStatus);
                this.columnSiblingname = new global::System.Data.DataColumn("Siblingname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSiblingname);
                this.columnSiblingboardID = new global::System.Data.DataColumn("SiblingboardID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSiblingboardID);
                this.columnSiblingclassID = new global::System.Data.DataColumn("SiblingclassID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSiblingclassID);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.columnKittaken = new global::System.Data.DataColumn("Kittaken", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKittaken);
                this.columnKitnumber = new global::System.Data.DataColumn("Kitnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKitnumber);
                this.columnCurrentBoard = new global::System.Data.DataColumn("CurrentBoard", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentBoard);
                this.columnBoard = new global::System.Data.DataColumn("Board", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoard);
                this.columnSiblingBoard = new global::System.Data.DataColumn("SiblingBoard", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSiblingBoard);
                this.columnCurrentClass = new global::System.Data.DataColumn("CurrentClass", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentClass);
                this.columnClass = new global::System.Data.DataColumn("Class", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClass);
                this.columnSiblingClass = new global::System.Data.DataColumn("SiblingClass", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSiblingClass);
                this.columnFromDate = new global::System.Data.DataColumn("FromDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromDate);
                this.columnToDate = new global::System.Data.DataColumn("ToDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToDate);
                this.columnFinancialYearFromDate = new global::System.Data.DataColumn("FinancialYearFromDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinancialYearFromDate);
                this.columnFinancialYearToDate = new global::System.Data.DataColumn("FinancialYearToDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinancialYearToDate);
                this.columnIsCurrent = new global::System.Data.DataColumn("IsCurrent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCurrent);
                this.columnDivision = new global::System.Data.DataColumn("Division", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivision);
                this.columnInquirysource = new global::System.Data.DataColumn("Inquirysource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInquirysource);
                this.columnInquirysourceID = new global::System.Data.DataColumn("InquirysourceID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInquirysourceID);
                this.columnInquiryID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentInquiryRow NewtblStudentInquiryRow() {
                return ((tblStudentInquiryRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblStudentInquiryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblStudentInquiryRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblStudentInquiryRowChanged != null)) {
                    this.tblStudentInquiryRowChanged(this, new tblStudentInquiryRowChangeEvent(((tblStudentInquiryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblStudentInquiryRowChanging != null)) {
                    this.tblStudentInquiryRowChanging(this, new tblStudentInquiryRowChangeEvent(((tblStudentInquiryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblStudentInquiryRowDeleted != null)) {
                    this.tblStudentInquiryRowDeleted(this, new tblStudentInquiryRowChangeEvent(((tblStudentInquiryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblStudentInquiryRowDeleting != null)) {
                    this.tblStudentInquiryRowDeleting(this, new tblStudentInquiryRowChangeEvent(((tblStudentInquiryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblStudentInquiryRow(tblStudentInquiryRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
#pragma warning restore 1591
