#pragma warning disable 1591

// The parts of the typed DataSet RptDataSet that none of its designer pieces holds: the DataSet
// class itself, the missing DataTable and row members, and the row-change events. Column
// names and types come from the pieces' row accessors and InitClass methods.

namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class RptDataSet : global::System.Data.DataSet {
        
        private tblStudentInquiryDataTable tabletblStudentInquiry;
        
        private tbllogindetailsDataTable tabletbllogindetails;
        
        private tblRoleUserDataTable tabletblRoleUser;
        
        private tblBoardclassdivisionDataTable tabletblBoardclassdivision;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RptDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected RptDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["tblStudentInquiry"] != null)) {
                    base.Tables.Add(new tblStudentInquiryDataTable(ds.Tables["tblStudentInquiry"]));
                }
                if ((ds.Tables["tbllogindetails"] != null)) {
                    base.Tables.Add(new tbllogindetailsDataTable(ds.Tables["tbllogindetails"]));
                }
                if ((ds.Tables["tblRoleUser"] != null)) {
                    base.Tables.Add(new tblRoleUserDataTable(ds.Tables["tblRoleUser"]));
                }
                if ((ds.Tables["tblBoardclassdivision"] != null)) {
                    base.Tables.Add(new tblBoardclassdivisionDataTable(ds.Tables["tblBoardclassdivision"]));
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
        public tblStudentInquiryDataTable tblStudentInquiry {
            get {
                return this.tabletblStudentInquiry;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tbllogindetailsDataTable tbllogindetails {
            get {
                return this.tabletbllogindetails;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblRoleUserDataTable tblRoleUser {
            get {
                return this.tabletblRoleUser;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblBoardclassdivisionDataTable tblBoardclassdivision {
            get {
                return this.tabletblBoardclassdivision;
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
            RptDataSet cln = ((RptDataSet)(base.Clone()));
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
                if ((ds.Tables["tblStudentInquiry"] != null)) {
                    base.Tables.Add(new tblStudentInquiryDataTable(ds.Tables["tblStudentInquiry"]));
                }
                if ((ds.Tables["tbllogindetails"] != null)) {
                    base.Tables.Add(new tbllogindetailsDataTable(ds.Tables["tbllogindetails"]));
                }
                if ((ds.Tables["tblRoleUser"] != null)) {
                    base.Tables.Add(new tblRoleUserDataTable(ds.Tables["tblRoleUser"]));
                }
                if ((ds.Tables["tblBoardclassdivision"] != null)) {
                    base.Tables.Add(new tblBoardclassdivisionDataTable(ds.Tables["tblBoardclassdivision"]));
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
            this.tabletblStudentInquiry = ((tblStudentInquiryDataTable)(base.Tables["tblStudentInquiry"]));
            if ((initTable == true)) {
                if ((this.tabletblStudentInquiry != null)) {
                    this.tabletblStudentInquiry.InitVars();
                }
            }
            this.tabletbllogindetails = ((tbllogindetailsDataTable)(base.Tables["tbllogindetails"]));
            if ((initTable == true)) {
                if ((this.tabletbllogindetails != null)) {
                    this.tabletbllogindetails.InitVars();
                }
            }
            this.tabletblRoleUser = ((tblRoleUserDataTable)(base.Tables["tblRoleUser"]));
            if ((initTable == true)) {
                if ((this.tabletblRoleUser != null)) {
                    this.tabletblRoleUser.InitVars();
                }
            }
            this.tabletblBoardclassdivision = ((tblBoardclassdivisionDataTable)(base.Tables["tblBoardclassdivision"]));
            if ((initTable == true)) {
                if ((this.tabletblBoardclassdivision != null)) {
                    this.tabletblBoardclassdivision.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "RptDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/RptDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabletblStudentInquiry = new tblStudentInquiryDataTable();
            base.Tables.Add(this.tabletblStudentInquiry);
            this.tabletbllogindetails = new tbllogindetailsDataTable();
            base.Tables.Add(this.tabletbllogindetails);
            this.tabletblRoleUser = new tblRoleUserDataTable();
            base.Tables.Add(this.tabletblRoleUser);
            this.tabletblBoardclassdivision = new tblBoardclassdivisionDataTable();
            base.Tables.Add(this.tabletblBoardclassdivision);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblStudentInquiry() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetbllogindetails() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblRoleUser() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblBoardclassdivision() {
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
            RptDataSet ds = new RptDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblStudentInquiryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                RptDataSet ds = new RptDataSet();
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
                attribute2.FixedValue = "tblStudentInquiryDataTable";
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
        public partial class tbllogindetailsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnRoleuserID;
            
            private global::System.Data.DataColumn columnRoleID;
            
            private global::System.Data.DataColumn columnRolename;
            
            private global::System.Data.DataColumn columnActive;
            
            private global::System.Data.DataColumn columnUserID;
            
            private global::System.Data.DataColumn columnUsername;
            
            private global::System.Data.DataColumn columnPassword;
            
            private global::System.Data.DataColumn columnIsActive_;
            
            private global::System.Data.DataColumn columnRoleFixed_;
            
            private global::System.Data.DataColumn columnUserFixed_;
            
            private global::System.Data.DataColumn columnFUsername;
            
            private global::System.Data.DataColumn columnFPassword;
            
            private global::System.Data.DataColumn columnMUsername;
            
            private global::System.Data.DataColumn columnMPassword;
            
            private global::System.Data.DataColumn columnGUsername;
            
            private global::System.Data.DataColumn columnGPassword;
            
            private global::System.Data.DataColumn columnTUsername;
            
            private global::System.Data.DataColumn columnTPassword;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnMothername;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbllogindetailsDataTable() {
                this.TableName = "tbllogindetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbllogindetailsDataTable(global::System.Data.DataTable table) {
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
            protected tbllogindetailsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoleuserIDColumn {
                get {
                    return this.columnRoleuserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoleIDColumn {
                get {
                    return this.columnRoleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RolenameColumn {
                get {
                    return this.columnRolename;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActiveColumn {
                get {
                    return this.columnActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserIDColumn {
                get {
                    return this.columnUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UsernameColumn {
                get {
                    return this.columnUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PasswordColumn {
                get {
                    return this.columnPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsActive_Column {
                get {
                    return this.columnIsActive_;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoleFixed_Column {
                get {
                    return this.columnRoleFixed_;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserFixed_Column {
                get {
                    return this.columnUserFixed_;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FUsernameColumn {
                get {
                    return this.columnFUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FPasswordColumn {
                get {
                    return this.columnFPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MUsernameColumn {
                get {
                    return this.columnMUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MPasswordColumn {
                get {
                    return this.columnMPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GUsernameColumn {
                get {
                    return this.columnGUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPasswordColumn {
                get {
                    return this.columnGPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TUsernameColumn {
                get {
                    return this.columnTUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TPasswordColumn {
                get {
                    return this.columnTPassword;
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
            public global::System.Data.DataColumn ClassnameColumn {
                get {
                    return this.columnClassname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardnameColumn {
                get {
                    return this.columnBoardname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionnameColumn {
                get {
                    return this.columnDivisionname;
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
            public tbllogindetailsRow this[int index] {
                get {
                    return ((tbllogindetailsRow)(this.Rows[index]));
                }
            }
            
            public event tbllogindetailsRowChangeEventHandler tbllogindetailsRowChanging;
            
            public event tbllogindetailsRowChangeEventHandler tbllogindetailsRowChanged;
            
            public event tbllogindetailsRowChangeEventHandler tbllogindetailsRowDeleting;
            
            public event tbllogindetailsRowChangeEventHandler tbllogindetailsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtbllogindetailsRow(tbllogindetailsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tbllogindetailsDataTable cln = ((tbllogindetailsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tbllogindetailsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRoleuserID = base.Columns["RoleuserID"];
                this.columnRoleID = base.Columns["RoleID"];
                this.columnRolename = base.Columns["Rolename"];
                this.columnActive = base.Columns["Active"];
                this.columnUserID = base.Columns["UserID"];
                this.columnUsername = base.Columns["Username"];
                this.columnPassword = base.Columns["Password"];
                this.columnIsActive_ = base.Columns["IsActive "];
                this.columnRoleFixed_ = base.Columns["RoleFixed "];
                this.columnUserFixed_ = base.Columns["UserFixed "];
                this.columnFUsername = base.Columns["FUsername"];
                this.columnFPassword = base.Columns["FPassword"];
                this.columnMUsername = base.Columns["MUsername"];
                this.columnMPassword = base.Columns["MPassword"];
                this.columnGUsername = base.Columns["GUsername"];
                this.columnGPassword = base.Columns["GPassword"];
                this.columnTUsername = base.Columns["TUsername"];
                this.columnTPassword = base.Columns["TPassword"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnMothername = base.Columns["Mothername"];
                this.columnClassname = base.Columns["Classname"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnDivisionname = base.Columns["Divisionname"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRoleuserID = new global::System.Data.DataColumn("RoleuserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleuserID);
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
                this.columnRolename = new global::System.Data.DataColumn("Rolename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRolename);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnPassword = new global::System.Data.DataColumn("Password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassword);
                this.columnIsActive_ = new global::System.Data.DataColumn("IsActive ", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive_);
                this.columnRoleFixed_ = new global::System.Data.DataColumn("RoleFixed ", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleFixed_);
                this.columnUserFixed_ = new global::System.Data.DataColumn("UserFixed ", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserFixed_);
                this.columnFUsername = new global::System.Data.DataColumn("FUsername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFUsername);
                this.columnFPassword = new global::System.Data.DataColumn("FPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFPassword);
                this.columnMUsername = new global::System.Data.DataColumn("MUsername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMUsername);
                this.columnMPassword = new global::System.Data.DataColumn("MPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMPassword);
                this.columnGUsername = new global::System.Data.DataColumn("GUsername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGUsername);
                this.columnGPassword = new global::System.Data.DataColumn("GPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPassword);
                this.columnTUsername = new global::System.Data.DataColumn("TUsername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTUsername);
                this.columnTPassword = new global::System.Data.DataColumn("TPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTPassword);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnMothername = new global::System.Data.DataColumn("Mothername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMothername);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionname);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbllogindetailsRow NewtbllogindetailsRow() {
                return ((tbllogindetailsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tbllogindetailsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tbllogindetailsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tbllogindetailsRowChanging != null)) {
                    this.tbllogindetailsRowChanging(this, new tbllogindetailsRowChangeEvent(((tbllogindetailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tbllogindetailsRowChanged != null)) {
                    this.tbllogindetailsRowChanged(this, new tbllogindetailsRowChangeEvent(((tbllogindetailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tbllogindetailsRowDeleting != null)) {
                    this.tbllogindetailsRowDeleting(this, new tbllogindetailsRowChangeEvent(((tbllogindetailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tbllogindetailsRowDeleted != null)) {
                    this.tbllogindetailsRowDeleted(this, new tbllogindetailsRowChangeEvent(((tbllogindetailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetbllogindetailsRow(tbllogindetailsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                RptDataSet ds = new RptDataSet();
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
                attribute2.FixedValue = "tbllogindetailsDataTable";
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
        public partial class tblRoleUserDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnRoleuserID;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnMothername;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnTPassword;
            
            private global::System.Data.DataColumn columnTUsername;
            
            private global::System.Data.DataColumn columnGPassword;
            
            private global::System.Data.DataColumn columnGUsername;
            
            private global::System.Data.DataColumn columnMPassword;
            
            private global::System.Data.DataColumn columnMUsername;
            
            private global::System.Data.DataColumn columnFPassword;
            
            private global::System.Data.DataColumn columnFUsername;
            
            private global::System.Data.DataColumn columnUserFixed_;
            
            private global::System.Data.DataColumn columnRoleFixed_;
            
            private global::System.Data.DataColumn columnIsActive_;
            
            private global::System.Data.DataColumn columnPassword;
            
            private global::System.Data.DataColumn columnUsername;
            
            private global::System.Data.DataColumn columnUserID;
            
            private global::System.Data.DataColumn columnActive;
            
            private global::System.Data.DataColumn columnRolename;
            
            private global::System.Data.DataColumn columnRoleID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRoleUserDataTable() {
                this.TableName = "tblRoleUser";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblRoleUserDataTable(global::System.Data.DataTable table) {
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
            protected tblRoleUserDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoleuserIDColumn {
                get {
                    return this.columnRoleuserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionnameColumn {
                get {
                    return this.columnDivisionname;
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
            public global::System.Data.DataColumn MothernameColumn {
                get {
                    return this.columnMothername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FathernameColumn {
                get {
                    return this.columnFathername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastnameColumn {
                get {
                    return this.columnLastname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirstnameColumn {
                get {
                    return this.columnFirstname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TPasswordColumn {
                get {
                    return this.columnTPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TUsernameColumn {
                get {
                    return this.columnTUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPasswordColumn {
                get {
                    return this.columnGPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GUsernameColumn {
                get {
                    return this.columnGUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MPasswordColumn {
                get {
                    return this.columnMPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MUsernameColumn {
                get {
                    return this.columnMUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FPasswordColumn {
                get {
                    return this.columnFPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FUsernameColumn {
                get {
                    return this.columnFUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserFixed_Column {
                get {
                    return this.columnUserFixed_;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoleFixed_Column {
                get {
                    return this.columnRoleFixed_;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsActive_Column {
                get {
                    return this.columnIsActive_;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PasswordColumn {
                get {
                    return this.columnPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UsernameColumn {
                get {
                    return this.columnUsername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserIDColumn {
                get {
                    return this.columnUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActiveColumn {
                get {
                    return this.columnActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RolenameColumn {
                get {
                    return this.columnRolename;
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
            public tblRoleUserRow this[int index] {
                get {
                    return ((tblRoleUserRow)(this.Rows[index]));
                }
            }
            
            public event tblRoleUserRowChangeEventHandler tblRoleUserRowChanging;
            
            public event tblRoleUserRowChangeEventHandler tblRoleUserRowChanged;
            
            public event tblRoleUserRowChangeEventHandler tblRoleUserRowDeleting;
            
            public event tblRoleUserRowChangeEventHandler tblRoleUserRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblRoleUserRow(tblRoleUserRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblRoleUserDataTable cln = ((tblRoleUserDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblRoleUserDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRoleuserID = base.Columns["RoleuserID"];
                this.columnDivisionname = base.Columns["Divisionname"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnMothername = base.Columns["Mothername"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnTPassword = base.Columns["TPassword"];
                this.columnTUsername = base.Columns["TUsername"];
                this.columnGPassword = base.Columns["GPassword"];
                this.columnGUsername = base.Columns["GUsername"];
                this.columnMPassword = base.Columns["MPassword"];
                this.columnMUsername = base.Columns["MUsername"];
                this.columnFPassword = base.Columns["FPassword"];
                this.columnFUsername = base.Columns["FUsername"];
                this.columnUserFixed_ = base.Columns["UserFixed "];
                this.columnRoleFixed_ = base.Columns["RoleFixed "];
                this.columnIsActive_ = base.Columns["IsActive "];
                this.columnPassword = base.Columns["Password"];
                this.columnUsername = base.Columns["Username"];
                this.columnUserID = base.Columns["UserID"];
                this.columnActive = base.Columns["Active"];
                this.columnRolename = base.Columns["Rolename"];
                this.columnRoleID = base.Columns["RoleID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRoleuserID = new global::System.Data.DataColumn("RoleuserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleuserID);
                this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionname);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnMothername = new global::System.Data.DataColumn("Mothername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMothername);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnTPassword = new global::System.Data.DataColumn("TPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTPassword);
                this.columnTUsername = new global::System.Data.DataColumn("TUsername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTUsername);
                this.columnGPassword = new global::System.Data.DataColumn("GPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPassword);
                this.columnGUsername = new global::System.Data.DataColumn("GUsername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGUsername);
                this.columnMPassword = new global::System.Data.DataColumn("MPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMPassword);
                this.columnMUsername = new global::System.Data.DataColumn("MUsername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMUsername);
                this.columnFPassword = new global::System.Data.DataColumn("FPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFPassword);
                this.columnFUsername = new global::System.Data.DataColumn("FUsername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFUsername);
                this.columnUserFixed_ = new global::System.Data.DataColumn("UserFixed ", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserFixed_);
                this.columnRoleFixed_ = new global::System.Data.DataColumn("RoleFixed ", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleFixed_);
                this.columnIsActive_ = new global::System.Data.DataColumn("IsActive ", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive_);
                this.columnPassword = new global::System.Data.DataColumn("Password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassword);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
                this.columnRolename = new global::System.Data.DataColumn("Rolename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRolename);
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRoleUserRow NewtblRoleUserRow() {
                return ((tblRoleUserRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblRoleUserRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblRoleUserRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblRoleUserRowChanging != null)) {
                    this.tblRoleUserRowChanging(this, new tblRoleUserRowChangeEvent(((tblRoleUserRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblRoleUserRowChanged != null)) {
                    this.tblRoleUserRowChanged(this, new tblRoleUserRowChangeEvent(((tblRoleUserRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblRoleUserRowDeleting != null)) {
                    this.tblRoleUserRowDeleting(this, new tblRoleUserRowChangeEvent(((tblRoleUserRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblRoleUserRowDeleted != null)) {
                    this.tblRoleUserRowDeleted(this, new tblRoleUserRowChangeEvent(((tblRoleUserRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblRoleUserRow(tblRoleUserRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                RptDataSet ds = new RptDataSet();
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
                attribute2.FixedValue = "tblRoleUserDataTable";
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
        public partial class tblBoardclassdivisionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBoardclassdivisionDataTable() {
                this.TableName = "tblBoardclassdivision";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBoardclassdivisionDataTable(global::System.Data.DataTable table) {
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
            protected tblBoardclassdivisionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBoardclassdivisionRow this[int index] {
                get {
                    return ((tblBoardclassdivisionRow)(this.Rows[index]));
                }
            }
            
            public event tblBoardclassdivisionRowChangeEventHandler tblBoardclassdivisionRowChanging;
            
            public event tblBoardclassdivisionRowChangeEventHandler tblBoardclassdivisionRowChanged;
            
            public event tblBoardclassdivisionRowChangeEventHandler tblBoardclassdivisionRowDeleting;
            
            public event tblBoardclassdivisionRowChangeEventHandler tblBoardclassdivisionRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblBoardclassdivisionRow(tblBoardclassdivisionRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblBoardclassdivisionDataTable cln = ((tblBoardclassdivisionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblBoardclassdivisionDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBoardclassdivisionRow NewtblBoardclassdivisionRow() {
                return ((tblBoardclassdivisionRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblBoardclassdivisionRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblBoardclassdivisionRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblBoardclassdivisionRowChanging != null)) {
                    this.tblBoardclassdivisionRowChanging(this, new tblBoardclassdivisionRowChangeEvent(((tblBoardclassdivisionRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblBoardclassdivisionRowChanged != null)) {
                    this.tblBoardclassdivisionRowChanged(this, new tblBoardclassdivisionRowChangeEvent(((tblBoardclassdivisionRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblBoardclassdivisionRowDeleting != null)) {
                    this.tblBoardclassdivisionRowDeleting(this, new tblBoardclassdivisionRowChangeEvent(((tblBoardclassdivisionRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblBoardclassdivisionRowDeleted != null)) {
                    this.tblBoardclassdivisionRowDeleted(this, new tblBoardclassdivisionRowChangeEvent(((tblBoardclassdivisionRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblBoardclassdivisionRow(tblBoardclassdivisionRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                RptDataSet ds = new RptDataSet();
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
                attribute2.FixedValue = "tblBoardclassdivisionDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblStudentInquiryRow : global::System.Data.DataRow {
            
            private tblStudentInquiryDataTable tabletblStudentInquiry;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentInquiryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblStudentInquiry = ((tblStudentInquiryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InquiryID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.InquiryIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InquiryID\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.InquiryIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolyearID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.SchoolyearIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearID\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.SchoolyearIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InquiryNo {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.InquiryNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InquiryNo\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.InquiryNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Referencenumber {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.ReferencenumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Referencenumber\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.ReferencenumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mothername {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.MothernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mothername\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.MothernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime Dateofbirth {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblStudentInquiry.DateofbirthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dateofbirth\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.DateofbirthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.AddressColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblBoardclassdivisionRow : global::System.Data.DataRow {
            
            private tblBoardclassdivisionDataTable tabletblBoardclassdivision;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBoardclassdivisionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBoardclassdivision = ((tblBoardclassdivisionDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
