#pragma warning disable 1591

// The parts of the typed DataSet StaffData that none of its designer pieces holds: the DataSet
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
    [global::System.Xml.Serialization.XmlRootAttribute("StaffData")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class StaffData : global::System.Data.DataSet {
        
        private StaffBGDSubject_tblDataTable tableStaffBGDSubject_tbl;
        
        private HR_ResignationRequestDataTable tableHR_ResignationRequest;
        
        private HR_RoleNoticePeriodDataTable tableHR_RoleNoticePeriod;
        
        private tbl_HR_Resignation_LeftDataTable tabletbl_HR_Resignation_Left;
        
        private StaffBGD_tblDataTable tableStaffBGD_tbl;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public StaffData() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected StaffData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["StaffBGDSubject_tbl"] != null)) {
                    base.Tables.Add(new StaffBGDSubject_tblDataTable(ds.Tables["StaffBGDSubject_tbl"]));
                }
                if ((ds.Tables["HR_ResignationRequest"] != null)) {
                    base.Tables.Add(new HR_ResignationRequestDataTable(ds.Tables["HR_ResignationRequest"]));
                }
                if ((ds.Tables["HR_RoleNoticePeriod"] != null)) {
                    base.Tables.Add(new HR_RoleNoticePeriodDataTable(ds.Tables["HR_RoleNoticePeriod"]));
                }
                if ((ds.Tables["tbl_HR_Resignation_Left"] != null)) {
                    base.Tables.Add(new tbl_HR_Resignation_LeftDataTable(ds.Tables["tbl_HR_Resignation_Left"]));
                }
                if ((ds.Tables["StaffBGD_tbl"] != null)) {
                    base.Tables.Add(new StaffBGD_tblDataTable(ds.Tables["StaffBGD_tbl"]));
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
        public StaffBGDSubject_tblDataTable StaffBGDSubject_tbl {
            get {
                return this.tableStaffBGDSubject_tbl;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public HR_ResignationRequestDataTable HR_ResignationRequest {
            get {
                return this.tableHR_ResignationRequest;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public HR_RoleNoticePeriodDataTable HR_RoleNoticePeriod {
            get {
                return this.tableHR_RoleNoticePeriod;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tbl_HR_Resignation_LeftDataTable tbl_HR_Resignation_Left {
            get {
                return this.tabletbl_HR_Resignation_Left;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StaffBGD_tblDataTable StaffBGD_tbl {
            get {
                return this.tableStaffBGD_tbl;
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
            StaffData cln = ((StaffData)(base.Clone()));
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
                if ((ds.Tables["StaffBGDSubject_tbl"] != null)) {
                    base.Tables.Add(new StaffBGDSubject_tblDataTable(ds.Tables["StaffBGDSubject_tbl"]));
                }
                if ((ds.Tables["HR_ResignationRequest"] != null)) {
                    base.Tables.Add(new HR_ResignationRequestDataTable(ds.Tables["HR_ResignationRequest"]));
                }
                if ((ds.Tables["HR_RoleNoticePeriod"] != null)) {
                    base.Tables.Add(new HR_RoleNoticePeriodDataTable(ds.Tables["HR_RoleNoticePeriod"]));
                }
                if ((ds.Tables["tbl_HR_Resignation_Left"] != null)) {
                    base.Tables.Add(new tbl_HR_Resignation_LeftDataTable(ds.Tables["tbl_HR_Resignation_Left"]));
                }
                if ((ds.Tables["StaffBGD_tbl"] != null)) {
                    base.Tables.Add(new StaffBGD_tblDataTable(ds.Tables["StaffBGD_tbl"]));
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
            this.tableStaffBGDSubject_tbl = ((StaffBGDSubject_tblDataTable)(base.Tables["StaffBGDSubject_tbl"]));
            if ((initTable == true)) {
                if ((this.tableStaffBGDSubject_tbl != null)) {
                    this.tableStaffBGDSubject_tbl.InitVars();
                }
            }
            this.tableHR_ResignationRequest = ((HR_ResignationRequestDataTable)(base.Tables["HR_ResignationRequest"]));
            if ((initTable == true)) {
                if ((this.tableHR_ResignationRequest != null)) {
                    this.tableHR_ResignationRequest.InitVars();
                }
            }
            this.tableHR_RoleNoticePeriod = ((HR_RoleNoticePeriodDataTable)(base.Tables["HR_RoleNoticePeriod"]));
            if ((initTable == true)) {
                if ((this.tableHR_RoleNoticePeriod != null)) {
                    this.tableHR_RoleNoticePeriod.InitVars();
                }
            }
            this.tabletbl_HR_Resignation_Left = ((tbl_HR_Resignation_LeftDataTable)(base.Tables["tbl_HR_Resignation_Left"]));
            if ((initTable == true)) {
                if ((this.tabletbl_HR_Resignation_Left != null)) {
                    this.tabletbl_HR_Resignation_Left.InitVars();
                }
            }
            this.tableStaffBGD_tbl = ((StaffBGD_tblDataTable)(base.Tables["StaffBGD_tbl"]));
            if ((initTable == true)) {
                if ((this.tableStaffBGD_tbl != null)) {
                    this.tableStaffBGD_tbl.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "StaffData";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/StaffData.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableStaffBGDSubject_tbl = new StaffBGDSubject_tblDataTable();
            base.Tables.Add(this.tableStaffBGDSubject_tbl);
            this.tableHR_ResignationRequest = new HR_ResignationRequestDataTable();
            base.Tables.Add(this.tableHR_ResignationRequest);
            this.tableHR_RoleNoticePeriod = new HR_RoleNoticePeriodDataTable();
            base.Tables.Add(this.tableHR_RoleNoticePeriod);
            this.tabletbl_HR_Resignation_Left = new tbl_HR_Resignation_LeftDataTable();
            base.Tables.Add(this.tabletbl_HR_Resignation_Left);
            this.tableStaffBGD_tbl = new StaffBGD_tblDataTable();
            base.Tables.Add(this.tableStaffBGD_tbl);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeStaffBGDSubject_tbl() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeHR_ResignationRequest() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeHR_RoleNoticePeriod() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetbl_HR_Resignation_Left() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeStaffBGD_tbl() {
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
            StaffData ds = new StaffData();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void StaffBGDSubject_tblRowChangeEventHandler(object sender, StaffBGDSubject_tblRowChangeEvent e);
        
        public delegate void HR_ResignationRequestRowChangeEventHandler(object sender, HR_ResignationRequestRowChangeEvent e);
        
        public delegate void HR_RoleNoticePeriodRowChangeEventHandler(object sender, HR_RoleNoticePeriodRowChangeEvent e);
        
        public delegate void tbl_HR_Resignation_LeftRowChangeEventHandler(object sender, tbl_HR_Resignation_LeftRowChangeEvent e);
        
        public delegate void StaffBGD_tblRowChangeEventHandler(object sender, StaffBGD_tblRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StaffBGDSubject_tblDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnMappedTag3;
            
            private global::System.Data.DataColumn columnMappedTag4;
            
            private global::System.Data.DataColumn columnMappedFromdate;
            
            private global::System.Data.DataColumn columnMappedTodate;
            
            private global::System.Data.DataColumn columnStudentID;
            
            private global::System.Data.DataColumn columnStaffSubjectID;
            
            private global::System.Data.DataColumn columnDivisionsubjectID;
            
            private global::System.Data.DataColumn columnSubjectname;
            
            private global::System.Data.DataColumn columnSubjectTypename;
            
            private global::System.Data.DataColumn columnAdmissionID;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnRolename;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnEmpName;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnSchoolyearboardID;
            
            private global::System.Data.DataColumn columnBoardclassID;
            
            private global::System.Data.DataColumn columnTag1;
            
            private global::System.Data.DataColumn columnRoleID;
            
            private global::System.Data.DataColumn columnStaffRoleID;
            
            private global::System.Data.DataColumn columnFromdate;
            
            private global::System.Data.DataColumn columnTodate;
            
            private global::System.Data.DataColumn columnRoleUserID;
            
            private global::System.Data.DataColumn columnTag2;
            
            private global::System.Data.DataColumn columnTag3;
            
            private global::System.Data.DataColumn columnTag4;
            
            private global::System.Data.DataColumn columnIsActive;
            
            private global::System.Data.DataColumn columnDivisionID;
            
            private global::System.Data.DataColumn columnDivisionName;
            
            private global::System.Data.DataColumn columnStaffBGDID;
            
            private global::System.Data.DataColumn columnMappedAdmissionID;
            
            private global::System.Data.DataColumn columnMappedBoardclassID;
            
            private global::System.Data.DataColumn columnMappedDivisionID;
            
            private global::System.Data.DataColumn columnMappedIsActive;
            
            private global::System.Data.DataColumn columnMappedTag1;
            
            private global::System.Data.DataColumn columnMappedTag2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StaffBGDSubject_tblDataTable() {
                this.TableName = "StaffBGDSubject_tbl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StaffBGDSubject_tblDataTable(global::System.Data.DataTable table) {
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
            protected StaffBGDSubject_tblDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedTag3Column {
                get {
                    return this.columnMappedTag3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedTag4Column {
                get {
                    return this.columnMappedTag4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedFromdateColumn {
                get {
                    return this.columnMappedFromdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedTodateColumn {
                get {
                    return this.columnMappedTodate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentIDColumn {
                get {
                    return this.columnStudentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffSubjectIDColumn {
                get {
                    return this.columnStaffSubjectID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionsubjectIDColumn {
                get {
                    return this.columnDivisionsubjectID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectnameColumn {
                get {
                    return this.columnSubjectname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectTypenameColumn {
                get {
                    return this.columnSubjectTypename;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionIDColumn {
                get {
                    return this.columnAdmissionID;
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
            public global::System.Data.DataColumn RolenameColumn {
                get {
                    return this.columnRolename;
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
            public global::System.Data.DataColumn EmpNameColumn {
                get {
                    return this.columnEmpName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FathernameColumn {
                get {
                    return this.columnFathername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolyearboardIDColumn {
                get {
                    return this.columnSchoolyearboardID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardclassIDColumn {
                get {
                    return this.columnBoardclassID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tag1Column {
                get {
                    return this.columnTag1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoleIDColumn {
                get {
                    return this.columnRoleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffRoleIDColumn {
                get {
                    return this.columnStaffRoleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FromdateColumn {
                get {
                    return this.columnFromdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TodateColumn {
                get {
                    return this.columnTodate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoleUserIDColumn {
                get {
                    return this.columnRoleUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tag2Column {
                get {
                    return this.columnTag2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tag3Column {
                get {
                    return this.columnTag3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tag4Column {
                get {
                    return this.columnTag4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsActiveColumn {
                get {
                    return this.columnIsActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionIDColumn {
                get {
                    return this.columnDivisionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionNameColumn {
                get {
                    return this.columnDivisionName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffBGDIDColumn {
                get {
                    return this.columnStaffBGDID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedAdmissionIDColumn {
                get {
                    return this.columnMappedAdmissionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedBoardclassIDColumn {
                get {
                    return this.columnMappedBoardclassID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedDivisionIDColumn {
                get {
                    return this.columnMappedDivisionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedIsActiveColumn {
                get {
                    return this.columnMappedIsActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedTag1Column {
                get {
                    return this.columnMappedTag1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedTag2Column {
                get {
                    return this.columnMappedTag2;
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
            public StaffBGDSubject_tblRow this[int index] {
                get {
                    return ((StaffBGDSubject_tblRow)(this.Rows[index]));
                }
            }
            
            public event StaffBGDSubject_tblRowChangeEventHandler StaffBGDSubject_tblRowChanging;
            
            public event StaffBGDSubject_tblRowChangeEventHandler StaffBGDSubject_tblRowChanged;
            
            public event StaffBGDSubject_tblRowChangeEventHandler StaffBGDSubject_tblRowDeleting;
            
            public event StaffBGDSubject_tblRowChangeEventHandler StaffBGDSubject_tblRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStaffBGDSubject_tblRow(StaffBGDSubject_tblRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                StaffBGDSubject_tblDataTable cln = ((StaffBGDSubject_tblDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StaffBGDSubject_tblDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMappedTag3 = base.Columns["MappedTag3"];
                this.columnMappedTag4 = base.Columns["MappedTag4"];
                this.columnMappedFromdate = base.Columns["MappedFromdate"];
                this.columnMappedTodate = base.Columns["MappedTodate"];
                this.columnStudentID = base.Columns["StudentID"];
                this.columnStaffSubjectID = base.Columns["StaffSubjectID"];
                this.columnDivisionsubjectID = base.Columns["DivisionsubjectID"];
                this.columnSubjectname = base.Columns["Subjectname"];
                this.columnSubjectTypename = base.Columns["SubjectTypename"];
                this.columnAdmissionID = base.Columns["AdmissionID"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnRolename = base.Columns["Rolename"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnEmpName = base.Columns["EmpName"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnSchoolyearboardID = base.Columns["SchoolyearboardID"];
                this.columnBoardclassID = base.Columns["BoardclassID"];
                this.columnTag1 = base.Columns["Tag1"];
                this.columnRoleID = base.Columns["RoleID"];
                this.columnStaffRoleID = base.Columns["StaffRoleID"];
                this.columnFromdate = base.Columns["Fromdate"];
                this.columnTodate = base.Columns["Todate"];
                this.columnRoleUserID = base.Columns["RoleUserID"];
                this.columnTag2 = base.Columns["Tag2"];
                this.columnTag3 = base.Columns["Tag3"];
                this.columnTag4 = base.Columns["Tag4"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnDivisionID = base.Columns["DivisionID"];
                this.columnDivisionName = base.Columns["DivisionName"];
                this.columnStaffBGDID = base.Columns["StaffBGDID"];
                this.columnMappedAdmissionID = base.Columns["MappedAdmissionID"];
                this.columnMappedBoardclassID = base.Columns["MappedBoardclassID"];
                this.columnMappedDivisionID = base.Columns["MappedDivisionID"];
                this.columnMappedIsActive = base.Columns["MappedIsActive"];
                this.columnMappedTag1 = base.Columns["MappedTag1"];
                this.columnMappedTag2 = base.Columns["MappedTag2"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnMappedTag3 = new global::System.Data.DataColumn("MappedTag3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedTag3);
                this.columnMappedTag4 = new global::System.Data.DataColumn("MappedTag4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedTag4);
                this.columnMappedFromdate = new global::System.Data.DataColumn("MappedFromdate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedFromdate);
                this.columnMappedTodate = new global::System.Data.DataColumn("MappedTodate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedTodate);
                this.columnStudentID = new global::System.Data.DataColumn("StudentID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentID);
                this.columnStaffSubjectID = new global::System.Data.DataColumn("StaffSubjectID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffSubjectID);
                this.columnDivisionsubjectID = new global::System.Data.DataColumn("DivisionsubjectID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionsubjectID);
                this.columnSubjectname = new global::System.Data.DataColumn("Subjectname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectname);
                this.columnSubjectTypename = new global::System.Data.DataColumn("SubjectTypename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectTypename);
                this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnRolename = new global::System.Data.DataColumn("Rolename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRolename);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnEmpName = new global::System.Data.DataColumn("EmpName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmpName);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnSchoolyearboardID = new global::System.Data.DataColumn("SchoolyearboardID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearboardID);
                this.columnBoardclassID = new global::System.Data.DataColumn("BoardclassID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardclassID);
                this.columnTag1 = new global::System.Data.DataColumn("Tag1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag1);
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
                this.columnStaffRoleID = new global::System.Data.DataColumn("StaffRoleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffRoleID);
                this.columnFromdate = new global::System.Data.DataColumn("Fromdate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromdate);
                this.columnTodate = new global::System.Data.DataColumn("Todate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTodate);
                this.columnRoleUserID = new global::System.Data.DataColumn("RoleUserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleUserID);
                this.columnTag2 = new global::System.Data.DataColumn("Tag2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag2);
                this.columnTag3 = new global::System.Data.DataColumn("Tag3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag3);
                this.columnTag4 = new global::System.Data.DataColumn("Tag4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag4);
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive);
                this.columnDivisionID = new global::System.Data.DataColumn("DivisionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionID);
                this.columnDivisionName = new global::System.Data.DataColumn("DivisionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionName);
                this.columnStaffBGDID = new global::System.Data.DataColumn("StaffBGDID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffBGDID);
                this.columnMappedAdmissionID = new global::System.Data.DataColumn("MappedAdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedAdmissionID);
                this.columnMappedBoardclassID = new global::System.Data.DataColumn("MappedBoardclassID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedBoardclassID);
                this.columnMappedDivisionID = new global::System.Data.DataColumn("MappedDivisionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedDivisionID);
                this.columnMappedIsActive = new global::System.Data.DataColumn("MappedIsActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedIsActive);
                this.columnMappedTag1 = new global::System.Data.DataColumn("MappedTag1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedTag1);
                this.columnMappedTag2 = new global::System.Data.DataColumn("MappedTag2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedTag2);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StaffBGDSubject_tblRow NewStaffBGDSubject_tblRow() {
                return ((StaffBGDSubject_tblRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StaffBGDSubject_tblRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StaffBGDSubject_tblRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StaffBGDSubject_tblRowChanging != null)) {
                    this.StaffBGDSubject_tblRowChanging(this, new StaffBGDSubject_tblRowChangeEvent(((StaffBGDSubject_tblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StaffBGDSubject_tblRowChanged != null)) {
                    this.StaffBGDSubject_tblRowChanged(this, new StaffBGDSubject_tblRowChangeEvent(((StaffBGDSubject_tblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StaffBGDSubject_tblRowDeleting != null)) {
                    this.StaffBGDSubject_tblRowDeleting(this, new StaffBGDSubject_tblRowChangeEvent(((StaffBGDSubject_tblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StaffBGDSubject_tblRowDeleted != null)) {
                    this.StaffBGDSubject_tblRowDeleted(this, new StaffBGDSubject_tblRowChangeEvent(((StaffBGDSubject_tblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStaffBGDSubject_tblRow(StaffBGDSubject_tblRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                StaffData ds = new StaffData();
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
                attribute2.FixedValue = "StaffBGDSubject_tblDataTable";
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
        public partial class HR_ResignationRequestDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnResignationNo;
            
            private global::System.Data.DataColumn columnStaffName;
            
            private global::System.Data.DataColumn columnResignationType;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnApplicationDate;
            
            private global::System.Data.DataColumn columnLastPresentDate;
            
            private global::System.Data.DataColumn columnAuthorityName;
            
            private global::System.Data.DataColumn columnReason;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnAuthorityRole;
            
            private global::System.Data.DataColumn columnEmployeeNo;
            
            private global::System.Data.DataColumn columnNoticePeriodInDays;
            
            private global::System.Data.DataColumn columnLeft;
            
            private global::System.Data.DataColumn columnLeftDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HR_ResignationRequestDataTable() {
                this.TableName = "HR_ResignationRequest";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HR_ResignationRequestDataTable(global::System.Data.DataTable table) {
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
            protected HR_ResignationRequestDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResignationNoColumn {
                get {
                    return this.columnResignationNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffNameColumn {
                get {
                    return this.columnStaffName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResignationTypeColumn {
                get {
                    return this.columnResignationType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationDateColumn {
                get {
                    return this.columnApplicationDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastPresentDateColumn {
                get {
                    return this.columnLastPresentDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AuthorityNameColumn {
                get {
                    return this.columnAuthorityName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReasonColumn {
                get {
                    return this.columnReason;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AuthorityRoleColumn {
                get {
                    return this.columnAuthorityRole;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmployeeNoColumn {
                get {
                    return this.columnEmployeeNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoticePeriodInDaysColumn {
                get {
                    return this.columnNoticePeriodInDays;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeftColumn {
                get {
                    return this.columnLeft;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeftDateColumn {
                get {
                    return this.columnLeftDate;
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
            public HR_ResignationRequestRow this[int index] {
                get {
                    return ((HR_ResignationRequestRow)(this.Rows[index]));
                }
            }
            
            public event HR_ResignationRequestRowChangeEventHandler HR_ResignationRequestRowChanging;
            
            public event HR_ResignationRequestRowChangeEventHandler HR_ResignationRequestRowChanged;
            
            public event HR_ResignationRequestRowChangeEventHandler HR_ResignationRequestRowDeleting;
            
            public event HR_ResignationRequestRowChangeEventHandler HR_ResignationRequestRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddHR_ResignationRequestRow(HR_ResignationRequestRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                HR_ResignationRequestDataTable cln = ((HR_ResignationRequestDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new HR_ResignationRequestDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnResignationNo = base.Columns["ResignationNo"];
                this.columnStaffName = base.Columns["StaffName"];
                this.columnResignationType = base.Columns["ResignationType"];
                this.columnStatus = base.Columns["Status"];
                this.columnApplicationDate = base.Columns["ApplicationDate"];
                this.columnLastPresentDate = base.Columns["LastPresentDate"];
                this.columnAuthorityName = base.Columns["AuthorityName"];
                this.columnReason = base.Columns["Reason"];
                this.columnRemark = base.Columns["Remark"];
                this.columnAuthorityRole = base.Columns["AuthorityRole"];
                this.columnEmployeeNo = base.Columns["EmployeeNo"];
                this.columnNoticePeriodInDays = base.Columns["NoticePeriodInDays"];
                this.columnLeft = base.Columns["Left"];
                this.columnLeftDate = base.Columns["LeftDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnResignationNo = new global::System.Data.DataColumn("ResignationNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResignationNo);
                this.columnStaffName = new global::System.Data.DataColumn("StaffName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffName);
                this.columnResignationType = new global::System.Data.DataColumn("ResignationType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResignationType);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnApplicationDate = new global::System.Data.DataColumn("ApplicationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationDate);
                this.columnLastPresentDate = new global::System.Data.DataColumn("LastPresentDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastPresentDate);
                this.columnAuthorityName = new global::System.Data.DataColumn("AuthorityName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthorityName);
                this.columnReason = new global::System.Data.DataColumn("Reason", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReason);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnAuthorityRole = new global::System.Data.DataColumn("AuthorityRole", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthorityRole);
                this.columnEmployeeNo = new global::System.Data.DataColumn("EmployeeNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeNo);
                this.columnNoticePeriodInDays = new global::System.Data.DataColumn("NoticePeriodInDays", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoticePeriodInDays);
                this.columnLeft = new global::System.Data.DataColumn("Left", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeft);
                this.columnLeftDate = new global::System.Data.DataColumn("LeftDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeftDate);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HR_ResignationRequestRow NewHR_ResignationRequestRow() {
                return ((HR_ResignationRequestRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new HR_ResignationRequestRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(HR_ResignationRequestRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.HR_ResignationRequestRowChanging != null)) {
                    this.HR_ResignationRequestRowChanging(this, new HR_ResignationRequestRowChangeEvent(((HR_ResignationRequestRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.HR_ResignationRequestRowChanged != null)) {
                    this.HR_ResignationRequestRowChanged(this, new HR_ResignationRequestRowChangeEvent(((HR_ResignationRequestRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.HR_ResignationRequestRowDeleting != null)) {
                    this.HR_ResignationRequestRowDeleting(this, new HR_ResignationRequestRowChangeEvent(((HR_ResignationRequestRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.HR_ResignationRequestRowDeleted != null)) {
                    this.HR_ResignationRequestRowDeleted(this, new HR_ResignationRequestRowChangeEvent(((HR_ResignationRequestRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveHR_ResignationRequestRow(HR_ResignationRequestRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                StaffData ds = new StaffData();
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
                attribute2.FixedValue = "HR_ResignationRequestDataTable";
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
        public partial class HR_RoleNoticePeriodDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnRoleName;
            
            private global::System.Data.DataColumn columnNoticePeriodDays;
            
            private global::System.Data.DataColumn columnRoleID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HR_RoleNoticePeriodDataTable() {
                this.TableName = "HR_RoleNoticePeriod";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HR_RoleNoticePeriodDataTable(global::System.Data.DataTable table) {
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
            protected HR_RoleNoticePeriodDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoleNameColumn {
                get {
                    return this.columnRoleName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoticePeriodDaysColumn {
                get {
                    return this.columnNoticePeriodDays;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoleIDColumn {
                get {
                    return this.columnRoleID;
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
            public HR_RoleNoticePeriodRow this[int index] {
                get {
                    return ((HR_RoleNoticePeriodRow)(this.Rows[index]));
                }
            }
            
            public event HR_RoleNoticePeriodRowChangeEventHandler HR_RoleNoticePeriodRowChanging;
            
            public event HR_RoleNoticePeriodRowChangeEventHandler HR_RoleNoticePeriodRowChanged;
            
            public event HR_RoleNoticePeriodRowChangeEventHandler HR_RoleNoticePeriodRowDeleting;
            
            public event HR_RoleNoticePeriodRowChangeEventHandler HR_RoleNoticePeriodRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddHR_RoleNoticePeriodRow(HR_RoleNoticePeriodRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                HR_RoleNoticePeriodDataTable cln = ((HR_RoleNoticePeriodDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new HR_RoleNoticePeriodDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRoleName = base.Columns["RoleName"];
                this.columnNoticePeriodDays = base.Columns["NoticePeriodDays"];
                this.columnRoleID = base.Columns["RoleID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRoleName = new global::System.Data.DataColumn("RoleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleName);
                this.columnNoticePeriodDays = new global::System.Data.DataColumn("NoticePeriodDays", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoticePeriodDays);
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HR_RoleNoticePeriodRow NewHR_RoleNoticePeriodRow() {
                return ((HR_RoleNoticePeriodRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new HR_RoleNoticePeriodRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(HR_RoleNoticePeriodRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.HR_RoleNoticePeriodRowChanging != null)) {
                    this.HR_RoleNoticePeriodRowChanging(this, new HR_RoleNoticePeriodRowChangeEvent(((HR_RoleNoticePeriodRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.HR_RoleNoticePeriodRowChanged != null)) {
                    this.HR_RoleNoticePeriodRowChanged(this, new HR_RoleNoticePeriodRowChangeEvent(((HR_RoleNoticePeriodRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.HR_RoleNoticePeriodRowDeleting != null)) {
                    this.HR_RoleNoticePeriodRowDeleting(this, new HR_RoleNoticePeriodRowChangeEvent(((HR_RoleNoticePeriodRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.HR_RoleNoticePeriodRowDeleted != null)) {
                    this.HR_RoleNoticePeriodRowDeleted(this, new HR_RoleNoticePeriodRowChangeEvent(((HR_RoleNoticePeriodRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveHR_RoleNoticePeriodRow(HR_RoleNoticePeriodRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                StaffData ds = new StaffData();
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
                attribute2.FixedValue = "HR_RoleNoticePeriodDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tbl_HR_Resignation_LeftDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnResignationLeftID = base.Columns["ResignationLeftID"];
                this.columnResignationRequestID = base.Columns["ResignationRequestID"];
                this.columnResignationNo = base.Columns["ResignationNo"];
                this.columnApplicationDate = base.Columns["ApplicationDate"];
                this.columnReason = base.Columns["Reason"];
                this.columnStaffLeft = base.Columns["StaffLeft"];
                this.columnStaffLeftDate = base.Columns["StaffLeftDate"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnCreateBy = base.Columns["CreateBy"];
                this.columnModifyDate = base.Columns["ModifyDate"];
                this.columnModifyBy = base.Columns["ModifyBy"];
                this.columnRemark = base.Columns["Remark"];
                this.columnTag1 = base.Columns["Tag1"];
                this.columnTag2 = base.Columns["Tag2"];
                this.columnTag3 = base.Columns["Tag3"];
                this.columnTag4 = base.Columns["Tag4"];
                this.columnTag5 = base.Columns["Tag5"];
                this.columnResignationTypeID = base.Columns["ResignationTypeID"];
                this.columnResignationType = base.Columns["ResignationType"];
                this.columnApplicationStatusID = base.Columns["ApplicationStatusID"];
                this.columnApplicationStatus = base.Columns["ApplicationStatus"];
                this.columnStaffName = base.Columns["StaffName"];
                this.columnEnrollmentNo_Employee = base.Columns["EnrollmentNo_Employee"];
                this.columnRoleName_Employee = base.Columns["RoleName_Employee"];
                this.columnAuthorityName = base.Columns["AuthorityName"];
                this.columnEnrollmentNo_Authority = base.Columns["EnrollmentNo_Authority"];
                this.columnRoleName_Authority = base.Columns["RoleName_Authority"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnResignationLeftID = new global::System.Data.DataColumn("ResignationLeftID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResignationLeftID);
                this.columnResignationRequestID = new global::System.Data.DataColumn("ResignationRequestID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResignationRequestID);
                this.columnResignationNo = new global::System.Data.DataColumn("ResignationNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResignationNo);
                this.columnApplicationDate = new global::System.Data.DataColumn("ApplicationDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationDate);
                this.columnReason = new global::System.Data.DataColumn("Reason", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReason);
                this.columnStaffLeft = new global::System.Data.DataColumn("StaffLeft", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffLeft);
                this.columnStaffLeftDate = new global::System.Data.DataColumn("StaffLeftDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffLeftDate);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnCreateBy = new global::System.Data.DataColumn("CreateBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateBy);
                this.columnModifyDate = new global::System.Data.DataColumn("ModifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyDate);
                this.columnModifyBy = new global::System.Data.DataColumn("ModifyBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyBy);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnTag1 = new global::System.Data.DataColumn("Tag1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag1);
                this.columnTag2 = new global::System.Data.DataColumn("Tag2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag2);
                this.columnTag3 = new global::System.Data.DataColumn("Tag3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag3);
                this.columnTag4 = new global::System.Data.DataColumn("Tag4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag4);
                this.columnTag5 = new global::System.Data.DataColumn("Tag5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag5);
                this.columnResignationTypeID = new global::System.Data.DataColumn("ResignationTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResignationTypeID);
                this.columnResignationType = new global::System.Data.DataColumn("ResignationType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResignationType);
                this.columnApplicationStatusID = new global::System.Data.DataColumn("ApplicationStatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationStatusID);
                this.columnApplicationStatus = new global::System.Data.DataColumn("ApplicationStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationStatus);
                this.columnStaffName = new global::System.Data.DataColumn("StaffName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffName);
                this.columnEnrollmentNo_Employee = new global::System.Data.DataColumn("EnrollmentNo_Employee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo_Employee);
                this.columnRoleName_Employee = new global::System.Data.DataColumn("RoleName_Employee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleName_Employee);
                this.columnAuthorityName = new global::System.Data.DataColumn("AuthorityName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthorityName);
                this.columnEnrollmentNo_Authority = new global::System.Data.DataColumn("EnrollmentNo_Authority", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo_Authority);
                this.columnRoleName_Authority = new global::System.Data.DataColumn("RoleName_Authority", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleName_Authority);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbl_HR_Resignation_LeftRow Newtbl_HR_Resignation_LeftRow() {
                return ((tbl_HR_Resignation_LeftRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tbl_HR_Resignation_LeftRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tbl_HR_Resignation_LeftRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.au != null)) {
                    this.au(this, new tbl_HR_Resignation_LeftRowChangeEvent(((tbl_HR_Resignation_LeftRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.av != null)) {
                    this.av(this, new tbl_HR_Resignation_LeftRowChangeEvent(((tbl_HR_Resignation_LeftRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.aw != null)) {
                    this.aw(this, new tbl_HR_Resignation_LeftRowChangeEvent(((tbl_HR_Resignation_LeftRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ax != null)) {
                    this.ax(this, new tbl_HR_Resignation_LeftRowChangeEvent(((tbl_HR_Resignation_LeftRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removetbl_HR_Resignation_LeftRow(tbl_HR_Resignation_LeftRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                StaffData ds = new StaffData();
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
                attribute2.FixedValue = "tbl_HR_Resignation_LeftDataTable";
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
        public partial class StaffBGD_tblDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnAdmissionID;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnRolename;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnSchoolyearboardID;
            
            private global::System.Data.DataColumn columnBoardclassID;
            
            private global::System.Data.DataColumn columnRoleID;
            
            private global::System.Data.DataColumn columnStaffRoleID;
            
            private global::System.Data.DataColumn columnFromdate;
            
            private global::System.Data.DataColumn columnTodate;
            
            private global::System.Data.DataColumn columnRoleUserID;
            
            private global::System.Data.DataColumn columnTag1;
            
            private global::System.Data.DataColumn columnTag2;
            
            private global::System.Data.DataColumn columnTag3;
            
            private global::System.Data.DataColumn columnTag4;
            
            private global::System.Data.DataColumn columnIsActive;
            
            private global::System.Data.DataColumn columnDivisionID;
            
            private global::System.Data.DataColumn columnDivisionName;
            
            private global::System.Data.DataColumn columnDvisionCpacity;
            
            private global::System.Data.DataColumn columnOccupied;
            
            private global::System.Data.DataColumn columnAllBoardclassID;
            
            private global::System.Data.DataColumn columnStaffBGDID;
            
            private global::System.Data.DataColumn columnMappedAdmissionID;
            
            private global::System.Data.DataColumn columnMappedBoardclassID;
            
            private global::System.Data.DataColumn columnMappedDivisionID;
            
            private global::System.Data.DataColumn columnMappedIsActive;
            
            private global::System.Data.DataColumn columnMappedTag1;
            
            private global::System.Data.DataColumn columnMappedTag2;
            
            private global::System.Data.DataColumn columnMappedTag3;
            
            private global::System.Data.DataColumn columnMappedTag4;
            
            private global::System.Data.DataColumn columnMappedFromdate;
            
            private global::System.Data.DataColumn columnMappedTodate;
            
            private global::System.Data.DataColumn columnName;
            
            private StaffBGD_tblRowChangeEventHandler ap;
            
            private StaffBGD_tblRowChangeEventHandler aq;
            
            private StaffBGD_tblRowChangeEventHandler ar;
            
            private StaffBGD_tblRowChangeEventHandler at;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StaffBGD_tblDataTable() {
                this.TableName = "StaffBGD_tbl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StaffBGD_tblDataTable(global::System.Data.DataTable table) {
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
            protected StaffBGD_tblDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionIDColumn {
                get {
                    return this.columnAdmissionID;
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
            public global::System.Data.DataColumn RolenameColumn {
                get {
                    return this.columnRolename;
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
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FathernameColumn {
                get {
                    return this.columnFathername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolyearboardIDColumn {
                get {
                    return this.columnSchoolyearboardID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardclassIDColumn {
                get {
                    return this.columnBoardclassID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoleIDColumn {
                get {
                    return this.columnRoleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffRoleIDColumn {
                get {
                    return this.columnStaffRoleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FromdateColumn {
                get {
                    return this.columnFromdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TodateColumn {
                get {
                    return this.columnTodate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoleUserIDColumn {
                get {
                    return this.columnRoleUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tag1Column {
                get {
                    return this.columnTag1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tag2Column {
                get {
                    return this.columnTag2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tag3Column {
                get {
                    return this.columnTag3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tag4Column {
                get {
                    return this.columnTag4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsActiveColumn {
                get {
                    return this.columnIsActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionIDColumn {
                get {
                    return this.columnDivisionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionNameColumn {
                get {
                    return this.columnDivisionName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DvisionCpacityColumn {
                get {
                    return this.columnDvisionCpacity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OccupiedColumn {
                get {
                    return this.columnOccupied;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllBoardclassIDColumn {
                get {
                    return this.columnAllBoardclassID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffBGDIDColumn {
                get {
                    return this.columnStaffBGDID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedAdmissionIDColumn {
                get {
                    return this.columnMappedAdmissionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedBoardclassIDColumn {
                get {
                    return this.columnMappedBoardclassID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedDivisionIDColumn {
                get {
                    return this.columnMappedDivisionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedIsActiveColumn {
                get {
                    return this.columnMappedIsActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedTag1Column {
                get {
                    return this.columnMappedTag1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedTag2Column {
                get {
                    return this.columnMappedTag2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedTag3Column {
                get {
                    return this.columnMappedTag3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedTag4Column {
                get {
                    return this.columnMappedTag4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedFromdateColumn {
                get {
                    return this.columnMappedFromdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedTodateColumn {
                get {
                    return this.columnMappedTodate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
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
            public StaffBGD_tblRow this[int index] {
                get {
                    return ((StaffBGD_tblRow)(this.Rows[index]));
                }
            }
            
            public event StaffBGD_tblRowChangeEventHandler StaffBGD_tblRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ap += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ap -= value;
                }
            }
            
            public event StaffBGD_tblRowChangeEventHandler StaffBGD_tblRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.aq += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.aq -= value;
                }
            }
            
            public event StaffBGD_tblRowChangeEventHandler StaffBGD_tblRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ar += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ar -= value;
                }
            }
            
            public event StaffBGD_tblRowChangeEventHandler StaffBGD_tblRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.at += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.at -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStaffBGD_tblRow(StaffBGD_tblRow row) {
                this.Rows.Add(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StaffBGD_tblRow : global::System.Data.DataRow {
            
            private StaffBGD_tblDataTable tableStaffBGD_tbl;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StaffBGD_tblRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStaffBGD_tbl = ((StaffBGD_tblDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdmissionID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.AdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionID\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.AdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Rolename {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.RolenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rolename\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.RolenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolyearboardID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.SchoolyearboardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearboardID\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.SchoolyearboardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardclassID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.BoardclassIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardclassID\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.BoardclassIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RoleID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.RoleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleID\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.RoleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StaffRoleID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.StaffRoleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffRoleID\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.StaffRoleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fromdate {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.FromdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fromdate\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.FromdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Todate {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.TodateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Todate\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.TodateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RoleUserID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.RoleUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleUserID\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.RoleUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag1 {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.Tag1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag1\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.Tag1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag2 {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.Tag2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag2\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.Tag2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag3 {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.Tag3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag3\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.Tag3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag4 {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.Tag4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag4\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.Tag4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsActive {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.IsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.IsActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DivisionID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.DivisionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DivisionID\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.DivisionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DivisionName {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.DivisionNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DivisionName\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.DivisionNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DvisionCpacity {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.DvisionCpacityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DvisionCpacity\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.DvisionCpacityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Occupied {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.OccupiedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Occupied\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.OccupiedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AllBoardclassID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.AllBoardclassIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllBoardclassID\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.AllBoardclassIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StaffBGDID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.StaffBGDIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffBGDID\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.StaffBGDIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedAdmissionID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.MappedAdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedAdmissionID\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.MappedAdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedBoardclassID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.MappedBoardclassIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedBoardclassID\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.MappedBoardclassIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedDivisionID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.MappedDivisionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedDivisionID\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.MappedDivisionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedIsActive {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.MappedIsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedIsActive\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.MappedIsActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedTag1 {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.MappedTag1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedTag1\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.MappedTag1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedTag2 {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.MappedTag2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedTag2\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.MappedTag2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedTag3 {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.MappedTag3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedTag3\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.MappedTag3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedTag4 {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.MappedTag4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedTag4\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.MappedTag4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedFromdate {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGD_tbl.MappedFromdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedFromdate\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGD_tbl.MappedFromdateColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StaffBGDSubject_tblRowChangeEvent : global::System.EventArgs {
            
            private StaffBGDSubject_tblRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StaffBGDSubject_tblRowChangeEvent(StaffBGDSubject_tblRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StaffBGDSubject_tblRow Row {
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
        public partial class HR_ResignationRequestRowChangeEvent : global::System.EventArgs {
            
            private HR_ResignationRequestRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HR_ResignationRequestRowChangeEvent(HR_ResignationRequestRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HR_ResignationRequestRow Row {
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
        public partial class HR_RoleNoticePeriodRowChangeEvent : global::System.EventArgs {
            
            private HR_RoleNoticePeriodRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HR_RoleNoticePeriodRowChangeEvent(HR_RoleNoticePeriodRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HR_RoleNoticePeriodRow Row {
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
        public partial class tbl_HR_Resignation_LeftRowChangeEvent : global::System.EventArgs {
            
            private tbl_HR_Resignation_LeftRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbl_HR_Resignation_LeftRowChangeEvent(tbl_HR_Resignation_LeftRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbl_HR_Resignation_LeftRow Row {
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
        public partial class StaffBGD_tblRowChangeEvent : global::System.EventArgs {
            
            private StaffBGD_tblRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StaffBGD_tblRowChangeEvent(StaffBGD_tblRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StaffBGD_tblRow Row {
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
