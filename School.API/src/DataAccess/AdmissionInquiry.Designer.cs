#pragma warning disable 1591

namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("AdmissionInquiry")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class AdmissionInquiry : global::System.Data.DataSet {
        
        private tbladmissioninquiryDataTable tabletbladmissioninquiry;
        
        private tbladmissioninquirysourceDataTable tabletbladmissioninquirysource;

        private global::System.Data.DataRelation relationtbladmissioninquiry_tbladmissioninquirysource;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AdmissionInquiry() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected AdmissionInquiry(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["tbladmissioninquiry"] != null)) {
                    base.Tables.Add(new tbladmissioninquiryDataTable(ds.Tables["tbladmissioninquiry"]));
                }
                if ((ds.Tables["tbladmissioninquirysource"] != null)) {
                    base.Tables.Add(new tbladmissioninquirysourceDataTable(ds.Tables["tbladmissioninquirysource"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tbladmissioninquiryDataTable tbladmissioninquiry {
            get {
                return this.tabletbladmissioninquiry;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tbladmissioninquirysourceDataTable tbladmissioninquirysource {
            get {
                return this.tabletbladmissioninquirysource;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            AdmissionInquiry cln = ((AdmissionInquiry)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["tbladmissioninquiry"] != null)) {
                    base.Tables.Add(new tbladmissioninquiryDataTable(ds.Tables["tbladmissioninquiry"]));
                }
                if ((ds.Tables["tbladmissioninquirysource"] != null)) {
                    base.Tables.Add(new tbladmissioninquirysourceDataTable(ds.Tables["tbladmissioninquirysource"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tabletbladmissioninquiry = ((tbladmissioninquiryDataTable)(base.Tables["tbladmissioninquiry"]));
            if ((initTable == true)) {
                if ((this.tabletbladmissioninquiry != null)) {
                    this.tabletbladmissioninquiry.InitVars();
                }
            }
            this.tabletbladmissioninquirysource = ((tbladmissioninquirysourceDataTable)(base.Tables["tbladmissioninquirysource"]));
            if ((initTable == true)) {
                if ((this.tabletbladmissioninquirysource != null)) {
                    this.tabletbladmissioninquirysource.InitVars();
                }
            }
            this.relationtbladmissioninquiry_tbladmissioninquirysource = this.Relations["tbladmissioninquiry_tbladmissioninquirysource"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "AdmissionInquiry";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/AdmissionInquiry.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabletbladmissioninquiry = new tbladmissioninquiryDataTable();
            base.Tables.Add(this.tabletbladmissioninquiry);
            this.tabletbladmissioninquirysource = new tbladmissioninquirysourceDataTable();
            base.Tables.Add(this.tabletbladmissioninquirysource);
            this.relationtbladmissioninquiry_tbladmissioninquirysource = new global::System.Data.DataRelation("tbladmissioninquiry_tbladmissioninquirysource", new global::System.Data.DataColumn[] {
                        this.tabletbladmissioninquiry.InquiryIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletbladmissioninquirysource.InquiryIDColumn}, false);
            this.Relations.Add(this.relationtbladmissioninquiry_tbladmissioninquirysource);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetbladmissioninquiry() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetbladmissioninquirysource() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            AdmissionInquiry ds = new AdmissionInquiry();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void tbladmissioninquiryRowChangeEventHandler(object sender, tbladmissioninquiryRowChangeEvent e);
        
        public delegate void tbladmissioninquirysourceRowChangeEventHandler(object sender, tbladmissioninquirysourceRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tbladmissioninquiryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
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

            private global::System.Data.DataColumn columnInquiryForAcademicYear;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbladmissioninquiryDataTable() {
                this.TableName = "tbladmissioninquiry";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbladmissioninquiryDataTable(global::System.Data.DataTable table) {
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
            protected tbladmissioninquiryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn InquiryForAcademicYearColumn {
                get {
                    return this.columnInquiryForAcademicYear;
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
            public tbladmissioninquiryRow this[int index] {
                get {
                    return ((tbladmissioninquiryRow)(this.Rows[index]));
                }
            }
            
            public event tbladmissioninquiryRowChangeEventHandler tbladmissioninquiryRowChanging;
            
            public event tbladmissioninquiryRowChangeEventHandler tbladmissioninquiryRowChanged;
            
            public event tbladmissioninquiryRowChangeEventHandler tbladmissioninquiryRowDeleting;
            
            public event tbladmissioninquiryRowChangeEventHandler tbladmissioninquiryRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtbladmissioninquiryRow(tbladmissioninquiryRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbladmissioninquiryRow AddtbladmissioninquiryRow(string InquiryID, string SchoolyearID, string InquiryNo, string Referencenumber, string Firstname, string Lastname, string Fathername, string Mothername, System.DateTime Dateofbirth, string Address, string Residenceno, string Mobileno, string Email, string CurrentSchool, string CurrentBoardID, string CurrentClassID, string SchoolID, string AcademicYearID, string BoardID, string ClassID, System.DateTime AttendedDay, string AdmissionStatus, string Siblingname, string SiblingboardID, string SiblingclassID, string Remarks, string Kittaken, string Kitnumber, string CurrentBoard, string Board, string SiblingBoard, string CurrentClass, string Class, string SiblingClass, System.DateTime FromDate, System.DateTime ToDate, System.DateTime FinancialYearFromDate, System.DateTime FinancialYearToDate, string IsCurrent, string Division, string Inquirysource, string InquiryForAcademicYear) {
                tbladmissioninquiryRow rowtbladmissioninquiryRow = ((tbladmissioninquiryRow)(this.NewRow()));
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
                        InquiryForAcademicYear};
                rowtbladmissioninquiryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtbladmissioninquiryRow);
                return rowtbladmissioninquiryRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbladmissioninquiryRow FindByInquiryID(string InquiryID) {
                return ((tbladmissioninquiryRow)(this.Rows.Find(new object[] {
                            InquiryID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tbladmissioninquiryDataTable cln = ((tbladmissioninquiryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tbladmissioninquiryDataTable();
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
                this.columnInquiryForAcademicYear = base.Columns["InquiryForAcademicYear"];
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
                this.columnInquiryForAcademicYear = new global::System.Data.DataColumn("InquiryForAcademicYear", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInquiryForAcademicYear);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnInquiryID}, true));
                this.columnInquiryID.AllowDBNull = false;
                this.columnInquiryID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbladmissioninquiryRow NewtbladmissioninquiryRow() {
                return ((tbladmissioninquiryRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tbladmissioninquiryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tbladmissioninquiryRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tbladmissioninquiryRowChanged != null)) {
                    this.tbladmissioninquiryRowChanged(this, new tbladmissioninquiryRowChangeEvent(((tbladmissioninquiryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tbladmissioninquiryRowChanging != null)) {
                    this.tbladmissioninquiryRowChanging(this, new tbladmissioninquiryRowChangeEvent(((tbladmissioninquiryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tbladmissioninquiryRowDeleted != null)) {
                    this.tbladmissioninquiryRowDeleted(this, new tbladmissioninquiryRowChangeEvent(((tbladmissioninquiryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tbladmissioninquiryRowDeleting != null)) {
                    this.tbladmissioninquiryRowDeleting(this, new tbladmissioninquiryRowChangeEvent(((tbladmissioninquiryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetbladmissioninquiryRow(tbladmissioninquiryRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                AdmissionInquiry ds = new AdmissionInquiry();
                xs.Add(ds.GetSchemaSerializable());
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
                attribute2.FixedValue = "tbladmissioninquiryDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tbladmissioninquirysourceDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnInquirysourceID;
            
            private global::System.Data.DataColumn columnSourcename;
            
            private global::System.Data.DataColumn columnInquirysourcemapID;
            
            private global::System.Data.DataColumn columnInquiryID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbladmissioninquirysourceDataTable() {
                this.TableName = "tbladmissioninquirysource";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbladmissioninquirysourceDataTable(global::System.Data.DataTable table) {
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
            protected tbladmissioninquirysourceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InquirysourceIDColumn {
                get {
                    return this.columnInquirysourceID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SourcenameColumn {
                get {
                    return this.columnSourcename;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InquirysourcemapIDColumn {
                get {
                    return this.columnInquirysourcemapID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InquiryIDColumn {
                get {
                    return this.columnInquiryID;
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
            public tbladmissioninquirysourceRow this[int index] {
                get {
                    return ((tbladmissioninquirysourceRow)(this.Rows[index]));
                }
            }
            
            public event tbladmissioninquirysourceRowChangeEventHandler tbladmissioninquirysourceRowChanging;
            
            public event tbladmissioninquirysourceRowChangeEventHandler tbladmissioninquirysourceRowChanged;
            
            public event tbladmissioninquirysourceRowChangeEventHandler tbladmissioninquirysourceRowDeleting;
            
            public event tbladmissioninquirysourceRowChangeEventHandler tbladmissioninquirysourceRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtbladmissioninquirysourceRow(tbladmissioninquirysourceRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbladmissioninquirysourceRow AddtbladmissioninquirysourceRow(string InquirysourceID, string Sourcename, string InquirysourcemapID, tbladmissioninquiryRow parenttbladmissioninquiryRowBytbladmissioninquiry_tbladmissioninquirysource) {
                tbladmissioninquirysourceRow rowtbladmissioninquirysourceRow = ((tbladmissioninquirysourceRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        InquirysourceID,
                        Sourcename,
                        InquirysourcemapID,
                        parenttbladmissioninquiryRowBytbladmissioninquiry_tbladmissioninquirysource[0]};
                rowtbladmissioninquirysourceRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtbladmissioninquirysourceRow);
                return rowtbladmissioninquirysourceRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tbladmissioninquirysourceDataTable cln = ((tbladmissioninquirysourceDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tbladmissioninquirysourceDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnInquirysourceID = base.Columns["InquirysourceID"];
                this.columnSourcename = base.Columns["Sourcename"];
                this.columnInquirysourcemapID = base.Columns["InquirysourcemapID"];
                this.columnInquiryID = base.Columns["InquiryID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnInquirysourceID = new global::System.Data.DataColumn("InquirysourceID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInquirysourceID);
                this.columnSourcename = new global::System.Data.DataColumn("Sourcename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourcename);
                this.columnInquirysourcemapID = new global::System.Data.DataColumn("InquirysourcemapID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInquirysourcemapID);
                this.columnInquiryID = new global::System.Data.DataColumn("InquiryID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInquiryID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbladmissioninquirysourceRow NewtbladmissioninquirysourceRow() {
                return ((tbladmissioninquirysourceRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tbladmissioninquirysourceRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tbladmissioninquirysourceRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tbladmissioninquirysourceRowChanged != null)) {
                    this.tbladmissioninquirysourceRowChanged(this, new tbladmissioninquirysourceRowChangeEvent(((tbladmissioninquirysourceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tbladmissioninquirysourceRowChanging != null)) {
                    this.tbladmissioninquirysourceRowChanging(this, new tbladmissioninquirysourceRowChangeEvent(((tbladmissioninquirysourceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tbladmissioninquirysourceRowDeleted != null)) {
                    this.tbladmissioninquirysourceRowDeleted(this, new tbladmissioninquirysourceRowChangeEvent(((tbladmissioninquirysourceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tbladmissioninquirysourceRowDeleting != null)) {
                    this.tbladmissioninquirysourceRowDeleting(this, new tbladmissioninquirysourceRowChangeEvent(((tbladmissioninquirysourceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetbladmissioninquirysourceRow(tbladmissioninquirysourceRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                AdmissionInquiry ds = new AdmissionInquiry();
                xs.Add(ds.GetSchemaSerializable());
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
                attribute2.FixedValue = "tbladmissioninquirysourceDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tbladmissioninquiryRow : global::System.Data.DataRow {
            
            private tbladmissioninquiryDataTable tabletbladmissioninquiry;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbladmissioninquiryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletbladmissioninquiry = ((tbladmissioninquiryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InquiryID {
                get {
                    return ((string)(this[this.tabletbladmissioninquiry.InquiryIDColumn]));
                }
                set {
                    this[this.tabletbladmissioninquiry.InquiryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolyearID {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.SchoolyearIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearID\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.SchoolyearIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InquiryNo {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.InquiryNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InquiryNo\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.InquiryNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Referencenumber {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.ReferencenumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Referencenumber\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.ReferencenumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mothername {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.MothernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mothername\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.MothernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Dateofbirth {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbladmissioninquiry.DateofbirthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dateofbirth\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.DateofbirthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Residenceno {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.ResidencenoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Residenceno\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.ResidencenoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mobileno {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.MobilenoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mobileno\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.MobilenoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrentSchool {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.CurrentSchoolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentSchool\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.CurrentSchoolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrentBoardID {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.CurrentBoardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentBoardID\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.CurrentBoardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrentClassID {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.CurrentClassIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentClassID\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.CurrentClassIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolID {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.SchoolIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolID\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.SchoolIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AcademicYearID {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.AcademicYearIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcademicYearID\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.AcademicYearIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardID {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.BoardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardID\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.BoardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClassID {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.ClassIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClassID\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.ClassIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AttendedDay {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbladmissioninquiry.AttendedDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendedDay\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.AttendedDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdmissionStatus {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.AdmissionStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionStatus\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.AdmissionStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Siblingname {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.SiblingnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Siblingname\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.SiblingnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SiblingboardID {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.SiblingboardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SiblingboardID\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.SiblingboardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SiblingclassID {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.SiblingclassIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SiblingclassID\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.SiblingclassIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remarks\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kittaken {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.KittakenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kittaken\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.KittakenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kitnumber {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.KitnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kitnumber\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.KitnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrentBoard {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.CurrentBoardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentBoard\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.CurrentBoardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Board {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.BoardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Board\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.BoardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SiblingBoard {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.SiblingBoardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SiblingBoard\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.SiblingBoardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrentClass {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.CurrentClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentClass\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.CurrentClassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Class {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.ClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Class\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.ClassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SiblingClass {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.SiblingClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SiblingClass\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.SiblingClassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FromDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbladmissioninquiry.FromDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FromDate\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.FromDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ToDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbladmissioninquiry.ToDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ToDate\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.ToDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FinancialYearFromDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbladmissioninquiry.FinancialYearFromDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FinancialYearFromDate\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.FinancialYearFromDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FinancialYearToDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbladmissioninquiry.FinancialYearToDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FinancialYearToDate\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.FinancialYearToDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsCurrent {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.IsCurrentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCurrent\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.IsCurrentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Division {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.DivisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Division\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.DivisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Inquirysource {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.InquirysourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Inquirysource\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.InquirysourceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InquiryForAcademicYear {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquiry.InquiryForAcademicYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InquiryForAcademicYear\' in table \'tbladmissioninquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquiry.InquiryForAcademicYearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolyearIDNull() {
                return this.IsNull(this.tabletbladmissioninquiry.SchoolyearIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolyearIDNull() {
                this[this.tabletbladmissioninquiry.SchoolyearIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInquiryNoNull() {
                return this.IsNull(this.tabletbladmissioninquiry.InquiryNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInquiryNoNull() {
                this[this.tabletbladmissioninquiry.InquiryNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReferencenumberNull() {
                return this.IsNull(this.tabletbladmissioninquiry.ReferencenumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReferencenumberNull() {
                this[this.tabletbladmissioninquiry.ReferencenumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                return this.IsNull(this.tabletbladmissioninquiry.FirstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                this[this.tabletbladmissioninquiry.FirstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                return this.IsNull(this.tabletbladmissioninquiry.LastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                this[this.tabletbladmissioninquiry.LastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                return this.IsNull(this.tabletbladmissioninquiry.FathernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                this[this.tabletbladmissioninquiry.FathernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMothernameNull() {
                return this.IsNull(this.tabletbladmissioninquiry.MothernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMothernameNull() {
                this[this.tabletbladmissioninquiry.MothernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateofbirthNull() {
                return this.IsNull(this.tabletbladmissioninquiry.DateofbirthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateofbirthNull() {
                this[this.tabletbladmissioninquiry.DateofbirthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tabletbladmissioninquiry.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tabletbladmissioninquiry.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResidencenoNull() {
                return this.IsNull(this.tabletbladmissioninquiry.ResidencenoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResidencenoNull() {
                this[this.tabletbladmissioninquiry.ResidencenoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMobilenoNull() {
                return this.IsNull(this.tabletbladmissioninquiry.MobilenoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMobilenoNull() {
                this[this.tabletbladmissioninquiry.MobilenoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tabletbladmissioninquiry.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tabletbladmissioninquiry.EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentSchoolNull() {
                return this.IsNull(this.tabletbladmissioninquiry.CurrentSchoolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentSchoolNull() {
                this[this.tabletbladmissioninquiry.CurrentSchoolColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentBoardIDNull() {
                return this.IsNull(this.tabletbladmissioninquiry.CurrentBoardIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentBoardIDNull() {
                this[this.tabletbladmissioninquiry.CurrentBoardIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentClassIDNull() {
                return this.IsNull(this.tabletbladmissioninquiry.CurrentClassIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentClassIDNull() {
                this[this.tabletbladmissioninquiry.CurrentClassIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolIDNull() {
                return this.IsNull(this.tabletbladmissioninquiry.SchoolIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolIDNull() {
                this[this.tabletbladmissioninquiry.SchoolIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcademicYearIDNull() {
                return this.IsNull(this.tabletbladmissioninquiry.AcademicYearIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcademicYearIDNull() {
                this[this.tabletbladmissioninquiry.AcademicYearIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardIDNull() {
                return this.IsNull(this.tabletbladmissioninquiry.BoardIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardIDNull() {
                this[this.tabletbladmissioninquiry.BoardIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassIDNull() {
                return this.IsNull(this.tabletbladmissioninquiry.ClassIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassIDNull() {
                this[this.tabletbladmissioninquiry.ClassIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttendedDayNull() {
                return this.IsNull(this.tabletbladmissioninquiry.AttendedDayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttendedDayNull() {
                this[this.tabletbladmissioninquiry.AttendedDayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionStatusNull() {
                return this.IsNull(this.tabletbladmissioninquiry.AdmissionStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionStatusNull() {
                this[this.tabletbladmissioninquiry.AdmissionStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSiblingnameNull() {
                return this.IsNull(this.tabletbladmissioninquiry.SiblingnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSiblingnameNull() {
                this[this.tabletbladmissioninquiry.SiblingnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSiblingboardIDNull() {
                return this.IsNull(this.tabletbladmissioninquiry.SiblingboardIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSiblingboardIDNull() {
                this[this.tabletbladmissioninquiry.SiblingboardIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSiblingclassIDNull() {
                return this.IsNull(this.tabletbladmissioninquiry.SiblingclassIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSiblingclassIDNull() {
                this[this.tabletbladmissioninquiry.SiblingclassIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tabletbladmissioninquiry.RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tabletbladmissioninquiry.RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKittakenNull() {
                return this.IsNull(this.tabletbladmissioninquiry.KittakenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKittakenNull() {
                this[this.tabletbladmissioninquiry.KittakenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKitnumberNull() {
                return this.IsNull(this.tabletbladmissioninquiry.KitnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKitnumberNull() {
                this[this.tabletbladmissioninquiry.KitnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentBoardNull() {
                return this.IsNull(this.tabletbladmissioninquiry.CurrentBoardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentBoardNull() {
                this[this.tabletbladmissioninquiry.CurrentBoardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardNull() {
                return this.IsNull(this.tabletbladmissioninquiry.BoardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardNull() {
                this[this.tabletbladmissioninquiry.BoardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSiblingBoardNull() {
                return this.IsNull(this.tabletbladmissioninquiry.SiblingBoardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSiblingBoardNull() {
                this[this.tabletbladmissioninquiry.SiblingBoardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentClassNull() {
                return this.IsNull(this.tabletbladmissioninquiry.CurrentClassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentClassNull() {
                this[this.tabletbladmissioninquiry.CurrentClassColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassNull() {
                return this.IsNull(this.tabletbladmissioninquiry.ClassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassNull() {
                this[this.tabletbladmissioninquiry.ClassColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSiblingClassNull() {
                return this.IsNull(this.tabletbladmissioninquiry.SiblingClassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSiblingClassNull() {
                this[this.tabletbladmissioninquiry.SiblingClassColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromDateNull() {
                return this.IsNull(this.tabletbladmissioninquiry.FromDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromDateNull() {
                this[this.tabletbladmissioninquiry.FromDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToDateNull() {
                return this.IsNull(this.tabletbladmissioninquiry.ToDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToDateNull() {
                this[this.tabletbladmissioninquiry.ToDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinancialYearFromDateNull() {
                return this.IsNull(this.tabletbladmissioninquiry.FinancialYearFromDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinancialYearFromDateNull() {
                this[this.tabletbladmissioninquiry.FinancialYearFromDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinancialYearToDateNull() {
                return this.IsNull(this.tabletbladmissioninquiry.FinancialYearToDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinancialYearToDateNull() {
                this[this.tabletbladmissioninquiry.FinancialYearToDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsCurrentNull() {
                return this.IsNull(this.tabletbladmissioninquiry.IsCurrentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsCurrentNull() {
                this[this.tabletbladmissioninquiry.IsCurrentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionNull() {
                return this.IsNull(this.tabletbladmissioninquiry.DivisionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionNull() {
                this[this.tabletbladmissioninquiry.DivisionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInquirysourceNull() {
                return this.IsNull(this.tabletbladmissioninquiry.InquirysourceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInquirysourceNull() {
                this[this.tabletbladmissioninquiry.InquirysourceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInquiryForAcademicYearNull() {
                return this.IsNull(this.tabletbladmissioninquiry.InquiryForAcademicYearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInquiryForAcademicYearNull() {
                this[this.tabletbladmissioninquiry.InquiryForAcademicYearColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbladmissioninquirysourceRow[] GettbladmissioninquirysourceRows() {
                return ((tbladmissioninquirysourceRow[])(this.GetChildRows(this.Table.ChildRelations["tbladmissioninquiry_tbladmissioninquirysource"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tbladmissioninquirysourceRow : global::System.Data.DataRow {
            
            private tbladmissioninquirysourceDataTable tabletbladmissioninquirysource;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbladmissioninquirysourceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletbladmissioninquirysource = ((tbladmissioninquirysourceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InquirysourceID {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquirysource.InquirysourceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InquirysourceID\' in table \'tbladmissioninquirysource\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquirysource.InquirysourceIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sourcename {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquirysource.SourcenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sourcename\' in table \'tbladmissioninquirysource\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquirysource.SourcenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InquirysourcemapID {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquirysource.InquirysourcemapIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InquirysourcemapID\' in table \'tbladmissioninquirysource\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquirysource.InquirysourcemapIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InquiryID {
                get {
                    try {
                        return ((string)(this[this.tabletbladmissioninquirysource.InquiryIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InquiryID\' in table \'tbladmissioninquirysource\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbladmissioninquirysource.InquiryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbladmissioninquiryRow tbladmissioninquiryRow {
                get {
                    return ((tbladmissioninquiryRow)(this.GetParentRow(this.Table.ParentRelations["tbladmissioninquiry_tbladmissioninquirysource"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tbladmissioninquiry_tbladmissioninquirysource"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInquirysourceIDNull() {
                return this.IsNull(this.tabletbladmissioninquirysource.InquirysourceIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInquirysourceIDNull() {
                this[this.tabletbladmissioninquirysource.InquirysourceIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSourcenameNull() {
                return this.IsNull(this.tabletbladmissioninquirysource.SourcenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSourcenameNull() {
                this[this.tabletbladmissioninquirysource.SourcenameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInquirysourcemapIDNull() {
                return this.IsNull(this.tabletbladmissioninquirysource.InquirysourcemapIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInquirysourcemapIDNull() {
                this[this.tabletbladmissioninquirysource.InquirysourcemapIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInquiryIDNull() {
                return this.IsNull(this.tabletbladmissioninquirysource.InquiryIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInquiryIDNull() {
                this[this.tabletbladmissioninquirysource.InquiryIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tbladmissioninquiryRowChangeEvent : global::System.EventArgs {
            
            private tbladmissioninquiryRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbladmissioninquiryRowChangeEvent(tbladmissioninquiryRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbladmissioninquiryRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tbladmissioninquirysourceRowChangeEvent : global::System.EventArgs {
            
            private tbladmissioninquirysourceRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbladmissioninquirysourceRowChangeEvent(tbladmissioninquirysourceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbladmissioninquirysourceRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
