#pragma warning disable 1591

namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class FeeReceipt : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class BoardClassWiseStudentCountFeeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoardClassWiseStudentCountFeeRow AddBoardClassWiseStudentCountFeeRow(string Boardname, string Classname, int TotalStudent, int OpenStudentCount_New, int StaffStudentCount_New, int OpenStudentCount_Old, int StaffStudentCount_Old, decimal OpenAdmissionFee_New, decimal OpenAdmissionFee_Old, decimal StaffAdmissionFee_New, decimal StaffAdmissionFee_Old, decimal OpenCommonFee_New, decimal OpenCommonFee_Old, decimal StaffCommonFee_New, decimal StaffCommonFee_Old, decimal OpenTutionFeesQ1_New, decimal OpenTutionFeesQ1_Old, decimal StaffTutionFeesQ1_New, decimal StaffTutionFeesQ1_Old, decimal OpenTutionFeesQ2_New, decimal OpenTutionFeesQ2_Old, decimal StaffTutionFeesQ2_New, decimal StaffTutionFeesQ2_Old, decimal OpenTutionFeesQ3_New, decimal OpenTutionFeesQ3_Old, decimal StaffTutionFeesQ3_New, decimal StaffTutionFeesQ3_Old, decimal OpenTutionFeesQ4_New, decimal OpenTutionFeesQ4_Old, decimal StaffTutionFeesQ4_New, decimal StaffTutionFeesQ4_Old, decimal OpenTerm1Fees_New, decimal OpenTerm1Fees_Old, decimal StaffTerm1Fees_New, decimal StaffTerm1Fees_Old, decimal OpenTerm2Fees_New, decimal OpenTerm2Fees_Old, decimal StaffTerm2Fees_New, decimal StaffTerm2Fees_Old, string Grade, decimal AdmissionFeePayable, decimal CommonFeePayable, decimal TutionFeesPayableQ1, decimal TutionFeesPayableQ2, decimal TutionFeesPayableQ3, decimal TutionFeesPayableQ4, decimal Term1FeesPayable, decimal Term2FeesPayable, decimal BGtotal) {
                BoardClassWiseStudentCountFeeRow rowBoardClassWiseStudentCountFeeRow = ((BoardClassWiseStudentCountFeeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Boardname,
                        Classname,
                        TotalStudent,
                        OpenStudentCount_New,
                        StaffStudentCount_New,
                        OpenStudentCount_Old,
                        StaffStudentCount_Old,
                        OpenAdmissionFee_New,
                        OpenAdmissionFee_Old,
                        StaffAdmissionFee_New,
                        StaffAdmissionFee_Old,
                        OpenCommonFee_New,
                        OpenCommonFee_Old,
                        StaffCommonFee_New,
                        StaffCommonFee_Old,
                        OpenTutionFeesQ1_New,
                        OpenTutionFeesQ1_Old,
                        StaffTutionFeesQ1_New,
                        StaffTutionFeesQ1_Old,
                        OpenTutionFeesQ2_New,
                        OpenTutionFeesQ2_Old,
                        StaffTutionFeesQ2_New,
                        StaffTutionFeesQ2_Old,
                        OpenTutionFeesQ3_New,
                        OpenTutionFeesQ3_Old,
                        StaffTutionFeesQ3_New,
                        StaffTutionFeesQ3_Old,
                        OpenTutionFeesQ4_New,
                        OpenTutionFeesQ4_Old,
                        StaffTutionFeesQ4_New,
                        StaffTutionFeesQ4_Old,
                        OpenTerm1Fees_New,
                        OpenTerm1Fees_Old,
                        StaffTerm1Fees_New,
                        StaffTerm1Fees_Old,
                        OpenTerm2Fees_New,
                        OpenTerm2Fees_Old,
                        StaffTerm2Fees_New,
                        StaffTerm2Fees_Old,
                        Grade,
                        AdmissionFeePayable,
                        CommonFeePayable,
                        TutionFeesPayableQ1,
                        TutionFeesPayableQ2,
                        TutionFeesPayableQ3,
                        TutionFeesPayableQ4,
                        Term1FeesPayable,
                        Term2FeesPayable,
                        BGtotal};
                rowBoardClassWiseStudentCountFeeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBoardClassWiseStudentCountFeeRow);
                return rowBoardClassWiseStudentCountFeeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BoardClassWiseStudentCountFeeDataTable cln = ((BoardClassWiseStudentCountFeeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BoardClassWiseStudentCountFeeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnTotalStudent = base.Columns["TotalStudent"];
                this.columnOpenStudentCount_New = base.Columns["OpenStudentCount_New"];
                this.columnStaffStudentCount_New = base.Columns["StaffStudentCount_New"];
                this.columnOpenStudentCount_Old = base.Columns["OpenStudentCount_Old"];
                this.columnStaffStudentCount_Old = base.Columns["StaffStudentCount_Old"];
                this.columnOpenAdmissionFee_New = base.Columns["OpenAdmissionFee_New"];
                this.columnOpenAdmissionFee_Old = base.Columns["OpenAdmissionFee_Old"];
                this.columnStaffAdmissionFee_New = base.Columns["StaffAdmissionFee_New"];
                this.columnStaffAdmissionFee_Old = base.Columns["StaffAdmissionFee_Old"];
                this.columnOpenCommonFee_New = base.Columns["OpenCommonFee_New"];
                this.columnOpenCommonFee_Old = base.Columns["OpenCommonFee_Old"];
                this.columnStaffCommonFee_New = base.Columns["StaffCommonFee_New"];
                this.columnStaffCommonFee_Old = base.Columns["StaffCommonFee_Old"];
                this.columnOpenTutionFeesQ1_New = base.Columns["OpenTutionFeesQ1_New"];
                this.columnOpenTutionFeesQ1_Old = base.Columns["OpenTutionFeesQ1_Old"];
                this.columnStaffTutionFeesQ1_New = base.Columns["StaffTutionFeesQ1_New"];
                this.columnStaffTutionFeesQ1_Old = base.Columns["StaffTutionFeesQ1_Old"];
                this.columnOpenTutionFeesQ2_New = base.Columns["OpenTutionFeesQ2_New"];
                this.columnOpenTutionFeesQ2_Old = base.Columns["OpenTutionFeesQ2_Old"];
                this.columnStaffTutionFeesQ2_New = base.Columns["StaffTutionFeesQ2_New"];
                this.columnStaffTutionFeesQ2_Old = base.Columns["StaffTutionFeesQ2_Old"];
                this.columnOpenTutionFeesQ3_New = base.Columns["OpenTutionFeesQ3_New"];
                this.columnOpenTutionFeesQ3_Old = base.Columns["OpenTutionFeesQ3_Old"];
                this.columnStaffTutionFeesQ3_New = base.Columns["StaffTutionFeesQ3_New"];
                this.columnStaffTutionFeesQ3_Old = base.Columns["StaffTutionFeesQ3_Old"];
                this.columnOpenTutionFeesQ4_New = base.Columns["OpenTutionFeesQ4_New"];
                this.columnOpenTutionFeesQ4_Old = base.Columns["OpenTutionFeesQ4_Old"];
                this.columnStaffTutionFeesQ4_New = base.Columns["StaffTutionFeesQ4_New"];
                this.columnStaffTutionFeesQ4_Old = base.Columns["StaffTutionFeesQ4_Old"];
                this.columnOpenTerm1Fees_New = base.Columns["OpenTerm1Fees_New"];
                this.columnOpenTerm1Fees_Old = base.Columns["OpenTerm1Fees_Old"];
                this.columnStaffTerm1Fees_New = base.Columns["StaffTerm1Fees_New"];
                this.columnStaffTerm1Fees_Old = base.Columns["StaffTerm1Fees_Old"];
                this.columnOpenTerm2Fees_New = base.Columns["OpenTerm2Fees_New"];
                this.columnOpenTerm2Fees_Old = base.Columns["OpenTerm2Fees_Old"];
                this.columnStaffTerm2Fees_New = base.Columns["StaffTerm2Fees_New"];
                this.columnStaffTerm2Fees_Old = base.Columns["StaffTerm2Fees_Old"];
                this.columnGrade = base.Columns["Grade"];
                this.columnAdmissionFeePayable = base.Columns["AdmissionFeePayable"];
                this.columnCommonFeePayable = base.Columns["CommonFeePayable"];
                this.columnTutionFeesPayableQ1 = base.Columns["TutionFeesPayableQ1"];
                this.columnTutionFeesPayableQ2 = base.Columns["TutionFeesPayableQ2"];
                this.columnTutionFeesPayableQ3 = base.Columns["TutionFeesPayableQ3"];
                this.columnTutionFeesPayableQ4 = base.Columns["TutionFeesPayableQ4"];
                this.columnTerm1FeesPayable = base.Columns["Term1FeesPayable"];
                this.columnTerm2FeesPayable = base.Columns["Term2FeesPayable"];
                this.columnBGtotal = base.Columns["BGtotal"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnTotalStudent = new global::System.Data.DataColumn("TotalStudent", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalStudent);
                this.columnOpenStudentCount_New = new global::System.Data.DataColumn("OpenStudentCount_New", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenStudentCount_New);
                this.columnStaffStudentCount_New = new global::System.Data.DataColumn("StaffStudentCount_New", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffStudentCount_New);
                this.columnOpenStudentCount_Old = new global::System.Data.DataColumn("OpenStudentCount_Old", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenStudentCount_Old);
                this.columnStaffStudentCount_Old = new global::System.Data.DataColumn("StaffStudentCount_Old", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffStudentCount_Old);
                this.columnOpenAdmissionFee_New = new global::System.Data.DataColumn("OpenAdmissionFee_New", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenAdmissionFee_New);
                this.columnOpenAdmissionFee_Old = new global::System.Data.DataColumn("OpenAdmissionFee_Old", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenAdmissionFee_Old);
                this.columnStaffAdmissionFee_New = new global::System.Data.DataColumn("StaffAdmissionFee_New", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffAdmissionFee_New);
                this.columnStaffAdmissionFee_Old = new global::System.Data.DataColumn("StaffAdmissionFee_Old", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffAdmissionFee_Old);
                this.columnOpenCommonFee_New = new global::System.Data.DataColumn("OpenCommonFee_New", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenCommonFee_New);
                this.columnOpenCommonFee_Old = new global::System.Data.DataColumn("OpenCommonFee_Old", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenCommonFee_Old);
                this.columnStaffCommonFee_New = new global::System.Data.DataColumn("StaffCommonFee_New", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffCommonFee_New);
                this.columnStaffCommonFee_Old = new global::System.Data.DataColumn("StaffCommonFee_Old", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffCommonFee_Old);
                this.columnOpenTutionFeesQ1_New = new global::System.Data.DataColumn("OpenTutionFeesQ1_New", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenTutionFeesQ1_New);
                this.columnOpenTutionFeesQ1_Old = new global::System.Data.DataColumn("OpenTutionFeesQ1_Old", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenTutionFeesQ1_Old);
                this.columnStaffTutionFeesQ1_New = new global::System.Data.DataColumn("StaffTutionFeesQ1_New", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffTutionFeesQ1_New);
                this.columnStaffTutionFeesQ1_Old = new global::System.Data.DataColumn("StaffTutionFeesQ1_Old", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffTutionFeesQ1_Old);
                this.columnOpenTutionFeesQ2_New = new global::System.Data.DataColumn("OpenTutionFeesQ2_New", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenTutionFeesQ2_New);
                this.columnOpenTutionFeesQ2_Old = new global::System.Data.DataColumn("OpenTutionFeesQ2_Old", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenTutionFeesQ2_Old);
                this.columnStaffTutionFeesQ2_New = new global::System.Data.DataColumn("StaffTutionFeesQ2_New", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffTutionFeesQ2_New);
                this.columnStaffTutionFeesQ2_Old = new global::System.Data.DataColumn("StaffTutionFeesQ2_Old", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffTutionFeesQ2_Old);
                this.columnOpenTutionFeesQ3_New = new global::System.Data.DataColumn("OpenTutionFeesQ3_New", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenTutionFeesQ3_New);
                this.columnOpenTutionFeesQ3_Old = new global::System.Data.DataColumn("OpenTutionFeesQ3_Old", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenTutionFeesQ3_Old);
                this.columnStaffTutionFeesQ3_New = new global::System.Data.DataColumn("StaffTutionFeesQ3_New", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffTutionFeesQ3_New);
                this.columnStaffTutionFeesQ3_Old = new global::System.Data.DataColumn("StaffTutionFeesQ3_Old", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffTutionFeesQ3_Old);
                this.columnOpenTutionFeesQ4_New = new global::System.Data.DataColumn("OpenTutionFeesQ4_New", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenTutionFeesQ4_New);
                this.columnOpenTutionFeesQ4_Old = new global::System.Data.DataColumn("OpenTutionFeesQ4_Old", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenTutionFeesQ4_Old);
                this.columnStaffTutionFeesQ4_New = new global::System.Data.DataColumn("StaffTutionFeesQ4_New", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffTutionFeesQ4_New);
                this.columnStaffTutionFeesQ4_Old = new global::System.Data.DataColumn("StaffTutionFeesQ4_Old", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffTutionFeesQ4_Old);
                this.columnOpenTerm1Fees_New = new global::System.Data.DataColumn("OpenTerm1Fees_New", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenTerm1Fees_New);
                this.columnOpenTerm1Fees_Old = new global::System.Data.DataColumn("OpenTerm1Fees_Old", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenTerm1Fees_Old);
                this.columnStaffTerm1Fees_New = new global::System.Data.DataColumn("StaffTerm1Fees_New", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffTerm1Fees_New);
                this.columnStaffTerm1Fees_Old = new global::System.Data.DataColumn("StaffTerm1Fees_Old", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffTerm1Fees_Old);
                this.columnOpenTerm2Fees_New = new global::System.Data.DataColumn("OpenTerm2Fees_New", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenTerm2Fees_New);
                this.columnOpenTerm2Fees_Old = new global::System.Data.DataColumn("OpenTerm2Fees_Old", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpenTerm2Fees_Old);
                this.columnStaffTerm2Fees_New = new global::System.Data.DataColumn("StaffTerm2Fees_New", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffTerm2Fees_New);
                this.columnStaffTerm2Fees_Old = new global::System.Data.DataColumn("StaffTerm2Fees_Old", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffTerm2Fees_Old);
                this.columnGrade = new global::System.Data.DataColumn("Grade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrade);
                this.columnAdmissionFeePayable = new global::System.Data.DataColumn("AdmissionFeePayable", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionFeePayable);
                this.columnCommonFeePayable = new global::System.Data.DataColumn("CommonFeePayable", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommonFeePayable);
                this.columnTutionFeesPayableQ1 = new global::System.Data.DataColumn("TutionFeesPayableQ1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTutionFeesPayableQ1);
                this.columnTutionFeesPayableQ2 = new global::System.Data.DataColumn("TutionFeesPayableQ2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTutionFeesPayableQ2);
                this.columnTutionFeesPayableQ3 = new global::System.Data.DataColumn("TutionFeesPayableQ3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTutionFeesPayableQ3);
                this.columnTutionFeesPayableQ4 = new global::System.Data.DataColumn("TutionFeesPayableQ4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTutionFeesPayableQ4);
                this.columnTerm1FeesPayable = new global::System.Data.DataColumn("Term1FeesPayable", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerm1FeesPayable);
                this.columnTerm2FeesPayable = new global::System.Data.DataColumn("Term2FeesPayable", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerm2FeesPayable);
                this.columnBGtotal = new global::System.Data.DataColumn("BGtotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGtotal);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoardClassWiseStudentCountFeeRow NewBoardClassWiseStudentCountFeeRow() {
                return ((BoardClassWiseStudentCountFeeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BoardClassWiseStudentCountFeeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BoardClassWiseStudentCountFeeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.w != null)) {
                    this.w(this, new BoardClassWiseStudentCountFeeRowChangeEvent(((BoardClassWiseStudentCountFeeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.v != null)) {
                    this.v(this, new BoardClassWiseStudentCountFeeRowChangeEvent(((BoardClassWiseStudentCountFeeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.y != null)) {
                    this.y(this, new BoardClassWiseStudentCountFeeRowChangeEvent(((BoardClassWiseStudentCountFeeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.x != null)) {
                    this.x(this, new BoardClassWiseStudentCountFeeRowChangeEvent(((BoardClassWiseStudentCountFeeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBoardClassWiseStudentCountFeeRow(BoardClassWiseStudentCountFeeRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                FeeReceipt ds = new FeeReceipt();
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
                attribute2.FixedValue = "BoardClassWiseStudentCountFeeDataTable";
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
