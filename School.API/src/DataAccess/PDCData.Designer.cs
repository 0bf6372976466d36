namespace School.API.DataAccess {
    
    
    public partial class PDCData : global::System.Data.DataSet {
        
        public partial class PDCNoteListtblDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPDCReceiptnumber = new global::System.Data.DataColumn("PDCReceiptnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCReceiptnumber);
                this.columnPDCReceiptID = new global::System.Data.DataColumn("PDCReceiptID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCReceiptID);
                this.columnPDCReceiptdate = new global::System.Data.DataColumn("PDCReceiptdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCReceiptdate);
                this.columnPDCRemark = new global::System.Data.DataColumn("PDCRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCRemark);
                this.columnPDCCancelledentry = new global::System.Data.DataColumn("PDCCancelledentry", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCCancelledentry);
                this.columnPDCReferenceNo = new global::System.Data.DataColumn("PDCReferenceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCReferenceNo);
                this.columnStudentID = new global::System.Data.DataColumn("StudentID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentID);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnMothername = new global::System.Data.DataColumn("Mothername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMothername);
                this.columnFathersfullname = new global::System.Data.DataColumn("Fathersfullname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathersfullname);
                this.columnMothersfullname = new global::System.Data.DataColumn("Mothersfullname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMothersfullname);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnOldEnrollmentNo = new global::System.Data.DataColumn("OldEnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOldEnrollmentNo);
                this.columnApplicationNo = new global::System.Data.DataColumn("ApplicationNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationNo);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionname);
                this.columnAdmissionstatus = new global::System.Data.DataColumn("Admissionstatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionstatus);
                this.columnStudentname = new global::System.Data.DataColumn("Studentname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentname);
                this.columnStudenttype = new global::System.Data.DataColumn("Studenttype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudenttype);
                this._columnApp_EnrNo = new global::System.Data.DataColumn("App/EnrNo", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnApp_EnrNo.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnApp_EnrNo");
                this._columnApp_EnrNo.ExtendedProperties.Add("Generator_UserColumnName", "App/EnrNo");
                base.Columns.Add(this._columnApp_EnrNo);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnmodifiedby = new global::System.Data.DataColumn("modifiedby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodifiedby);
                this.columnPDCReceiptID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCNoteListtblRow NewPDCNoteListtblRow() {
                return ((PDCNoteListtblRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PDCNoteListtblRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PDCNoteListtblRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.az != null)) {
                    this.az(this, new PDCNoteListtblRowChangeEvent(((PDCNoteListtblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ay != null)) {
                    this.ay(this, new PDCNoteListtblRowChangeEvent(((PDCNoteListtblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.bb != null)) {
                    this.bb(this, new PDCNoteListtblRowChangeEvent(((PDCNoteListtblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ba != null)) {
                    this.ba(this, new PDCNoteListtblRowChangeEvent(((PDCNoteListtblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePDCNoteListtblRow(PDCNoteListtblRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PDCData ds = new PDCData();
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
                attribute2.FixedValue = "PDCNoteListtblDataTable";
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PDCListtblDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnPDCReceiptnumber;
            
            private global::System.Data.DataColumn columnPDCReceiptID;
            
            private global::System.Data.DataColumn columnPDCReceiptdate;
            
            private global::System.Data.DataColumn columnPDCRemark;
            
            private global::System.Data.DataColumn columnPDCCancelledentry;
            
            private global::System.Data.DataColumn columnPDCReferenceNo;
            
            private global::System.Data.DataColumn columnStudentID;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnMothername;
            
            private global::System.Data.DataColumn columnFathersfullname;
            
            private global::System.Data.DataColumn columnMothersfullname;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnOldEnrollmentNo;
            
            private global::System.Data.DataColumn columnApplicationNo;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            private global::System.Data.DataColumn columnAdmissionstatus;
            
            private global::System.Data.DataColumn columnStudentname;
            
            private global::System.Data.DataColumn columnStudenttype;
            
            private global::System.Data.DataColumn columnPDCReceiptdetailID;
            
            private global::System.Data.DataColumn columnPDCInstrumentnumber;
            
            private global::System.Data.DataColumn columnPDCInstrumentdate;
            
            private global::System.Data.DataColumn columnPDCBankname;
            
            private global::System.Data.DataColumn columnPDCamount;
            
            private global::System.Data.DataColumn columnPDCActamount;
            
            private global::System.Data.DataColumn columnPDCStatusID;
            
            private global::System.Data.DataColumn columnPDCAmtutilise;
            
            private global::System.Data.DataColumn columnPDCfor;
            
            private global::System.Data.DataColumn columnPDCNoteRemark;
            
            private global::System.Data.DataColumn columnPDCStatus;
            
            private global::System.Data.DataColumn _columnApp_EnrNo;
            
            private global::System.Data.DataColumn columnUsername;
            
            private global::System.Data.DataColumn columnmodifiedby;
            
            private global::System.Data.DataColumn columnFeereceiptID;
            
            private global::System.Data.DataColumn columnReceiptnumber;
            
            private global::System.Data.DataColumn columnReceiptdate;
            
            private global::System.Data.DataColumn columnInstrumentclearancedate;
            
            private global::System.Data.DataColumn columnPDCValid;
            
            private global::System.Data.DataColumn columnNonAdjustmentReason;
            
            private global::System.Data.DataColumn columnMICR_Code;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCListtblDataTable() {
                this.TableName = "PDCListtbl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PDCListtblDataTable(global::System.Data.DataTable table) {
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
            protected PDCListtblDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCReceiptnumberColumn {
                get {
                    return this.columnPDCReceiptnumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCReceiptIDColumn {
                get {
                    return this.columnPDCReceiptID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCReceiptdateColumn {
                get {
                    return this.columnPDCReceiptdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCRemarkColumn {
                get {
                    return this.columnPDCRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCCancelledentryColumn {
                get {
                    return this.columnPDCCancelledentry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCReferenceNoColumn {
                get {
                    return this.columnPDCReferenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentIDColumn {
                get {
                    return this.columnStudentID;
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
            public global::System.Data.DataColumn FathersfullnameColumn {
                get {
                    return this.columnFathersfullname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MothersfullnameColumn {
                get {
                    return this.columnMothersfullname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OldEnrollmentNoColumn {
                get {
                    return this.columnOldEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationNoColumn {
                get {
                    return this.columnApplicationNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardnameColumn {
                get {
                    return this.columnBoardname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClassnameColumn {
                get {
                    return this.columnClassname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionnameColumn {
                get {
                    return this.columnDivisionname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionstatusColumn {
                get {
                    return this.columnAdmissionstatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentnameColumn {
                get {
                    return this.columnStudentname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudenttypeColumn {
                get {
                    return this.columnStudenttype;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCReceiptdetailIDColumn {
                get {
                    return this.columnPDCReceiptdetailID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCInstrumentnumberColumn {
                get {
                    return this.columnPDCInstrumentnumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCInstrumentdateColumn {
                get {
                    return this.columnPDCInstrumentdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCBanknameColumn {
                get {
                    return this.columnPDCBankname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCamountColumn {
                get {
                    return this.columnPDCamount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCActamountColumn {
                get {
                    return this.columnPDCActamount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCStatusIDColumn {
                get {
                    return this.columnPDCStatusID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCAmtutiliseColumn {
                get {
                    return this.columnPDCAmtutilise;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCforColumn {
                get {
                    return this.columnPDCfor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCNoteRemarkColumn {
                get {
                    return this.columnPDCNoteRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCStatusColumn {
                get {
                    return this.columnPDCStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _App_EnrNoColumn {
                get {
                    return this._columnApp_EnrNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UsernameColumn {
                get {
                    return this.columnUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn modifiedbyColumn {
                get {
                    return this.columnmodifiedby;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FeereceiptIDColumn {
                get {
                    return this.columnFeereceiptID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiptnumberColumn {
                get {
                    return this.columnReceiptnumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiptdateColumn {
                get {
                    return this.columnReceiptdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InstrumentclearancedateColumn {
                get {
                    return this.columnInstrumentclearancedate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCValidColumn {
                get {
                    return this.columnPDCValid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NonAdjustmentReasonColumn {
                get {
                    return this.columnNonAdjustmentReason;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MICR_CodeColumn {
                get {
                    return this.columnMICR_Code;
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
            public PDCListtblRow this[int index] {
                get {
                    return ((PDCListtblRow)(this.Rows[index]));
                }
            }
            
            public event PDCListtblRowChangeEventHandler PDCListtblRowChanging;
            
            public event PDCListtblRowChangeEventHandler PDCListtblRowChanged;
            
            public event PDCListtblRowChangeEventHandler PDCListtblRowDeleting;
            
            public event PDCListtblRowChangeEventHandler PDCListtblRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPDCListtblRow(PDCListtblRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCListtblRow AddPDCListtblRow(string PDCReceiptnumber, string PDCReceiptID, System.DateTime PDCReceiptdate, string PDCRemark, string PDCCancelledentry, string PDCReferenceNo, string StudentID, string Firstname, string Lastname, string Fathername, string Mothername, string Fathersfullname, string Mothersfullname, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, string Boardname, string Classname, string Divisionname, string Admissionstatus, string Studentname, string Studenttype, string PDCReceiptdetailID, string PDCInstrumentnumber, System.DateTime PDCInstrumentdate, string PDCBankname, decimal PDCamount, decimal PDCActamount, string PDCStatusID, decimal PDCAmtutilise, string PDCfor, string PDCNoteRemark, string PDCStatus, string _App_EnrNo, string Username, string modifiedby, string FeereceiptID, string Receiptnumber, System.DateTime Receiptdate, System.DateTime Instrumentclearancedate, string PDCValid, string NonAdjustmentReason, string MICR_Code) {
                PDCListtblRow rowPDCListtblRow = ((PDCListtblRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PDCReceiptnumber,
                        PDCReceiptID,
                        PDCReceiptdate,
                        PDCRemark,
                        PDCCancelledentry,
                        PDCReferenceNo,
                        StudentID,
                        Firstname,
                        Lastname,
                        Fathername,
                        Mothername,
                        Fathersfullname,
                        Mothersfullname,
                        EnrollmentNo,
                        OldEnrollmentNo,
                        ApplicationNo,
                        Boardname,
                        Classname,
                        Divisionname,
                        Admissionstatus,
                        Studentname,
                        Studenttype,
                        PDCReceiptdetailID,
                        PDCInstrumentnumber,
                        PDCInstrumentdate,
                        PDCBankname,
                        PDCamount,
                        PDCActamount,
                        PDCStatusID,
                        PDCAmtutilise,
                        PDCfor,
                        PDCNoteRemark,
                        PDCStatus,
                        _App_EnrNo,
                        Username,
                        modifiedby,
                        FeereceiptID,
                        Receiptnumber,
                        Receiptdate,
                        Instrumentclearancedate,
                        PDCValid,
                        NonAdjustmentReason,
                        MICR_Code};
                rowPDCListtblRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPDCListtblRow);
                return rowPDCListtblRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PDCListtblDataTable cln = ((PDCListtblDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PDCListtblDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPDCReceiptnumber = base.Columns["PDCReceiptnumber"];
                this.columnPDCReceiptID = base.Columns["PDCReceiptID"];
                this.columnPDCReceiptdate = base.Columns["PDCReceiptdate"];
                this.columnPDCRemark = base.Columns["PDCRemark"];
                this.columnPDCCancelledentry = base.Columns["PDCCancelledentry"];
                this.columnPDCReferenceNo = base.Columns["PDCReferenceNo"];
                this.columnStudentID = base.Columns["StudentID"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnMothername = base.Columns["Mothername"];
                this.columnFathersfullname = base.Columns["Fathersfullname"];
                this.columnMothersfullname = base.Columns["Mothersfullname"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnOldEnrollmentNo = base.Columns["OldEnrollmentNo"];
                this.columnApplicationNo = base.Columns["ApplicationNo"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnDivisionname = base.Columns["Divisionname"];
                this.columnAdmissionstatus = base.Columns["Admissionstatus"];
                this.columnStudentname = base.Columns["Studentname"];
                this.columnStudenttype = base.Columns["Studenttype"];
                this.columnPDCReceiptdetailID = base.Columns["PDCReceiptdetailID"];
                this.columnPDCInstrumentnumber = base.Columns["PDCInstrumentnumber"];
                this.columnPDCInstrumentdate = base.Columns["PDCInstrumentdate"];
                this.columnPDCBankname = base.Columns["PDCBankname"];
                this.columnPDCamount = base.Columns["PDCamount"];
                this.columnPDCActamount = base.Columns["PDCActamount"];
                this.columnPDCStatusID = base.Columns["PDCStatusID"];
                this.columnPDCAmtutilise = base.Columns["PDCAmtutilise"];
                this.columnPDCfor = base.Columns["PDCfor"];
                this.columnPDCNoteRemark = base.Columns["PDCNoteRemark"];
                this.columnPDCStatus = base.Columns["PDCStatus"];
                this._columnApp_EnrNo = base.Columns["App/EnrNo"];
                this.columnUsername = base.Columns["Username"];
                this.columnmodifiedby = base.Columns["modifiedby"];
                this.columnFeereceiptID = base.Columns["FeereceiptID"];
                this.columnReceiptnumber = base.Columns["Receiptnumber"];
                this.columnReceiptdate = base.Columns["Receiptdate"];
                this.columnInstrumentclearancedate = base.Columns["Instrumentclearancedate"];
                this.columnPDCValid = base.Columns["PDCValid"];
                this.columnNonAdjustmentReason = base.Columns["NonAdjustmentReason"];
                this.columnMICR_Code = base.Columns["MICR_Code"];
            }
        }
    }
}

#pragma warning restore 1591
