#pragma warning disable 1591

// The parts of the typed DataSet PDCData that none of its designer pieces holds: the DataSet
// class itself, the missing DataTable and row members, and the row-change events. Column
// names and types come from the pieces' row accessors and InitClass methods.

namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PDCData : global::System.Data.DataSet {
        
        private PDCNoteListDataTable tablePDCNoteList;
        
        private PDCListDataTable tablePDCList;
        
        private PDCListtblDataTable tablePDCListtbl;
        
        private PaidpendingpdcDataTable tablePaidpendingpdc;
        
        private PDCNoteWithMICRDataTable tablePDCNoteWithMICR;
        
        private PDCNoteListtblDataTable tablePDCNoteListtbl;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PDCData() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected PDCData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["PDCNoteList"] != null)) {
                    base.Tables.Add(new PDCNoteListDataTable(ds.Tables["PDCNoteList"]));
                }
                if ((ds.Tables["PDCList"] != null)) {
                    base.Tables.Add(new PDCListDataTable(ds.Tables["PDCList"]));
                }
                if ((ds.Tables["PDCListtbl"] != null)) {
                    base.Tables.Add(new PDCListtblDataTable(ds.Tables["PDCListtbl"]));
                }
                if ((ds.Tables["Paidpendingpdc"] != null)) {
                    base.Tables.Add(new PaidpendingpdcDataTable(ds.Tables["Paidpendingpdc"]));
                }
                if ((ds.Tables["PDCNoteWithMICR"] != null)) {
                    base.Tables.Add(new PDCNoteWithMICRDataTable(ds.Tables["PDCNoteWithMICR"]));
                }
                if ((ds.Tables["PDCNoteListtbl"] != null)) {
                    base.Tables.Add(new PDCNoteListtblDataTable(ds.Tables["PDCNoteListtbl"]));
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
        public PDCNoteListDataTable PDCNoteList {
            get {
                return this.tablePDCNoteList;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PDCListDataTable PDCList {
            get {
                return this.tablePDCList;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PDCListtblDataTable PDCListtbl {
            get {
                return this.tablePDCListtbl;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PaidpendingpdcDataTable Paidpendingpdc {
            get {
                return this.tablePaidpendingpdc;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PDCNoteWithMICRDataTable PDCNoteWithMICR {
            get {
                return this.tablePDCNoteWithMICR;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PDCNoteListtblDataTable PDCNoteListtbl {
            get {
                return this.tablePDCNoteListtbl;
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
            PDCData cln = ((PDCData)(base.Clone()));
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
                if ((ds.Tables["PDCNoteList"] != null)) {
                    base.Tables.Add(new PDCNoteListDataTable(ds.Tables["PDCNoteList"]));
                }
                if ((ds.Tables["PDCList"] != null)) {
                    base.Tables.Add(new PDCListDataTable(ds.Tables["PDCList"]));
                }
                if ((ds.Tables["PDCListtbl"] != null)) {
                    base.Tables.Add(new PDCListtblDataTable(ds.Tables["PDCListtbl"]));
                }
                if ((ds.Tables["Paidpendingpdc"] != null)) {
                    base.Tables.Add(new PaidpendingpdcDataTable(ds.Tables["Paidpendingpdc"]));
                }
                if ((ds.Tables["PDCNoteWithMICR"] != null)) {
                    base.Tables.Add(new PDCNoteWithMICRDataTable(ds.Tables["PDCNoteWithMICR"]));
                }
                if ((ds.Tables["PDCNoteListtbl"] != null)) {
                    base.Tables.Add(new PDCNoteListtblDataTable(ds.Tables["PDCNoteListtbl"]));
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
            this.tablePDCNoteList = ((PDCNoteListDataTable)(base.Tables["PDCNoteList"]));
            if ((initTable == true)) {
                if ((this.tablePDCNoteList != null)) {
                    this.tablePDCNoteList.InitVars();
                }
            }
            this.tablePDCList = ((PDCListDataTable)(base.Tables["PDCList"]));
            if ((initTable == true)) {
                if ((this.tablePDCList != null)) {
                    this.tablePDCList.InitVars();
                }
            }
            this.tablePDCListtbl = ((PDCListtblDataTable)(base.Tables["PDCListtbl"]));
            if ((initTable == true)) {
                if ((this.tablePDCListtbl != null)) {
                    this.tablePDCListtbl.InitVars();
                }
            }
            this.tablePaidpendingpdc = ((PaidpendingpdcDataTable)(base.Tables["Paidpendingpdc"]));
            if ((initTable == true)) {
                if ((this.tablePaidpendingpdc != null)) {
                    this.tablePaidpendingpdc.InitVars();
                }
            }
            this.tablePDCNoteWithMICR = ((PDCNoteWithMICRDataTable)(base.Tables["PDCNoteWithMICR"]));
            if ((initTable == true)) {
                if ((this.tablePDCNoteWithMICR != null)) {
                    this.tablePDCNoteWithMICR.InitVars();
                }
            }
            this.tablePDCNoteListtbl = ((PDCNoteListtblDataTable)(base.Tables["PDCNoteListtbl"]));
            if ((initTable == true)) {
                if ((this.tablePDCNoteListtbl != null)) {
                    this.tablePDCNoteListtbl.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "PDCData";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/PDCData.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablePDCNoteList = new PDCNoteListDataTable();
            base.Tables.Add(this.tablePDCNoteList);
            this.tablePDCList = new PDCListDataTable();
            base.Tables.Add(this.tablePDCList);
            this.tablePDCListtbl = new PDCListtblDataTable();
            base.Tables.Add(this.tablePDCListtbl);
            this.tablePaidpendingpdc = new PaidpendingpdcDataTable();
            base.Tables.Add(this.tablePaidpendingpdc);
            this.tablePDCNoteWithMICR = new PDCNoteWithMICRDataTable();
            base.Tables.Add(this.tablePDCNoteWithMICR);
            this.tablePDCNoteListtbl = new PDCNoteListtblDataTable();
            base.Tables.Add(this.tablePDCNoteListtbl);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePDCNoteList() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePDCList() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePDCListtbl() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePaidpendingpdc() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePDCNoteWithMICR() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePDCNoteListtbl() {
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
            PDCData ds = new PDCData();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void PDCNoteListRowChangeEventHandler(object sender, PDCNoteListRowChangeEvent e);
        
        public delegate void PDCListRowChangeEventHandler(object sender, PDCListRowChangeEvent e);
        
        public delegate void PDCListtblRowChangeEventHandler(object sender, PDCListtblRowChangeEvent e);
        
        public delegate void PaidpendingpdcRowChangeEventHandler(object sender, PaidpendingpdcRowChangeEvent e);
        
        public delegate void PDCNoteWithMICRRowChangeEventHandler(object sender, PDCNoteWithMICRRowChangeEvent e);
        
        public delegate void PDCNoteListtblRowChangeEventHandler(object sender, PDCNoteListtblRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PDCNoteListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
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
            
            private global::System.Data.DataColumn _columnApp_EnrNo;
            
            private global::System.Data.DataColumn columnUsername;
            
            private PDCNoteListRowChangeEventHandler bg;
            
            private PDCNoteListRowChangeEventHandler bh;
            
            private PDCNoteListRowChangeEventHandler bi;
            
            private PDCNoteListRowChangeEventHandler bj;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCNoteListDataTable() {
                this.TableName = "PDCNoteList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PDCNoteListDataTable(global::System.Data.DataTable table) {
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
            protected PDCNoteListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCNoteListRow this[int index] {
                get {
                    return ((PDCNoteListRow)(this.Rows[index]));
                }
            }
            
            public event PDCNoteListRowChangeEventHandler PDCNoteListRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bg += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bg -= value;
                }
            }
            
            public event PDCNoteListRowChangeEventHandler PDCNoteListRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bh += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bh -= value;
                }
            }
            
            public event PDCNoteListRowChangeEventHandler PDCNoteListRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bi += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bi -= value;
                }
            }
            
            public event PDCNoteListRowChangeEventHandler PDCNoteListRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bj += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bj -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPDCNoteListRow(PDCNoteListRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PDCNoteListDataTable cln = ((PDCNoteListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PDCNoteListDataTable();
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
                this._columnApp_EnrNo = base.Columns["App/EnrNo"];
                this.columnUsername = base.Columns["Username"];
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PDCListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPDCReceiptnumber = new global::System.Data.DataColumn("PDCReceiptnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCReceiptnumber);
                this.columnPDCReceiptID = new global::System.Data.DataColumn("PDCReceiptID", typeof(int), null, global::System.Data.MappingType.Element);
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
                this.columnPDCReceiptdetailID = new global::System.Data.DataColumn("PDCReceiptdetailID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCReceiptdetailID);
                this.columnPDCInstrumentnumber = new global::System.Data.DataColumn("PDCInstrumentnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCInstrumentnumber);
                this.columnPDCInstrumentdate = new global::System.Data.DataColumn("PDCInstrumentdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCInstrumentdate);
                this.columnPDCBankname = new global::System.Data.DataColumn("PDCBankname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCBankname);
                this.columnPDCamount = new global::System.Data.DataColumn("PDCamount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCamount);
                this.columnPDCActamount = new global::System.Data.DataColumn("PDCActamount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCActamount);
                this.columnPDCStatusID = new global::System.Data.DataColumn("PDCStatusID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCStatusID);
                this.columnPDCAmtutilise = new global::System.Data.DataColumn("PDCAmtutilise", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCAmtutilise);
                this.columnPDCfor = new global::System.Data.DataColumn("PDCfor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCfor);
                this.columnPDCNoteRemark = new global::System.Data.DataColumn("PDCNoteRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCNoteRemark);
                this.columnPDCStatus = new global::System.Data.DataColumn("PDCStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCStatus);
                this._columnApp_EnrNo = new global::System.Data.DataColumn("App/EnrNo", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnApp_EnrNo.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnApp_EnrNo");
                this._columnApp_EnrNo.ExtendedProperties.Add("Generator_UserColumnName", "App/EnrNo");
                base.Columns.Add(this._columnApp_EnrNo);
                this.columnUsename = new global::System.Data.DataColumn("Usename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsename);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCListRow NewPDCListRow() {
                return ((PDCListRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PDCListRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PDCListRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PDCListRowChanging != null)) {
                    this.PDCListRowChanging(this, new PDCListRowChangeEvent(((PDCListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PDCListRowChanged != null)) {
                    this.PDCListRowChanged(this, new PDCListRowChangeEvent(((PDCListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PDCListRowDeleting != null)) {
                    this.PDCListRowDeleting(this, new PDCListRowChangeEvent(((PDCListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PDCListRowDeleted != null)) {
                    this.PDCListRowDeleted(this, new PDCListRowChangeEvent(((PDCListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePDCListRow(PDCListRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PDCData ds = new PDCData();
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
                attribute2.FixedValue = "PDCListDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PDCListtblDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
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
                this.columnPDCReceiptdetailID = new global::System.Data.DataColumn("PDCReceiptdetailID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCReceiptdetailID);
                this.columnPDCInstrumentnumber = new global::System.Data.DataColumn("PDCInstrumentnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCInstrumentnumber);
                this.columnPDCInstrumentdate = new global::System.Data.DataColumn("PDCInstrumentdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCInstrumentdate);
                this.columnPDCBankname = new global::System.Data.DataColumn("PDCBankname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCBankname);
                this.columnPDCamount = new global::System.Data.DataColumn("PDCamount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCamount);
                this.columnPDCActamount = new global::System.Data.DataColumn("PDCActamount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCActamount);
                this.columnPDCStatusID = new global::System.Data.DataColumn("PDCStatusID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCStatusID);
                this.columnPDCAmtutilise = new global::System.Data.DataColumn("PDCAmtutilise", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCAmtutilise);
                this.columnPDCfor = new global::System.Data.DataColumn("PDCfor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCfor);
                this.columnPDCNoteRemark = new global::System.Data.DataColumn("PDCNoteRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCNoteRemark);
                this.columnPDCStatus = new global::System.Data.DataColumn("PDCStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCStatus);
                this._columnApp_EnrNo = new global::System.Data.DataColumn("App/EnrNo", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnApp_EnrNo.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnApp_EnrNo");
                this._columnApp_EnrNo.ExtendedProperties.Add("Generator_UserColumnName", "App/EnrNo");
                base.Columns.Add(this._columnApp_EnrNo);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnmodifiedby = new global::System.Data.DataColumn("modifiedby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodifiedby);
                this.columnFeereceiptID = new global::System.Data.DataColumn("FeereceiptID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFeereceiptID);
                this.columnReceiptnumber = new global::System.Data.DataColumn("Receiptnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceiptnumber);
                this.columnReceiptdate = new global::System.Data.DataColumn("Receiptdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceiptdate);
                this.columnInstrumentclearancedate = new global::System.Data.DataColumn("Instrumentclearancedate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstrumentclearancedate);
                this.columnPDCValid = new global::System.Data.DataColumn("PDCValid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCValid);
                this.columnNonAdjustmentReason = new global::System.Data.DataColumn("NonAdjustmentReason", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNonAdjustmentReason);
                this.columnMICR_Code = new global::System.Data.DataColumn("MICR_Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMICR_Code);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCListtblRow NewPDCListtblRow() {
                return ((PDCListtblRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PDCListtblRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PDCListtblRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PDCListtblRowChanging != null)) {
                    this.PDCListtblRowChanging(this, new PDCListtblRowChangeEvent(((PDCListtblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PDCListtblRowChanged != null)) {
                    this.PDCListtblRowChanged(this, new PDCListtblRowChangeEvent(((PDCListtblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PDCListtblRowDeleting != null)) {
                    this.PDCListtblRowDeleting(this, new PDCListtblRowChangeEvent(((PDCListtblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PDCListtblRowDeleted != null)) {
                    this.PDCListtblRowDeleted(this, new PDCListtblRowChangeEvent(((PDCListtblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePDCListtblRow(PDCListtblRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PDCData ds = new PDCData();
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
                attribute2.FixedValue = "PDCListtblDataTable";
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
        public partial class PaidpendingpdcDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPDCReceiptnumber;
            
            private global::System.Data.DataColumn columnPDCReceiptdate;
            
            private global::System.Data.DataColumn columnPDCCancelledentry;
            
            private global::System.Data.DataColumn columnPDCReferenceNo;
            
            private global::System.Data.DataColumn columnPDCInstrumentnumber;
            
            private global::System.Data.DataColumn columnPDCInstrumentdate;
            
            private global::System.Data.DataColumn columnPDCBankname;
            
            private global::System.Data.DataColumn columnPDCStatus;
            
            private global::System.Data.DataColumn columnPDCamount;
            
            private global::System.Data.DataColumn columnPDCActamoun;
            
            private global::System.Data.DataColumn columnPDCfor;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            private global::System.Data.DataColumn columnAdmissionstatus;
            
            private global::System.Data.DataColumn columnStudentname;
            
            private global::System.Data.DataColumn _columnApp_EnrNo;
            
            private global::System.Data.DataColumn columnFees;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaidpendingpdcDataTable() {
                this.TableName = "Paidpendingpdc";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PaidpendingpdcDataTable(global::System.Data.DataTable table) {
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
            protected PaidpendingpdcDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn PDCReceiptdateColumn {
                get {
                    return this.columnPDCReceiptdate;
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
            public global::System.Data.DataColumn PDCStatusColumn {
                get {
                    return this.columnPDCStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCamountColumn {
                get {
                    return this.columnPDCamount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCActamounColumn {
                get {
                    return this.columnPDCActamoun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCforColumn {
                get {
                    return this.columnPDCfor;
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
            public global::System.Data.DataColumn _App_EnrNoColumn {
                get {
                    return this._columnApp_EnrNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FeesColumn {
                get {
                    return this.columnFees;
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
            public PaidpendingpdcRow this[int index] {
                get {
                    return ((PaidpendingpdcRow)(this.Rows[index]));
                }
            }
            
            public event PaidpendingpdcRowChangeEventHandler PaidpendingpdcRowChanging;
            
            public event PaidpendingpdcRowChangeEventHandler PaidpendingpdcRowChanged;
            
            public event PaidpendingpdcRowChangeEventHandler PaidpendingpdcRowDeleting;
            
            public event PaidpendingpdcRowChangeEventHandler PaidpendingpdcRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPaidpendingpdcRow(PaidpendingpdcRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PaidpendingpdcDataTable cln = ((PaidpendingpdcDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PaidpendingpdcDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPDCReceiptnumber = base.Columns["PDCReceiptnumber"];
                this.columnPDCReceiptdate = base.Columns["PDCReceiptdate"];
                this.columnPDCCancelledentry = base.Columns["PDCCancelledentry"];
                this.columnPDCReferenceNo = base.Columns["PDCReferenceNo"];
                this.columnPDCInstrumentnumber = base.Columns["PDCInstrumentnumber"];
                this.columnPDCInstrumentdate = base.Columns["PDCInstrumentdate"];
                this.columnPDCBankname = base.Columns["PDCBankname"];
                this.columnPDCStatus = base.Columns["PDCStatus"];
                this.columnPDCamount = base.Columns["PDCamount"];
                this.columnPDCActamoun = base.Columns["PDCActamoun"];
                this.columnPDCfor = base.Columns["PDCfor"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnDivisionname = base.Columns["Divisionname"];
                this.columnAdmissionstatus = base.Columns["Admissionstatus"];
                this.columnStudentname = base.Columns["Studentname"];
                this._columnApp_EnrNo = base.Columns["App/EnrNo"];
                this.columnFees = base.Columns["Fees"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPDCReceiptnumber = new global::System.Data.DataColumn("PDCReceiptnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCReceiptnumber);
                this.columnPDCReceiptdate = new global::System.Data.DataColumn("PDCReceiptdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCReceiptdate);
                this.columnPDCCancelledentry = new global::System.Data.DataColumn("PDCCancelledentry", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCCancelledentry);
                this.columnPDCReferenceNo = new global::System.Data.DataColumn("PDCReferenceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCReferenceNo);
                this.columnPDCInstrumentnumber = new global::System.Data.DataColumn("PDCInstrumentnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCInstrumentnumber);
                this.columnPDCInstrumentdate = new global::System.Data.DataColumn("PDCInstrumentdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCInstrumentdate);
                this.columnPDCBankname = new global::System.Data.DataColumn("PDCBankname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCBankname);
                this.columnPDCStatus = new global::System.Data.DataColumn("PDCStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCStatus);
                this.columnPDCamount = new global::System.Data.DataColumn("PDCamount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCamount);
                this.columnPDCActamoun = new global::System.Data.DataColumn("PDCActamoun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCActamoun);
                this.columnPDCfor = new global::System.Data.DataColumn("PDCfor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCfor);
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
                this._columnApp_EnrNo = new global::System.Data.DataColumn("App/EnrNo", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnApp_EnrNo.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnApp_EnrNo");
                this._columnApp_EnrNo.ExtendedProperties.Add("Generator_UserColumnName", "App/EnrNo");
                base.Columns.Add(this._columnApp_EnrNo);
                this.columnFees = new global::System.Data.DataColumn("Fees", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFees);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaidpendingpdcRow NewPaidpendingpdcRow() {
                return ((PaidpendingpdcRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PaidpendingpdcRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PaidpendingpdcRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PaidpendingpdcRowChanging != null)) {
                    this.PaidpendingpdcRowChanging(this, new PaidpendingpdcRowChangeEvent(((PaidpendingpdcRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PaidpendingpdcRowChanged != null)) {
                    this.PaidpendingpdcRowChanged(this, new PaidpendingpdcRowChangeEvent(((PaidpendingpdcRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PaidpendingpdcRowDeleting != null)) {
                    this.PaidpendingpdcRowDeleting(this, new PaidpendingpdcRowChangeEvent(((PaidpendingpdcRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PaidpendingpdcRowDeleted != null)) {
                    this.PaidpendingpdcRowDeleted(this, new PaidpendingpdcRowChangeEvent(((PaidpendingpdcRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePaidpendingpdcRow(PaidpendingpdcRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PDCData ds = new PDCData();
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
                attribute2.FixedValue = "PaidpendingpdcDataTable";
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
        public partial class PDCNoteWithMICRDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPDCReceiptnumber;
            
            private global::System.Data.DataColumn columnPDCReceiptdate;
            
            private global::System.Data.DataColumn columnPDCInstrumentnumber;
            
            private global::System.Data.DataColumn columnPDCInstrumentdate;
            
            private global::System.Data.DataColumn columnPDCBankname;
            
            private global::System.Data.DataColumn columnMICR_Code;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnStudentID;
            
            private global::System.Data.DataColumn columnPDCActamount;
            
            private global::System.Data.DataColumn columnPDCamount;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCNoteWithMICRDataTable() {
                this.TableName = "PDCNoteWithMICR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PDCNoteWithMICRDataTable(global::System.Data.DataTable table) {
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
            protected PDCNoteWithMICRDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn PDCReceiptdateColumn {
                get {
                    return this.columnPDCReceiptdate;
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
            public global::System.Data.DataColumn MICR_CodeColumn {
                get {
                    return this.columnMICR_Code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentIDColumn {
                get {
                    return this.columnStudentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCActamountColumn {
                get {
                    return this.columnPDCActamount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PDCamountColumn {
                get {
                    return this.columnPDCamount;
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
            public PDCNoteWithMICRRow this[int index] {
                get {
                    return ((PDCNoteWithMICRRow)(this.Rows[index]));
                }
            }
            
            public event PDCNoteWithMICRRowChangeEventHandler PDCNoteWithMICRRowChanging;
            
            public event PDCNoteWithMICRRowChangeEventHandler PDCNoteWithMICRRowChanged;
            
            public event PDCNoteWithMICRRowChangeEventHandler PDCNoteWithMICRRowDeleting;
            
            public event PDCNoteWithMICRRowChangeEventHandler PDCNoteWithMICRRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPDCNoteWithMICRRow(PDCNoteWithMICRRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PDCNoteWithMICRDataTable cln = ((PDCNoteWithMICRDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PDCNoteWithMICRDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPDCReceiptnumber = base.Columns["PDCReceiptnumber"];
                this.columnPDCReceiptdate = base.Columns["PDCReceiptdate"];
                this.columnPDCInstrumentnumber = base.Columns["PDCInstrumentnumber"];
                this.columnPDCInstrumentdate = base.Columns["PDCInstrumentdate"];
                this.columnPDCBankname = base.Columns["PDCBankname"];
                this.columnMICR_Code = base.Columns["MICR_Code"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnStudentID = base.Columns["StudentID"];
                this.columnPDCActamount = base.Columns["PDCActamount"];
                this.columnPDCamount = base.Columns["PDCamount"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPDCReceiptnumber = new global::System.Data.DataColumn("PDCReceiptnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCReceiptnumber);
                this.columnPDCReceiptdate = new global::System.Data.DataColumn("PDCReceiptdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCReceiptdate);
                this.columnPDCInstrumentnumber = new global::System.Data.DataColumn("PDCInstrumentnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCInstrumentnumber);
                this.columnPDCInstrumentdate = new global::System.Data.DataColumn("PDCInstrumentdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCInstrumentdate);
                this.columnPDCBankname = new global::System.Data.DataColumn("PDCBankname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCBankname);
                this.columnMICR_Code = new global::System.Data.DataColumn("MICR_Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMICR_Code);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnStudentID = new global::System.Data.DataColumn("StudentID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentID);
                this.columnPDCActamount = new global::System.Data.DataColumn("PDCActamount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCActamount);
                this.columnPDCamount = new global::System.Data.DataColumn("PDCamount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPDCamount);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCNoteWithMICRRow NewPDCNoteWithMICRRow() {
                return ((PDCNoteWithMICRRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PDCNoteWithMICRRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PDCNoteWithMICRRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PDCNoteWithMICRRowChanging != null)) {
                    this.PDCNoteWithMICRRowChanging(this, new PDCNoteWithMICRRowChangeEvent(((PDCNoteWithMICRRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PDCNoteWithMICRRowChanged != null)) {
                    this.PDCNoteWithMICRRowChanged(this, new PDCNoteWithMICRRowChangeEvent(((PDCNoteWithMICRRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PDCNoteWithMICRRowDeleting != null)) {
                    this.PDCNoteWithMICRRowDeleting(this, new PDCNoteWithMICRRowChangeEvent(((PDCNoteWithMICRRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PDCNoteWithMICRRowDeleted != null)) {
                    this.PDCNoteWithMICRRowDeleted(this, new PDCNoteWithMICRRowChangeEvent(((PDCNoteWithMICRRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePDCNoteWithMICRRow(PDCNoteWithMICRRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PDCData ds = new PDCData();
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
                attribute2.FixedValue = "PDCNoteWithMICRDataTable";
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
        public partial class PDCNoteListtblDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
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
            
            private global::System.Data.DataColumn _columnApp_EnrNo;
            
            private global::System.Data.DataColumn columnUsername;
            
            private global::System.Data.DataColumn columnmodifiedby;
            
            private PDCNoteListtblRowChangeEventHandler ay;
            
            private PDCNoteListtblRowChangeEventHandler az;
            
            private PDCNoteListtblRowChangeEventHandler ba;
            
            private PDCNoteListtblRowChangeEventHandler bb;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCNoteListtblDataTable() {
                this.TableName = "PDCNoteListtbl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PDCNoteListtblDataTable(global::System.Data.DataTable table) {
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
            protected PDCNoteListtblDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCNoteListtblRow this[int index] {
                get {
                    return ((PDCNoteListtblRow)(this.Rows[index]));
                }
            }
            
            public event PDCNoteListtblRowChangeEventHandler PDCNoteListtblRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ay += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ay -= value;
                }
            }
            
            public event PDCNoteListtblRowChangeEventHandler PDCNoteListtblRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.az += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.az -= value;
                }
            }
            
            public event PDCNoteListtblRowChangeEventHandler PDCNoteListtblRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ba += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ba -= value;
                }
            }
            
            public event PDCNoteListtblRowChangeEventHandler PDCNoteListtblRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bb += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bb -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPDCNoteListtblRow(PDCNoteListtblRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PDCNoteListtblDataTable cln = ((PDCNoteListtblDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PDCNoteListtblDataTable();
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
                this._columnApp_EnrNo = base.Columns["App/EnrNo"];
                this.columnUsername = base.Columns["Username"];
                this.columnmodifiedby = base.Columns["modifiedby"];
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PDCNoteListtblRow : global::System.Data.DataRow {
            
            private PDCNoteListtblDataTable tablePDCNoteListtbl;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PDCNoteListtblRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePDCNoteListtbl = ((PDCNoteListtblDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCReceiptnumber {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.PDCReceiptnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReceiptnumber\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.PDCReceiptnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCReceiptID {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.PDCReceiptIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReceiptID\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.PDCReceiptIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime PDCReceiptdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePDCNoteListtbl.PDCReceiptdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReceiptdate\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.PDCReceiptdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCRemark {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.PDCRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCRemark\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.PDCRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCCancelledentry {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.PDCCancelledentryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCCancelledentry\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.PDCCancelledentryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCReferenceNo {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.PDCReferenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReferenceNo\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.PDCReferenceNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudentID {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.StudentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentID\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.StudentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mothername {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.MothernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mothername\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.MothernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathersfullname {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.FathersfullnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathersfullname\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.FathersfullnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mothersfullname {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.MothersfullnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mothersfullname\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.MothersfullnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OldEnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.OldEnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OldEnrollmentNo\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.OldEnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApplicationNo {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.ApplicationNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationNo\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.ApplicationNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.DivisionnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Admissionstatus {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.AdmissionstatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Admissionstatus\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteListtbl.AdmissionstatusColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PDCNoteListRowChangeEvent : global::System.EventArgs {
            
            private PDCNoteListRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCNoteListRowChangeEvent(PDCNoteListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCNoteListRow Row {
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
        public partial class PDCListRowChangeEvent : global::System.EventArgs {
            
            private PDCListRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCListRowChangeEvent(PDCListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCListRow Row {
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
        public partial class PDCListtblRowChangeEvent : global::System.EventArgs {
            
            private PDCListtblRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCListtblRowChangeEvent(PDCListtblRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCListtblRow Row {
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
        public partial class PaidpendingpdcRowChangeEvent : global::System.EventArgs {
            
            private PaidpendingpdcRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaidpendingpdcRowChangeEvent(PaidpendingpdcRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaidpendingpdcRow Row {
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
        public partial class PDCNoteWithMICRRowChangeEvent : global::System.EventArgs {
            
            private PDCNoteWithMICRRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCNoteWithMICRRowChangeEvent(PDCNoteWithMICRRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCNoteWithMICRRow Row {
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
        public partial class PDCNoteListtblRowChangeEvent : global::System.EventArgs {
            
            private PDCNoteListtblRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCNoteListtblRowChangeEvent(PDCNoteListtblRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDCNoteListtblRow Row {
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
