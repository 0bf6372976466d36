#pragma warning disable 1591

// The parts of the typed DataSet StudentDetail that none of its designer pieces holds: the DataSet
// class itself, the missing DataTable and row members, and the row-change events. Column
// names and types come from the pieces' row accessors and InitClass methods.

namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("StudentDetail")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class StudentDetail : global::System.Data.DataSet {
        
        private tblStudentContactnumberDetailDataTable tabletblStudentContactnumberDetail;
        
        private tblStudentMailDetailDataTable tabletblStudentMailDetail;
        
        private tblStudentOtherinformationDetailDataTable tabletblStudentOtherinformationDetail;
        
        private tblStudentPreviousSchoolDetailDataTable tabletblStudentPreviousSchoolDetail;
        
        private tblStudentSiblingDetailDataTable tabletblStudentSiblingDetail;
        
        private tblStudentDetailDataTable tabletblStudentDetail;
        
        private tblStudentDocumentDetailDataTable tabletblStudentDocumentDetail;
        
        private tblStudentAddressDetailDataTable tabletblStudentAddressDetail;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public StudentDetail() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected StudentDetail(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["tblStudentContactnumberDetail"] != null)) {
                    base.Tables.Add(new tblStudentContactnumberDetailDataTable(ds.Tables["tblStudentContactnumberDetail"]));
                }
                if ((ds.Tables["tblStudentMailDetail"] != null)) {
                    base.Tables.Add(new tblStudentMailDetailDataTable(ds.Tables["tblStudentMailDetail"]));
                }
                if ((ds.Tables["tblStudentOtherinformationDetail"] != null)) {
                    base.Tables.Add(new tblStudentOtherinformationDetailDataTable(ds.Tables["tblStudentOtherinformationDetail"]));
                }
                if ((ds.Tables["tblStudentPreviousSchoolDetail"] != null)) {
                    base.Tables.Add(new tblStudentPreviousSchoolDetailDataTable(ds.Tables["tblStudentPreviousSchoolDetail"]));
                }
                if ((ds.Tables["tblStudentSiblingDetail"] != null)) {
                    base.Tables.Add(new tblStudentSiblingDetailDataTable(ds.Tables["tblStudentSiblingDetail"]));
                }
                if ((ds.Tables["tblStudentDetail"] != null)) {
                    base.Tables.Add(new tblStudentDetailDataTable(ds.Tables["tblStudentDetail"]));
                }
                if ((ds.Tables["tblStudentDocumentDetail"] != null)) {
                    base.Tables.Add(new tblStudentDocumentDetailDataTable(ds.Tables["tblStudentDocumentDetail"]));
                }
                if ((ds.Tables["tblStudentAddressDetail"] != null)) {
                    base.Tables.Add(new tblStudentAddressDetailDataTable(ds.Tables["tblStudentAddressDetail"]));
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
        public tblStudentContactnumberDetailDataTable tblStudentContactnumberDetail {
            get {
                return this.tabletblStudentContactnumberDetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblStudentMailDetailDataTable tblStudentMailDetail {
            get {
                return this.tabletblStudentMailDetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblStudentOtherinformationDetailDataTable tblStudentOtherinformationDetail {
            get {
                return this.tabletblStudentOtherinformationDetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblStudentPreviousSchoolDetailDataTable tblStudentPreviousSchoolDetail {
            get {
                return this.tabletblStudentPreviousSchoolDetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblStudentSiblingDetailDataTable tblStudentSiblingDetail {
            get {
                return this.tabletblStudentSiblingDetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblStudentDetailDataTable tblStudentDetail {
            get {
                return this.tabletblStudentDetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblStudentDocumentDetailDataTable tblStudentDocumentDetail {
            get {
                return this.tabletblStudentDocumentDetail;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblStudentAddressDetailDataTable tblStudentAddressDetail {
            get {
                return this.tabletblStudentAddressDetail;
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
            StudentDetail cln = ((StudentDetail)(base.Clone()));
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
                if ((ds.Tables["tblStudentContactnumberDetail"] != null)) {
                    base.Tables.Add(new tblStudentContactnumberDetailDataTable(ds.Tables["tblStudentContactnumberDetail"]));
                }
                if ((ds.Tables["tblStudentMailDetail"] != null)) {
                    base.Tables.Add(new tblStudentMailDetailDataTable(ds.Tables["tblStudentMailDetail"]));
                }
                if ((ds.Tables["tblStudentOtherinformationDetail"] != null)) {
                    base.Tables.Add(new tblStudentOtherinformationDetailDataTable(ds.Tables["tblStudentOtherinformationDetail"]));
                }
                if ((ds.Tables["tblStudentPreviousSchoolDetail"] != null)) {
                    base.Tables.Add(new tblStudentPreviousSchoolDetailDataTable(ds.Tables["tblStudentPreviousSchoolDetail"]));
                }
                if ((ds.Tables["tblStudentSiblingDetail"] != null)) {
                    base.Tables.Add(new tblStudentSiblingDetailDataTable(ds.Tables["tblStudentSiblingDetail"]));
                }
                if ((ds.Tables["tblStudentDetail"] != null)) {
                    base.Tables.Add(new tblStudentDetailDataTable(ds.Tables["tblStudentDetail"]));
                }
                if ((ds.Tables["tblStudentDocumentDetail"] != null)) {
                    base.Tables.Add(new tblStudentDocumentDetailDataTable(ds.Tables["tblStudentDocumentDetail"]));
                }
                if ((ds.Tables["tblStudentAddressDetail"] != null)) {
                    base.Tables.Add(new tblStudentAddressDetailDataTable(ds.Tables["tblStudentAddressDetail"]));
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
            this.tabletblStudentContactnumberDetail = ((tblStudentContactnumberDetailDataTable)(base.Tables["tblStudentContactnumberDetail"]));
            if ((initTable == true)) {
                if ((this.tabletblStudentContactnumberDetail != null)) {
                    this.tabletblStudentContactnumberDetail.InitVars();
                }
            }
            this.tabletblStudentMailDetail = ((tblStudentMailDetailDataTable)(base.Tables["tblStudentMailDetail"]));
            if ((initTable == true)) {
                if ((this.tabletblStudentMailDetail != null)) {
                    this.tabletblStudentMailDetail.InitVars();
                }
            }
            this.tabletblStudentOtherinformationDetail = ((tblStudentOtherinformationDetailDataTable)(base.Tables["tblStudentOtherinformationDetail"]));
            if ((initTable == true)) {
                if ((this.tabletblStudentOtherinformationDetail != null)) {
                    this.tabletblStudentOtherinformationDetail.InitVars();
                }
            }
            this.tabletblStudentPreviousSchoolDetail = ((tblStudentPreviousSchoolDetailDataTable)(base.Tables["tblStudentPreviousSchoolDetail"]));
            if ((initTable == true)) {
                if ((this.tabletblStudentPreviousSchoolDetail != null)) {
                    this.tabletblStudentPreviousSchoolDetail.InitVars();
                }
            }
            this.tabletblStudentSiblingDetail = ((tblStudentSiblingDetailDataTable)(base.Tables["tblStudentSiblingDetail"]));
            if ((initTable == true)) {
                if ((this.tabletblStudentSiblingDetail != null)) {
                    this.tabletblStudentSiblingDetail.InitVars();
                }
            }
            this.tabletblStudentDetail = ((tblStudentDetailDataTable)(base.Tables["tblStudentDetail"]));
            if ((initTable == true)) {
                if ((this.tabletblStudentDetail != null)) {
                    this.tabletblStudentDetail.InitVars();
                }
            }
            this.tabletblStudentDocumentDetail = ((tblStudentDocumentDetailDataTable)(base.Tables["tblStudentDocumentDetail"]));
            if ((initTable == true)) {
                if ((this.tabletblStudentDocumentDetail != null)) {
                    this.tabletblStudentDocumentDetail.InitVars();
                }
            }
            this.tabletblStudentAddressDetail = ((tblStudentAddressDetailDataTable)(base.Tables["tblStudentAddressDetail"]));
            if ((initTable == true)) {
                if ((this.tabletblStudentAddressDetail != null)) {
                    this.tabletblStudentAddressDetail.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "StudentDetail";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/StudentDetail.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabletblStudentContactnumberDetail = new tblStudentContactnumberDetailDataTable();
            base.Tables.Add(this.tabletblStudentContactnumberDetail);
            this.tabletblStudentMailDetail = new tblStudentMailDetailDataTable();
            base.Tables.Add(this.tabletblStudentMailDetail);
            this.tabletblStudentOtherinformationDetail = new tblStudentOtherinformationDetailDataTable();
            base.Tables.Add(this.tabletblStudentOtherinformationDetail);
            this.tabletblStudentPreviousSchoolDetail = new tblStudentPreviousSchoolDetailDataTable();
            base.Tables.Add(this.tabletblStudentPreviousSchoolDetail);
            this.tabletblStudentSiblingDetail = new tblStudentSiblingDetailDataTable();
            base.Tables.Add(this.tabletblStudentSiblingDetail);
            this.tabletblStudentDetail = new tblStudentDetailDataTable();
            base.Tables.Add(this.tabletblStudentDetail);
            this.tabletblStudentDocumentDetail = new tblStudentDocumentDetailDataTable();
            base.Tables.Add(this.tabletblStudentDocumentDetail);
            this.tabletblStudentAddressDetail = new tblStudentAddressDetailDataTable();
            base.Tables.Add(this.tabletblStudentAddressDetail);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblStudentContactnumberDetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblStudentMailDetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblStudentOtherinformationDetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblStudentPreviousSchoolDetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblStudentSiblingDetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblStudentDetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblStudentDocumentDetail() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblStudentAddressDetail() {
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
            StudentDetail ds = new StudentDetail();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void tblStudentContactnumberDetailRowChangeEventHandler(object sender, tblStudentContactnumberDetailRowChangeEvent e);
        
        public delegate void tblStudentMailDetailRowChangeEventHandler(object sender, tblStudentMailDetailRowChangeEvent e);
        
        public delegate void tblStudentOtherinformationDetailRowChangeEventHandler(object sender, tblStudentOtherinformationDetailRowChangeEvent e);
        
        public delegate void tblStudentPreviousSchoolDetailRowChangeEventHandler(object sender, tblStudentPreviousSchoolDetailRowChangeEvent e);
        
        public delegate void tblStudentSiblingDetailRowChangeEventHandler(object sender, tblStudentSiblingDetailRowChangeEvent e);
        
        public delegate void tblStudentDetailRowChangeEventHandler(object sender, tblStudentDetailRowChangeEvent e);
        
        public delegate void tblStudentDocumentDetailRowChangeEventHandler(object sender, tblStudentDocumentDetailRowChangeEvent e);
        
        public delegate void tblStudentAddressDetailRowChangeEventHandler(object sender, tblStudentAddressDetailRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblStudentContactnumberDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnStudentID;
            
            private global::System.Data.DataColumn columnSchoolyearID;
            
            private global::System.Data.DataColumn columnAdmissionID;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnContactnumber;
            
            private global::System.Data.DataColumn columnPreferred;
            
            private global::System.Data.DataColumn columnInformationtype;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentContactnumberDetailDataTable() {
                this.TableName = "tblStudentContactnumberDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentContactnumberDetailDataTable(global::System.Data.DataTable table) {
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
            protected tblStudentContactnumberDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentIDColumn {
                get {
                    return this.columnStudentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolyearIDColumn {
                get {
                    return this.columnSchoolyearID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionIDColumn {
                get {
                    return this.columnAdmissionID;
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
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactnumberColumn {
                get {
                    return this.columnContactnumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreferredColumn {
                get {
                    return this.columnPreferred;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InformationtypeColumn {
                get {
                    return this.columnInformationtype;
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
            public tblStudentContactnumberDetailRow this[int index] {
                get {
                    return ((tblStudentContactnumberDetailRow)(this.Rows[index]));
                }
            }
            
            public event tblStudentContactnumberDetailRowChangeEventHandler tblStudentContactnumberDetailRowChanging;
            
            public event tblStudentContactnumberDetailRowChangeEventHandler tblStudentContactnumberDetailRowChanged;
            
            public event tblStudentContactnumberDetailRowChangeEventHandler tblStudentContactnumberDetailRowDeleting;
            
            public event tblStudentContactnumberDetailRowChangeEventHandler tblStudentContactnumberDetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblStudentContactnumberDetailRow(tblStudentContactnumberDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblStudentContactnumberDetailDataTable cln = ((tblStudentContactnumberDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblStudentContactnumberDetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStudentID = base.Columns["StudentID"];
                this.columnSchoolyearID = base.Columns["SchoolyearID"];
                this.columnAdmissionID = base.Columns["AdmissionID"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnDivisionname = base.Columns["Divisionname"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnContactnumber = base.Columns["Contactnumber"];
                this.columnPreferred = base.Columns["Preferred"];
                this.columnInformationtype = base.Columns["Informationtype"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStudentID = new global::System.Data.DataColumn("StudentID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentID);
                this.columnSchoolyearID = new global::System.Data.DataColumn("SchoolyearID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearID);
                this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionname);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnContactnumber = new global::System.Data.DataColumn("Contactnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactnumber);
                this.columnPreferred = new global::System.Data.DataColumn("Preferred", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferred);
                this.columnInformationtype = new global::System.Data.DataColumn("Informationtype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInformationtype);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentContactnumberDetailRow NewtblStudentContactnumberDetailRow() {
                return ((tblStudentContactnumberDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblStudentContactnumberDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblStudentContactnumberDetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblStudentContactnumberDetailRowChanging != null)) {
                    this.tblStudentContactnumberDetailRowChanging(this, new tblStudentContactnumberDetailRowChangeEvent(((tblStudentContactnumberDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblStudentContactnumberDetailRowChanged != null)) {
                    this.tblStudentContactnumberDetailRowChanged(this, new tblStudentContactnumberDetailRowChangeEvent(((tblStudentContactnumberDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblStudentContactnumberDetailRowDeleting != null)) {
                    this.tblStudentContactnumberDetailRowDeleting(this, new tblStudentContactnumberDetailRowChangeEvent(((tblStudentContactnumberDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblStudentContactnumberDetailRowDeleted != null)) {
                    this.tblStudentContactnumberDetailRowDeleted(this, new tblStudentContactnumberDetailRowChangeEvent(((tblStudentContactnumberDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblStudentContactnumberDetailRow(tblStudentContactnumberDetailRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                StudentDetail ds = new StudentDetail();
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
                attribute2.FixedValue = "tblStudentContactnumberDetailDataTable";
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
        public partial class tblStudentMailDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnStudentID;
            
            private global::System.Data.DataColumn columnSchoolyearID;
            
            private global::System.Data.DataColumn columnAdmissionID;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnEmail;
            
            private global::System.Data.DataColumn columnPreferred;
            
            private global::System.Data.DataColumn columnInformationtype;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentMailDetailDataTable() {
                this.TableName = "tblStudentMailDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentMailDetailDataTable(global::System.Data.DataTable table) {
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
            protected tblStudentMailDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentIDColumn {
                get {
                    return this.columnStudentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolyearIDColumn {
                get {
                    return this.columnSchoolyearID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionIDColumn {
                get {
                    return this.columnAdmissionID;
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
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreferredColumn {
                get {
                    return this.columnPreferred;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InformationtypeColumn {
                get {
                    return this.columnInformationtype;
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
            public tblStudentMailDetailRow this[int index] {
                get {
                    return ((tblStudentMailDetailRow)(this.Rows[index]));
                }
            }
            
            public event tblStudentMailDetailRowChangeEventHandler tblStudentMailDetailRowChanging;
            
            public event tblStudentMailDetailRowChangeEventHandler tblStudentMailDetailRowChanged;
            
            public event tblStudentMailDetailRowChangeEventHandler tblStudentMailDetailRowDeleting;
            
            public event tblStudentMailDetailRowChangeEventHandler tblStudentMailDetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblStudentMailDetailRow(tblStudentMailDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblStudentMailDetailDataTable cln = ((tblStudentMailDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblStudentMailDetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStudentID = base.Columns["StudentID"];
                this.columnSchoolyearID = base.Columns["SchoolyearID"];
                this.columnAdmissionID = base.Columns["AdmissionID"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnDivisionname = base.Columns["Divisionname"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnEmail = base.Columns["Email"];
                this.columnPreferred = base.Columns["Preferred"];
                this.columnInformationtype = base.Columns["Informationtype"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStudentID = new global::System.Data.DataColumn("StudentID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentID);
                this.columnSchoolyearID = new global::System.Data.DataColumn("SchoolyearID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearID);
                this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionname);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnPreferred = new global::System.Data.DataColumn("Preferred", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferred);
                this.columnInformationtype = new global::System.Data.DataColumn("Informationtype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInformationtype);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentMailDetailRow NewtblStudentMailDetailRow() {
                return ((tblStudentMailDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblStudentMailDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblStudentMailDetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblStudentMailDetailRowChanging != null)) {
                    this.tblStudentMailDetailRowChanging(this, new tblStudentMailDetailRowChangeEvent(((tblStudentMailDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblStudentMailDetailRowChanged != null)) {
                    this.tblStudentMailDetailRowChanged(this, new tblStudentMailDetailRowChangeEvent(((tblStudentMailDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblStudentMailDetailRowDeleting != null)) {
                    this.tblStudentMailDetailRowDeleting(this, new tblStudentMailDetailRowChangeEvent(((tblStudentMailDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblStudentMailDetailRowDeleted != null)) {
                    this.tblStudentMailDetailRowDeleted(this, new tblStudentMailDetailRowChangeEvent(((tblStudentMailDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblStudentMailDetailRow(tblStudentMailDetailRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                StudentDetail ds = new StudentDetail();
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
                attribute2.FixedValue = "tblStudentMailDetailDataTable";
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
        public partial class tblStudentOtherinformationDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnStudentID;
            
            private global::System.Data.DataColumn columnSchoolyearID;
            
            private global::System.Data.DataColumn columnAdmissionID;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnOtherInformation;
            
            private global::System.Data.DataColumn columnInformationtype;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentOtherinformationDetailDataTable() {
                this.TableName = "tblStudentOtherinformationDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentOtherinformationDetailDataTable(global::System.Data.DataTable table) {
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
            protected tblStudentOtherinformationDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentIDColumn {
                get {
                    return this.columnStudentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolyearIDColumn {
                get {
                    return this.columnSchoolyearID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionIDColumn {
                get {
                    return this.columnAdmissionID;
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
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherInformationColumn {
                get {
                    return this.columnOtherInformation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InformationtypeColumn {
                get {
                    return this.columnInformationtype;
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
            public tblStudentOtherinformationDetailRow this[int index] {
                get {
                    return ((tblStudentOtherinformationDetailRow)(this.Rows[index]));
                }
            }
            
            public event tblStudentOtherinformationDetailRowChangeEventHandler tblStudentOtherinformationDetailRowChanging;
            
            public event tblStudentOtherinformationDetailRowChangeEventHandler tblStudentOtherinformationDetailRowChanged;
            
            public event tblStudentOtherinformationDetailRowChangeEventHandler tblStudentOtherinformationDetailRowDeleting;
            
            public event tblStudentOtherinformationDetailRowChangeEventHandler tblStudentOtherinformationDetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblStudentOtherinformationDetailRow(tblStudentOtherinformationDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblStudentOtherinformationDetailDataTable cln = ((tblStudentOtherinformationDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblStudentOtherinformationDetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStudentID = base.Columns["StudentID"];
                this.columnSchoolyearID = base.Columns["SchoolyearID"];
                this.columnAdmissionID = base.Columns["AdmissionID"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnDivisionname = base.Columns["Divisionname"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnOtherInformation = base.Columns["OtherInformation"];
                this.columnInformationtype = base.Columns["Informationtype"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStudentID = new global::System.Data.DataColumn("StudentID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentID);
                this.columnSchoolyearID = new global::System.Data.DataColumn("SchoolyearID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearID);
                this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionname);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnOtherInformation = new global::System.Data.DataColumn("OtherInformation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherInformation);
                this.columnInformationtype = new global::System.Data.DataColumn("Informationtype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInformationtype);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentOtherinformationDetailRow NewtblStudentOtherinformationDetailRow() {
                return ((tblStudentOtherinformationDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblStudentOtherinformationDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblStudentOtherinformationDetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblStudentOtherinformationDetailRowChanging != null)) {
                    this.tblStudentOtherinformationDetailRowChanging(this, new tblStudentOtherinformationDetailRowChangeEvent(((tblStudentOtherinformationDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblStudentOtherinformationDetailRowChanged != null)) {
                    this.tblStudentOtherinformationDetailRowChanged(this, new tblStudentOtherinformationDetailRowChangeEvent(((tblStudentOtherinformationDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblStudentOtherinformationDetailRowDeleting != null)) {
                    this.tblStudentOtherinformationDetailRowDeleting(this, new tblStudentOtherinformationDetailRowChangeEvent(((tblStudentOtherinformationDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblStudentOtherinformationDetailRowDeleted != null)) {
                    this.tblStudentOtherinformationDetailRowDeleted(this, new tblStudentOtherinformationDetailRowChangeEvent(((tblStudentOtherinformationDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblStudentOtherinformationDetailRow(tblStudentOtherinformationDetailRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                StudentDetail ds = new StudentDetail();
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
                attribute2.FixedValue = "tblStudentOtherinformationDetailDataTable";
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
        public partial class tblStudentPreviousSchoolDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnStudentID;
            
            private global::System.Data.DataColumn columnSchoolyearID;
            
            private global::System.Data.DataColumn columnAdmissionID;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnPreviousschoolname;
            
            private global::System.Data.DataColumn columnJoiningdate;
            
            private global::System.Data.DataColumn columnLeavingdate;
            
            private global::System.Data.DataColumn columnTCNo;
            
            private global::System.Data.DataColumn columnConcession;
            
            private global::System.Data.DataColumn columnPreviousboardname;
            
            private global::System.Data.DataColumn columnPreviousclassname;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentPreviousSchoolDetailDataTable() {
                this.TableName = "tblStudentPreviousSchoolDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentPreviousSchoolDetailDataTable(global::System.Data.DataTable table) {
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
            protected tblStudentPreviousSchoolDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentIDColumn {
                get {
                    return this.columnStudentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolyearIDColumn {
                get {
                    return this.columnSchoolyearID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionIDColumn {
                get {
                    return this.columnAdmissionID;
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
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreviousschoolnameColumn {
                get {
                    return this.columnPreviousschoolname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JoiningdateColumn {
                get {
                    return this.columnJoiningdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeavingdateColumn {
                get {
                    return this.columnLeavingdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TCNoColumn {
                get {
                    return this.columnTCNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConcessionColumn {
                get {
                    return this.columnConcession;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreviousboardnameColumn {
                get {
                    return this.columnPreviousboardname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreviousclassnameColumn {
                get {
                    return this.columnPreviousclassname;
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
            public tblStudentPreviousSchoolDetailRow this[int index] {
                get {
                    return ((tblStudentPreviousSchoolDetailRow)(this.Rows[index]));
                }
            }
            
            public event tblStudentPreviousSchoolDetailRowChangeEventHandler tblStudentPreviousSchoolDetailRowChanging;
            
            public event tblStudentPreviousSchoolDetailRowChangeEventHandler tblStudentPreviousSchoolDetailRowChanged;
            
            public event tblStudentPreviousSchoolDetailRowChangeEventHandler tblStudentPreviousSchoolDetailRowDeleting;
            
            public event tblStudentPreviousSchoolDetailRowChangeEventHandler tblStudentPreviousSchoolDetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblStudentPreviousSchoolDetailRow(tblStudentPreviousSchoolDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblStudentPreviousSchoolDetailDataTable cln = ((tblStudentPreviousSchoolDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblStudentPreviousSchoolDetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStudentID = base.Columns["StudentID"];
                this.columnSchoolyearID = base.Columns["SchoolyearID"];
                this.columnAdmissionID = base.Columns["AdmissionID"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnDivisionname = base.Columns["Divisionname"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnPreviousschoolname = base.Columns["Previousschoolname"];
                this.columnJoiningdate = base.Columns["Joiningdate"];
                this.columnLeavingdate = base.Columns["Leavingdate"];
                this.columnTCNo = base.Columns["TCNo"];
                this.columnConcession = base.Columns["Concession"];
                this.columnPreviousboardname = base.Columns["Previousboardname"];
                this.columnPreviousclassname = base.Columns["Previousclassname"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStudentID = new global::System.Data.DataColumn("StudentID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentID);
                this.columnSchoolyearID = new global::System.Data.DataColumn("SchoolyearID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearID);
                this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionname);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnPreviousschoolname = new global::System.Data.DataColumn("Previousschoolname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreviousschoolname);
                this.columnJoiningdate = new global::System.Data.DataColumn("Joiningdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJoiningdate);
                this.columnLeavingdate = new global::System.Data.DataColumn("Leavingdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeavingdate);
                this.columnTCNo = new global::System.Data.DataColumn("TCNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTCNo);
                this.columnConcession = new global::System.Data.DataColumn("Concession", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConcession);
                this.columnPreviousboardname = new global::System.Data.DataColumn("Previousboardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreviousboardname);
                this.columnPreviousclassname = new global::System.Data.DataColumn("Previousclassname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreviousclassname);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentPreviousSchoolDetailRow NewtblStudentPreviousSchoolDetailRow() {
                return ((tblStudentPreviousSchoolDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblStudentPreviousSchoolDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblStudentPreviousSchoolDetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblStudentPreviousSchoolDetailRowChanging != null)) {
                    this.tblStudentPreviousSchoolDetailRowChanging(this, new tblStudentPreviousSchoolDetailRowChangeEvent(((tblStudentPreviousSchoolDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblStudentPreviousSchoolDetailRowChanged != null)) {
                    this.tblStudentPreviousSchoolDetailRowChanged(this, new tblStudentPreviousSchoolDetailRowChangeEvent(((tblStudentPreviousSchoolDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblStudentPreviousSchoolDetailRowDeleting != null)) {
                    this.tblStudentPreviousSchoolDetailRowDeleting(this, new tblStudentPreviousSchoolDetailRowChangeEvent(((tblStudentPreviousSchoolDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblStudentPreviousSchoolDetailRowDeleted != null)) {
                    this.tblStudentPreviousSchoolDetailRowDeleted(this, new tblStudentPreviousSchoolDetailRowChangeEvent(((tblStudentPreviousSchoolDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblStudentPreviousSchoolDetailRow(tblStudentPreviousSchoolDetailRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                StudentDetail ds = new StudentDetail();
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
                attribute2.FixedValue = "tblStudentPreviousSchoolDetailDataTable";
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
        public partial class tblStudentSiblingDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnStudentID;
            
            private global::System.Data.DataColumn columnSchoolyearID;
            
            private global::System.Data.DataColumn columnAdmissionID;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnSiblingname;
            
            private global::System.Data.DataColumn columnSiblinggender;
            
            private global::System.Data.DataColumn columnSiblingschool;
            
            private global::System.Data.DataColumn columnSiblingboardname;
            
            private global::System.Data.DataColumn columnSiblingclassname;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentSiblingDetailDataTable() {
                this.TableName = "tblStudentSiblingDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentSiblingDetailDataTable(global::System.Data.DataTable table) {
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
            protected tblStudentSiblingDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentIDColumn {
                get {
                    return this.columnStudentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolyearIDColumn {
                get {
                    return this.columnSchoolyearID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionIDColumn {
                get {
                    return this.columnAdmissionID;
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
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SiblingnameColumn {
                get {
                    return this.columnSiblingname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SiblinggenderColumn {
                get {
                    return this.columnSiblinggender;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SiblingschoolColumn {
                get {
                    return this.columnSiblingschool;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SiblingboardnameColumn {
                get {
                    return this.columnSiblingboardname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SiblingclassnameColumn {
                get {
                    return this.columnSiblingclassname;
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
            public tblStudentSiblingDetailRow this[int index] {
                get {
                    return ((tblStudentSiblingDetailRow)(this.Rows[index]));
                }
            }
            
            public event tblStudentSiblingDetailRowChangeEventHandler tblStudentSiblingDetailRowChanging;
            
            public event tblStudentSiblingDetailRowChangeEventHandler tblStudentSiblingDetailRowChanged;
            
            public event tblStudentSiblingDetailRowChangeEventHandler tblStudentSiblingDetailRowDeleting;
            
            public event tblStudentSiblingDetailRowChangeEventHandler tblStudentSiblingDetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblStudentSiblingDetailRow(tblStudentSiblingDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblStudentSiblingDetailDataTable cln = ((tblStudentSiblingDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblStudentSiblingDetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStudentID = base.Columns["StudentID"];
                this.columnSchoolyearID = base.Columns["SchoolyearID"];
                this.columnAdmissionID = base.Columns["AdmissionID"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnDivisionname = base.Columns["Divisionname"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnSiblingname = base.Columns["Siblingname"];
                this.columnSiblinggender = base.Columns["Siblinggender"];
                this.columnSiblingschool = base.Columns["Siblingschool"];
                this.columnSiblingboardname = base.Columns["Siblingboardname"];
                this.columnSiblingclassname = base.Columns["Siblingclassname"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStudentID = new global::System.Data.DataColumn("StudentID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentID);
                this.columnSchoolyearID = new global::System.Data.DataColumn("SchoolyearID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearID);
                this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionname);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnSiblingname = new global::System.Data.DataColumn("Siblingname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSiblingname);
                this.columnSiblinggender = new global::System.Data.DataColumn("Siblinggender", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSiblinggender);
                this.columnSiblingschool = new global::System.Data.DataColumn("Siblingschool", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSiblingschool);
                this.columnSiblingboardname = new global::System.Data.DataColumn("Siblingboardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSiblingboardname);
                this.columnSiblingclassname = new global::System.Data.DataColumn("Siblingclassname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSiblingclassname);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentSiblingDetailRow NewtblStudentSiblingDetailRow() {
                return ((tblStudentSiblingDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblStudentSiblingDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblStudentSiblingDetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblStudentSiblingDetailRowChanging != null)) {
                    this.tblStudentSiblingDetailRowChanging(this, new tblStudentSiblingDetailRowChangeEvent(((tblStudentSiblingDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblStudentSiblingDetailRowChanged != null)) {
                    this.tblStudentSiblingDetailRowChanged(this, new tblStudentSiblingDetailRowChangeEvent(((tblStudentSiblingDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblStudentSiblingDetailRowDeleting != null)) {
                    this.tblStudentSiblingDetailRowDeleting(this, new tblStudentSiblingDetailRowChangeEvent(((tblStudentSiblingDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblStudentSiblingDetailRowDeleted != null)) {
                    this.tblStudentSiblingDetailRowDeleted(this, new tblStudentSiblingDetailRowChangeEvent(((tblStudentSiblingDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblStudentSiblingDetailRow(tblStudentSiblingDetailRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                StudentDetail ds = new StudentDetail();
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
                attribute2.FixedValue = "tblStudentSiblingDetailDataTable";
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
        public partial class tblStudentDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnMotherMobile;
            
            private global::System.Data.DataColumn columnGuardianMobile;
            
            private global::System.Data.DataColumn columnFatherEmail;
            
            private global::System.Data.DataColumn columnMotherEmail;
            
            private global::System.Data.DataColumn columnGuardianEmail;
            
            private global::System.Data.DataColumn columnFatherAddress;
            
            private global::System.Data.DataColumn columnMotherAddress;
            
            private global::System.Data.DataColumn columnGuardianAddress;
            
            private global::System.Data.DataColumn columnGrade;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnAmounttopay;
            
            private global::System.Data.DataColumn columnAmountpaid;
            
            private global::System.Data.DataColumn columnOutstanding;
            
            private global::System.Data.DataColumn columnPreferredAddress;
            
            private global::System.Data.DataColumn columnAmounttopayAsondate;
            
            private global::System.Data.DataColumn columnAmountpaidAsondate;
            
            private global::System.Data.DataColumn columnFeetype;
            
            private global::System.Data.DataColumn columnCollectionschedule;
            
            private global::System.Data.DataColumn columnCustomSchedule;
            
            private global::System.Data.DataColumn columnAdmStatusSequence;
            
            private global::System.Data.DataColumn columnSchoolyearID;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnMothername;
            
            private global::System.Data.DataColumn columnGender;
            
            private global::System.Data.DataColumn columnBirthdate;
            
            private global::System.Data.DataColumn columnBirthplace;
            
            private global::System.Data.DataColumn columnNationality;
            
            private global::System.Data.DataColumn columnReligion;
            
            private global::System.Data.DataColumn columnCaste;
            
            private global::System.Data.DataColumn columnSubcaste;
            
            private global::System.Data.DataColumn columnHomelanguage;
            
            private global::System.Data.DataColumn columnHouse;
            
            private global::System.Data.DataColumn columnFathersfullname;
            
            private global::System.Data.DataColumn columnMothersfullname;
            
            private global::System.Data.DataColumn columnGuardiansfullname;
            
            private global::System.Data.DataColumn columnParentsseparated;
            
            private global::System.Data.DataColumn columnChildcustody;
            
            private global::System.Data.DataColumn columnGuardianrelationship;
            
            private global::System.Data.DataColumn columnReferencenumber;
            
            private global::System.Data.DataColumn columnGRnumber;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnOldEnrollmentNo;
            
            private global::System.Data.DataColumn columnApplicationNo;
            
            private global::System.Data.DataColumn columnApplicationdate;
            
            private global::System.Data.DataColumn columnJoiningdate;
            
            private global::System.Data.DataColumn columnAdmissionstatus;
            
            private global::System.Data.DataColumn columnAdmissiondate;
            
            private global::System.Data.DataColumn columnStudentType;
            
            private global::System.Data.DataColumn columnInquiryNo;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            private global::System.Data.DataColumn columnAddress;
            
            private global::System.Data.DataColumn columnArea;
            
            private global::System.Data.DataColumn columnPincode;
            
            private global::System.Data.DataColumn columnPreferred_address;
            
            private global::System.Data.DataColumn columnContactnumber;
            
            private global::System.Data.DataColumn columnPreferred_contact;
            
            private global::System.Data.DataColumn columnInformationtype_mail;
            
            private global::System.Data.DataColumn columnEmail;
            
            private global::System.Data.DataColumn columnPreferred_mail;
            
            private global::System.Data.DataColumn columnOtherInformation;
            
            private global::System.Data.DataColumn columnBloodGroup;
            
            private global::System.Data.DataColumn columnLandline;
            
            private global::System.Data.DataColumn columnFatherMobile;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentDetailDataTable() {
                this.TableName = "tblStudentDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentDetailDataTable(global::System.Data.DataTable table) {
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
            protected tblStudentDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotherMobileColumn {
                get {
                    return this.columnMotherMobile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GuardianMobileColumn {
                get {
                    return this.columnGuardianMobile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FatherEmailColumn {
                get {
                    return this.columnFatherEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotherEmailColumn {
                get {
                    return this.columnMotherEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GuardianEmailColumn {
                get {
                    return this.columnGuardianEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FatherAddressColumn {
                get {
                    return this.columnFatherAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotherAddressColumn {
                get {
                    return this.columnMotherAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GuardianAddressColumn {
                get {
                    return this.columnGuardianAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GradeColumn {
                get {
                    return this.columnGrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmounttopayColumn {
                get {
                    return this.columnAmounttopay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountpaidColumn {
                get {
                    return this.columnAmountpaid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutstandingColumn {
                get {
                    return this.columnOutstanding;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreferredAddressColumn {
                get {
                    return this.columnPreferredAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmounttopayAsondateColumn {
                get {
                    return this.columnAmounttopayAsondate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountpaidAsondateColumn {
                get {
                    return this.columnAmountpaidAsondate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FeetypeColumn {
                get {
                    return this.columnFeetype;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CollectionscheduleColumn {
                get {
                    return this.columnCollectionschedule;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomScheduleColumn {
                get {
                    return this.columnCustomSchedule;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmStatusSequenceColumn {
                get {
                    return this.columnAdmStatusSequence;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolyearIDColumn {
                get {
                    return this.columnSchoolyearID;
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
            public global::System.Data.DataColumn GenderColumn {
                get {
                    return this.columnGender;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BirthdateColumn {
                get {
                    return this.columnBirthdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BirthplaceColumn {
                get {
                    return this.columnBirthplace;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NationalityColumn {
                get {
                    return this.columnNationality;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReligionColumn {
                get {
                    return this.columnReligion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CasteColumn {
                get {
                    return this.columnCaste;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubcasteColumn {
                get {
                    return this.columnSubcaste;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HomelanguageColumn {
                get {
                    return this.columnHomelanguage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HouseColumn {
                get {
                    return this.columnHouse;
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
            public global::System.Data.DataColumn GuardiansfullnameColumn {
                get {
                    return this.columnGuardiansfullname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParentsseparatedColumn {
                get {
                    return this.columnParentsseparated;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChildcustodyColumn {
                get {
                    return this.columnChildcustody;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GuardianrelationshipColumn {
                get {
                    return this.columnGuardianrelationship;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReferencenumberColumn {
                get {
                    return this.columnReferencenumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GRnumberColumn {
                get {
                    return this.columnGRnumber;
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
            public global::System.Data.DataColumn ApplicationdateColumn {
                get {
                    return this.columnApplicationdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JoiningdateColumn {
                get {
                    return this.columnJoiningdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionstatusColumn {
                get {
                    return this.columnAdmissionstatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissiondateColumn {
                get {
                    return this.columnAdmissiondate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentTypeColumn {
                get {
                    return this.columnStudentType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InquiryNoColumn {
                get {
                    return this.columnInquiryNo;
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
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AreaColumn {
                get {
                    return this.columnArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PincodeColumn {
                get {
                    return this.columnPincode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Preferred_addressColumn {
                get {
                    return this.columnPreferred_address;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactnumberColumn {
                get {
                    return this.columnContactnumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Preferred_contactColumn {
                get {
                    return this.columnPreferred_contact;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Informationtype_mailColumn {
                get {
                    return this.columnInformationtype_mail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Preferred_mailColumn {
                get {
                    return this.columnPreferred_mail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherInformationColumn {
                get {
                    return this.columnOtherInformation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BloodGroupColumn {
                get {
                    return this.columnBloodGroup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LandlineColumn {
                get {
                    return this.columnLandline;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FatherMobileColumn {
                get {
                    return this.columnFatherMobile;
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
            public tblStudentDetailRow this[int index] {
                get {
                    return ((tblStudentDetailRow)(this.Rows[index]));
                }
            }
            
            public event tblStudentDetailRowChangeEventHandler tblStudentDetailRowChanging;
            
            public event tblStudentDetailRowChangeEventHandler tblStudentDetailRowChanged;
            
            public event tblStudentDetailRowChangeEventHandler tblStudentDetailRowDeleting;
            
            public event tblStudentDetailRowChangeEventHandler tblStudentDetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblStudentDetailRow(tblStudentDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblStudentDetailDataTable cln = ((tblStudentDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblStudentDetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMotherMobile = base.Columns["MotherMobile"];
                this.columnGuardianMobile = base.Columns["GuardianMobile"];
                this.columnFatherEmail = base.Columns["FatherEmail"];
                this.columnMotherEmail = base.Columns["MotherEmail"];
                this.columnGuardianEmail = base.Columns["GuardianEmail"];
                this.columnFatherAddress = base.Columns["FatherAddress"];
                this.columnMotherAddress = base.Columns["MotherAddress"];
                this.columnGuardianAddress = base.Columns["GuardianAddress"];
                this.columnGrade = base.Columns["Grade"];
                this.columnName = base.Columns["Name"];
                this.columnAmounttopay = base.Columns["Amounttopay"];
                this.columnAmountpaid = base.Columns["Amountpaid"];
                this.columnOutstanding = base.Columns["Outstanding"];
                this.columnPreferredAddress = base.Columns["PreferredAddress"];
                this.columnAmounttopayAsondate = base.Columns["AmounttopayAsondate"];
                this.columnAmountpaidAsondate = base.Columns["AmountpaidAsondate"];
                this.columnFeetype = base.Columns["Feetype"];
                this.columnCollectionschedule = base.Columns["Collectionschedule"];
                this.columnCustomSchedule = base.Columns["CustomSchedule"];
                this.columnAdmStatusSequence = base.Columns["AdmStatusSequence"];
                this.columnSchoolyearID = base.Columns["SchoolyearID"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnMothername = base.Columns["Mothername"];
                this.columnGender = base.Columns["Gender"];
                this.columnBirthdate = base.Columns["Birthdate"];
                this.columnBirthplace = base.Columns["Birthplace"];
                this.columnNationality = base.Columns["Nationality"];
                this.columnReligion = base.Columns["Religion"];
                this.columnCaste = base.Columns["Caste"];
                this.columnSubcaste = base.Columns["Subcaste"];
                this.columnHomelanguage = base.Columns["Homelanguage"];
                this.columnHouse = base.Columns["House"];
                this.columnFathersfullname = base.Columns["Fathersfullname"];
                this.columnMothersfullname = base.Columns["Mothersfullname"];
                this.columnGuardiansfullname = base.Columns["Guardiansfullname"];
                this.columnParentsseparated = base.Columns["Parentsseparated"];
                this.columnChildcustody = base.Columns["Childcustody"];
                this.columnGuardianrelationship = base.Columns["Guardianrelationship"];
                this.columnReferencenumber = base.Columns["Referencenumber"];
                this.columnGRnumber = base.Columns["GRnumber"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnOldEnrollmentNo = base.Columns["OldEnrollmentNo"];
                this.columnApplicationNo = base.Columns["ApplicationNo"];
                this.columnApplicationdate = base.Columns["Applicationdate"];
                this.columnJoiningdate = base.Columns["Joiningdate"];
                this.columnAdmissionstatus = base.Columns["Admissionstatus"];
                this.columnAdmissiondate = base.Columns["Admissiondate"];
                this.columnStudentType = base.Columns["StudentType"];
                this.columnInquiryNo = base.Columns["InquiryNo"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnDivisionname = base.Columns["Divisionname"];
                this.columnAddress = base.Columns["Address"];
                this.columnArea = base.Columns["Area"];
                this.columnPincode = base.Columns["Pincode"];
                this.columnPreferred_address = base.Columns["Preferred_address"];
                this.columnContactnumber = base.Columns["Contactnumber"];
                this.columnPreferred_contact = base.Columns["Preferred_contact"];
                this.columnInformationtype_mail = base.Columns["Informationtype_mail"];
                this.columnEmail = base.Columns["Email"];
                this.columnPreferred_mail = base.Columns["Preferred_mail"];
                this.columnOtherInformation = base.Columns["OtherInformation"];
                this.columnBloodGroup = base.Columns["BloodGroup"];
                this.columnLandline = base.Columns["Landline"];
                this.columnFatherMobile = base.Columns["FatherMobile"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnMotherMobile = new global::System.Data.DataColumn("MotherMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherMobile);
                this.columnGuardianMobile = new global::System.Data.DataColumn("GuardianMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuardianMobile);
                this.columnFatherEmail = new global::System.Data.DataColumn("FatherEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFatherEmail);
                this.columnMotherEmail = new global::System.Data.DataColumn("MotherEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherEmail);
                this.columnGuardianEmail = new global::System.Data.DataColumn("GuardianEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuardianEmail);
                this.columnFatherAddress = new global::System.Data.DataColumn("FatherAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFatherAddress);
                this.columnMotherAddress = new global::System.Data.DataColumn("MotherAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherAddress);
                this.columnGuardianAddress = new global::System.Data.DataColumn("GuardianAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuardianAddress);
                this.columnGrade = new global::System.Data.DataColumn("Grade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrade);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnAmounttopay = new global::System.Data.DataColumn("Amounttopay", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmounttopay);
                this.columnAmountpaid = new global::System.Data.DataColumn("Amountpaid", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountpaid);
                this.columnOutstanding = new global::System.Data.DataColumn("Outstanding", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutstanding);
                this.columnPreferredAddress = new global::System.Data.DataColumn("PreferredAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferredAddress);
                this.columnAmounttopayAsondate = new global::System.Data.DataColumn("AmounttopayAsondate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmounttopayAsondate);
                this.columnAmountpaidAsondate = new global::System.Data.DataColumn("AmountpaidAsondate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountpaidAsondate);
                this.columnFeetype = new global::System.Data.DataColumn("Feetype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFeetype);
                this.columnCollectionschedule = new global::System.Data.DataColumn("Collectionschedule", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCollectionschedule);
                this.columnCustomSchedule = new global::System.Data.DataColumn("CustomSchedule", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomSchedule);
                this.columnAdmStatusSequence = new global::System.Data.DataColumn("AdmStatusSequence", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmStatusSequence);
                this.columnSchoolyearID = new global::System.Data.DataColumn("SchoolyearID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearID);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnMothername = new global::System.Data.DataColumn("Mothername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMothername);
                this.columnGender = new global::System.Data.DataColumn("Gender", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGender);
                this.columnBirthdate = new global::System.Data.DataColumn("Birthdate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirthdate);
                this.columnBirthplace = new global::System.Data.DataColumn("Birthplace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirthplace);
                this.columnNationality = new global::System.Data.DataColumn("Nationality", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNationality);
                this.columnReligion = new global::System.Data.DataColumn("Religion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReligion);
                this.columnCaste = new global::System.Data.DataColumn("Caste", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaste);
                this.columnSubcaste = new global::System.Data.DataColumn("Subcaste", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubcaste);
                this.columnHomelanguage = new global::System.Data.DataColumn("Homelanguage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHomelanguage);
                this.columnHouse = new global::System.Data.DataColumn("House", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHouse);
                this.columnFathersfullname = new global::System.Data.DataColumn("Fathersfullname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathersfullname);
                this.columnMothersfullname = new global::System.Data.DataColumn("Mothersfullname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMothersfullname);
                this.columnGuardiansfullname = new global::System.Data.DataColumn("Guardiansfullname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuardiansfullname);
                this.columnParentsseparated = new global::System.Data.DataColumn("Parentsseparated", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentsseparated);
                this.columnChildcustody = new global::System.Data.DataColumn("Childcustody", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChildcustody);
                this.columnGuardianrelationship = new global::System.Data.DataColumn("Guardianrelationship", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuardianrelationship);
                this.columnReferencenumber = new global::System.Data.DataColumn("Referencenumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReferencenumber);
                this.columnGRnumber = new global::System.Data.DataColumn("GRnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGRnumber);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnOldEnrollmentNo = new global::System.Data.DataColumn("OldEnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOldEnrollmentNo);
                this.columnApplicationNo = new global::System.Data.DataColumn("ApplicationNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationNo);
                this.columnApplicationdate = new global::System.Data.DataColumn("Applicationdate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationdate);
                this.columnJoiningdate = new global::System.Data.DataColumn("Joiningdate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJoiningdate);
                this.columnAdmissionstatus = new global::System.Data.DataColumn("Admissionstatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionstatus);
                this.columnAdmissiondate = new global::System.Data.DataColumn("Admissiondate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissiondate);
                this.columnStudentType = new global::System.Data.DataColumn("StudentType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentType);
                this.columnInquiryNo = new global::System.Data.DataColumn("InquiryNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInquiryNo);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionname);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnArea = new global::System.Data.DataColumn("Area", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArea);
                this.columnPincode = new global::System.Data.DataColumn("Pincode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPincode);
                this.columnPreferred_address = new global::System.Data.DataColumn("Preferred_address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferred_address);
                this.columnContactnumber = new global::System.Data.DataColumn("Contactnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactnumber);
                this.columnPreferred_contact = new global::System.Data.DataColumn("Preferred_contact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferred_contact);
                this.columnInformationtype_mail = new global::System.Data.DataColumn("Informationtype_mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInformationtype_mail);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnPreferred_mail = new global::System.Data.DataColumn("Preferred_mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferred_mail);
                this.columnOtherInformation = new global::System.Data.DataColumn("OtherInformation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherInformation);
                this.columnBloodGroup = new global::System.Data.DataColumn("BloodGroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBloodGroup);
                this.columnLandline = new global::System.Data.DataColumn("Landline", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLandline);
                this.columnFatherMobile = new global::System.Data.DataColumn("FatherMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFatherMobile);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentDetailRow NewtblStudentDetailRow() {
                return ((tblStudentDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblStudentDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblStudentDetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblStudentDetailRowChanging != null)) {
                    this.tblStudentDetailRowChanging(this, new tblStudentDetailRowChangeEvent(((tblStudentDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblStudentDetailRowChanged != null)) {
                    this.tblStudentDetailRowChanged(this, new tblStudentDetailRowChangeEvent(((tblStudentDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblStudentDetailRowDeleting != null)) {
                    this.tblStudentDetailRowDeleting(this, new tblStudentDetailRowChangeEvent(((tblStudentDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblStudentDetailRowDeleted != null)) {
                    this.tblStudentDetailRowDeleted(this, new tblStudentDetailRowChangeEvent(((tblStudentDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblStudentDetailRow(tblStudentDetailRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                StudentDetail ds = new StudentDetail();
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
                attribute2.FixedValue = "tblStudentDetailDataTable";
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
        public partial class tblStudentDocumentDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnStudentID;
            
            private global::System.Data.DataColumn columnSchoolyearID;
            
            private global::System.Data.DataColumn columnAdmissionID;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnDocumentname;
            
            private global::System.Data.DataColumn columnAdmissiondocument;
            
            private global::System.Data.DataColumn columnDocumentsubmitted;
            
            private global::System.Data.DataColumn columnDocumentnotapplicable;
            
            private global::System.Data.DataColumn columnDocumentremark;
            
            private global::System.Data.DataColumn columnMothername;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentDocumentDetailDataTable() {
                this.TableName = "tblStudentDocumentDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentDocumentDetailDataTable(global::System.Data.DataTable table) {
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
            protected tblStudentDocumentDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentIDColumn {
                get {
                    return this.columnStudentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolyearIDColumn {
                get {
                    return this.columnSchoolyearID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionIDColumn {
                get {
                    return this.columnAdmissionID;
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
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentnameColumn {
                get {
                    return this.columnDocumentname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissiondocumentColumn {
                get {
                    return this.columnAdmissiondocument;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentsubmittedColumn {
                get {
                    return this.columnDocumentsubmitted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentnotapplicableColumn {
                get {
                    return this.columnDocumentnotapplicable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentremarkColumn {
                get {
                    return this.columnDocumentremark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MothernameColumn {
                get {
                    return this.columnMothername;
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
            public tblStudentDocumentDetailRow this[int index] {
                get {
                    return ((tblStudentDocumentDetailRow)(this.Rows[index]));
                }
            }
            
            public event tblStudentDocumentDetailRowChangeEventHandler tblStudentDocumentDetailRowChanging;
            
            public event tblStudentDocumentDetailRowChangeEventHandler tblStudentDocumentDetailRowChanged;
            
            public event tblStudentDocumentDetailRowChangeEventHandler tblStudentDocumentDetailRowDeleting;
            
            public event tblStudentDocumentDetailRowChangeEventHandler tblStudentDocumentDetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblStudentDocumentDetailRow(tblStudentDocumentDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblStudentDocumentDetailDataTable cln = ((tblStudentDocumentDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblStudentDocumentDetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStudentID = base.Columns["StudentID"];
                this.columnSchoolyearID = base.Columns["SchoolyearID"];
                this.columnAdmissionID = base.Columns["AdmissionID"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnDivisionname = base.Columns["Divisionname"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnDocumentname = base.Columns["Documentname"];
                this.columnAdmissiondocument = base.Columns["Admissiondocument"];
                this.columnDocumentsubmitted = base.Columns["Documentsubmitted"];
                this.columnDocumentnotapplicable = base.Columns["Documentnotapplicable"];
                this.columnDocumentremark = base.Columns["Documentremark"];
                this.columnMothername = base.Columns["Mothername"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStudentID = new global::System.Data.DataColumn("StudentID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentID);
                this.columnSchoolyearID = new global::System.Data.DataColumn("SchoolyearID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearID);
                this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionname);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnDocumentname = new global::System.Data.DataColumn("Documentname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentname);
                this.columnAdmissiondocument = new global::System.Data.DataColumn("Admissiondocument", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissiondocument);
                this.columnDocumentsubmitted = new global::System.Data.DataColumn("Documentsubmitted", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentsubmitted);
                this.columnDocumentnotapplicable = new global::System.Data.DataColumn("Documentnotapplicable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentnotapplicable);
                this.columnDocumentremark = new global::System.Data.DataColumn("Documentremark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentremark);
                this.columnMothername = new global::System.Data.DataColumn("Mothername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMothername);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentDocumentDetailRow NewtblStudentDocumentDetailRow() {
                return ((tblStudentDocumentDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblStudentDocumentDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblStudentDocumentDetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblStudentDocumentDetailRowChanging != null)) {
                    this.tblStudentDocumentDetailRowChanging(this, new tblStudentDocumentDetailRowChangeEvent(((tblStudentDocumentDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblStudentDocumentDetailRowChanged != null)) {
                    this.tblStudentDocumentDetailRowChanged(this, new tblStudentDocumentDetailRowChangeEvent(((tblStudentDocumentDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblStudentDocumentDetailRowDeleting != null)) {
                    this.tblStudentDocumentDetailRowDeleting(this, new tblStudentDocumentDetailRowChangeEvent(((tblStudentDocumentDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblStudentDocumentDetailRowDeleted != null)) {
                    this.tblStudentDocumentDetailRowDeleted(this, new tblStudentDocumentDetailRowChangeEvent(((tblStudentDocumentDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblStudentDocumentDetailRow(tblStudentDocumentDetailRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                StudentDetail ds = new StudentDetail();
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
                attribute2.FixedValue = "tblStudentDocumentDetailDataTable";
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
        public partial class tblStudentAddressDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnStudentID;
            
            private global::System.Data.DataColumn columnSchoolyearID;
            
            private global::System.Data.DataColumn columnAdmissionID;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnAddress;
            
            private global::System.Data.DataColumn columnPincode;
            
            private global::System.Data.DataColumn columnPreferred;
            
            private global::System.Data.DataColumn columnArea;
            
            private global::System.Data.DataColumn columnInformationtype;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentAddressDetailDataTable() {
                this.TableName = "tblStudentAddressDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentAddressDetailDataTable(global::System.Data.DataTable table) {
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
            protected tblStudentAddressDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentIDColumn {
                get {
                    return this.columnStudentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolyearIDColumn {
                get {
                    return this.columnSchoolyearID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionIDColumn {
                get {
                    return this.columnAdmissionID;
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
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PincodeColumn {
                get {
                    return this.columnPincode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreferredColumn {
                get {
                    return this.columnPreferred;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AreaColumn {
                get {
                    return this.columnArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InformationtypeColumn {
                get {
                    return this.columnInformationtype;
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
            public tblStudentAddressDetailRow this[int index] {
                get {
                    return ((tblStudentAddressDetailRow)(this.Rows[index]));
                }
            }
            
            public event tblStudentAddressDetailRowChangeEventHandler tblStudentAddressDetailRowChanging;
            
            public event tblStudentAddressDetailRowChangeEventHandler tblStudentAddressDetailRowChanged;
            
            public event tblStudentAddressDetailRowChangeEventHandler tblStudentAddressDetailRowDeleting;
            
            public event tblStudentAddressDetailRowChangeEventHandler tblStudentAddressDetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblStudentAddressDetailRow(tblStudentAddressDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblStudentAddressDetailDataTable cln = ((tblStudentAddressDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblStudentAddressDetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStudentID = base.Columns["StudentID"];
                this.columnSchoolyearID = base.Columns["SchoolyearID"];
                this.columnAdmissionID = base.Columns["AdmissionID"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnDivisionname = base.Columns["Divisionname"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnAddress = base.Columns["Address"];
                this.columnPincode = base.Columns["Pincode"];
                this.columnPreferred = base.Columns["Preferred"];
                this.columnArea = base.Columns["Area"];
                this.columnInformationtype = base.Columns["Informationtype"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStudentID = new global::System.Data.DataColumn("StudentID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentID);
                this.columnSchoolyearID = new global::System.Data.DataColumn("SchoolyearID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearID);
                this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionname);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnPincode = new global::System.Data.DataColumn("Pincode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPincode);
                this.columnPreferred = new global::System.Data.DataColumn("Preferred", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferred);
                this.columnArea = new global::System.Data.DataColumn("Area", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArea);
                this.columnInformationtype = new global::System.Data.DataColumn("Informationtype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInformationtype);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentAddressDetailRow NewtblStudentAddressDetailRow() {
                return ((tblStudentAddressDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblStudentAddressDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblStudentAddressDetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblStudentAddressDetailRowChanging != null)) {
                    this.tblStudentAddressDetailRowChanging(this, new tblStudentAddressDetailRowChangeEvent(((tblStudentAddressDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblStudentAddressDetailRowChanged != null)) {
                    this.tblStudentAddressDetailRowChanged(this, new tblStudentAddressDetailRowChangeEvent(((tblStudentAddressDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblStudentAddressDetailRowDeleting != null)) {
                    this.tblStudentAddressDetailRowDeleting(this, new tblStudentAddressDetailRowChangeEvent(((tblStudentAddressDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblStudentAddressDetailRowDeleted != null)) {
                    this.tblStudentAddressDetailRowDeleted(this, new tblStudentAddressDetailRowChangeEvent(((tblStudentAddressDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblStudentAddressDetailRow(tblStudentAddressDetailRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                StudentDetail ds = new StudentDetail();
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
                attribute2.FixedValue = "tblStudentAddressDetailDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblStudentDetailRow : global::System.Data.DataRow {
            
            private tblStudentDetailDataTable tabletblStudentDetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblStudentDetail = ((tblStudentDetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolyearID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.SchoolyearIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearID\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.SchoolyearIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mothername {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.MothernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mothername\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.MothernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Gender {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.GenderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Gender\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.GenderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Birthdate {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.BirthdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Birthdate\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.BirthdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Birthplace {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.BirthplaceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Birthplace\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.BirthplaceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nationality {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.NationalityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nationality\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.NationalityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Religion {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.ReligionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Religion\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.ReligionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Caste {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.CasteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Caste\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.CasteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subcaste {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.SubcasteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subcaste\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.SubcasteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Homelanguage {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.HomelanguageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Homelanguage\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.HomelanguageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string House {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.HouseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'House\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.HouseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathersfullname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.FathersfullnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathersfullname\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.FathersfullnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mothersfullname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.MothersfullnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mothersfullname\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.MothersfullnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Guardiansfullname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.GuardiansfullnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Guardiansfullname\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.GuardiansfullnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Parentsseparated {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.ParentsseparatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Parentsseparated\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.ParentsseparatedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Childcustody {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.ChildcustodyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Childcustody\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.ChildcustodyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Guardianrelationship {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.GuardianrelationshipColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Guardianrelationship\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.GuardianrelationshipColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Referencenumber {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.ReferencenumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Referencenumber\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.ReferencenumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GRnumber {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.GRnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GRnumber\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.GRnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OldEnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.OldEnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OldEnrollmentNo\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.OldEnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApplicationNo {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.ApplicationNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationNo\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.ApplicationNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Applicationdate {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.ApplicationdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Applicationdate\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.ApplicationdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Joiningdate {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.JoiningdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Joiningdate\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.JoiningdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Admissionstatus {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.AdmissionstatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Admissionstatus\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.AdmissionstatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Admissiondate {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.AdmissiondateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Admissiondate\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.AdmissiondateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudentType {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.StudentTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentType\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.StudentTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InquiryNo {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.InquiryNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InquiryNo\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.InquiryNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.DivisionnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Area {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.AreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Area\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.AreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Pincode {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.PincodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Pincode\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.PincodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Preferred_address {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.Preferred_addressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Preferred_address\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.Preferred_addressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Contactnumber {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.ContactnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Contactnumber\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.ContactnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Preferred_contact {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.Preferred_contactColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Preferred_contact\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.Preferred_contactColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Informationtype_mail {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.Informationtype_mailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Informationtype_mail\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.Informationtype_mailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Preferred_mail {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.Preferred_mailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Preferred_mail\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.Preferred_mailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherInformation {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.OtherInformationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherInformation\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.OtherInformationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BloodGroup {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.BloodGroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BloodGroup\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.BloodGroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Landline {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.LandlineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Landline\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.LandlineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FatherMobile {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.FatherMobileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FatherMobile\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.FatherMobileColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblStudentContactnumberDetailRowChangeEvent : global::System.EventArgs {
            
            private tblStudentContactnumberDetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentContactnumberDetailRowChangeEvent(tblStudentContactnumberDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentContactnumberDetailRow Row {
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
        public partial class tblStudentMailDetailRowChangeEvent : global::System.EventArgs {
            
            private tblStudentMailDetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentMailDetailRowChangeEvent(tblStudentMailDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentMailDetailRow Row {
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
        public partial class tblStudentOtherinformationDetailRowChangeEvent : global::System.EventArgs {
            
            private tblStudentOtherinformationDetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentOtherinformationDetailRowChangeEvent(tblStudentOtherinformationDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentOtherinformationDetailRow Row {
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
        public partial class tblStudentPreviousSchoolDetailRowChangeEvent : global::System.EventArgs {
            
            private tblStudentPreviousSchoolDetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentPreviousSchoolDetailRowChangeEvent(tblStudentPreviousSchoolDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentPreviousSchoolDetailRow Row {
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
        public partial class tblStudentSiblingDetailRowChangeEvent : global::System.EventArgs {
            
            private tblStudentSiblingDetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentSiblingDetailRowChangeEvent(tblStudentSiblingDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentSiblingDetailRow Row {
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
        public partial class tblStudentDetailRowChangeEvent : global::System.EventArgs {
            
            private tblStudentDetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentDetailRowChangeEvent(tblStudentDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentDetailRow Row {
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
        public partial class tblStudentDocumentDetailRowChangeEvent : global::System.EventArgs {
            
            private tblStudentDocumentDetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentDocumentDetailRowChangeEvent(tblStudentDocumentDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentDocumentDetailRow Row {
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
        public partial class tblStudentAddressDetailRowChangeEvent : global::System.EventArgs {
            
            private tblStudentAddressDetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentAddressDetailRowChangeEvent(tblStudentAddressDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentAddressDetailRow Row {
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
