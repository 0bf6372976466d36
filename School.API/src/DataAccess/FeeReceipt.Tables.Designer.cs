#pragma warning disable 1591

// The parts of the typed DataSet FeeReceipt that none of its designer pieces holds: the DataSet
// class itself, the missing DataTable and row members, and the row-change events. Column
// names and types come from the pieces' row accessors and InitClass methods.

namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class FeeReceipt : global::System.Data.DataSet {
        
        private FeeReceiptDataTable tableFeeReceipt;
        
        private BoardClassWiseStudentCountFeeDataTable tableBoardClassWiseStudentCountFee;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public FeeReceipt() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected FeeReceipt(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["FeeReceipt"] != null)) {
                    base.Tables.Add(new FeeReceiptDataTable(ds.Tables["FeeReceipt"]));
                }
                if ((ds.Tables["BoardClassWiseStudentCountFee"] != null)) {
                    base.Tables.Add(new BoardClassWiseStudentCountFeeDataTable(ds.Tables["BoardClassWiseStudentCountFee"]));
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
        public FeeReceiptDataTable _FeeReceipt {
            get {
                return this.tableFeeReceipt;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BoardClassWiseStudentCountFeeDataTable BoardClassWiseStudentCountFee {
            get {
                return this.tableBoardClassWiseStudentCountFee;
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
            FeeReceipt cln = ((FeeReceipt)(base.Clone()));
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
                if ((ds.Tables["FeeReceipt"] != null)) {
                    base.Tables.Add(new FeeReceiptDataTable(ds.Tables["FeeReceipt"]));
                }
                if ((ds.Tables["BoardClassWiseStudentCountFee"] != null)) {
                    base.Tables.Add(new BoardClassWiseStudentCountFeeDataTable(ds.Tables["BoardClassWiseStudentCountFee"]));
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
            this.tableFeeReceipt = ((FeeReceiptDataTable)(base.Tables["FeeReceipt"]));
            if ((initTable == true)) {
                if ((this.tableFeeReceipt != null)) {
                    this.tableFeeReceipt.InitVars();
                }
            }
            this.tableBoardClassWiseStudentCountFee = ((BoardClassWiseStudentCountFeeDataTable)(base.Tables["BoardClassWiseStudentCountFee"]));
            if ((initTable == true)) {
                if ((this.tableBoardClassWiseStudentCountFee != null)) {
                    this.tableBoardClassWiseStudentCountFee.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "FeeReceipt";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/FeeReceipt.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableFeeReceipt = new FeeReceiptDataTable();
            base.Tables.Add(this.tableFeeReceipt);
            this.tableBoardClassWiseStudentCountFee = new BoardClassWiseStudentCountFeeDataTable();
            base.Tables.Add(this.tableBoardClassWiseStudentCountFee);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerialize_FeeReceipt() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBoardClassWiseStudentCountFee() {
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
            FeeReceipt ds = new FeeReceipt();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void FeeReceiptRowChangeEventHandler(object sender, FeeReceiptRowChangeEvent e);
        
        public delegate void BoardClassWiseStudentCountFeeRowChangeEventHandler(object sender, BoardClassWiseStudentCountFeeRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BoardClassWiseStudentCountFeeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnTotalStudent;
            
            private global::System.Data.DataColumn columnOpenStudentCount_New;
            
            private global::System.Data.DataColumn columnStaffStudentCount_New;
            
            private global::System.Data.DataColumn columnOpenStudentCount_Old;
            
            private global::System.Data.DataColumn columnStaffStudentCount_Old;
            
            private global::System.Data.DataColumn columnOpenAdmissionFee_New;
            
            private global::System.Data.DataColumn columnOpenAdmissionFee_Old;
            
            private global::System.Data.DataColumn columnStaffAdmissionFee_New;
            
            private global::System.Data.DataColumn columnStaffAdmissionFee_Old;
            
            private global::System.Data.DataColumn columnOpenCommonFee_New;
            
            private global::System.Data.DataColumn columnOpenCommonFee_Old;
            
            private global::System.Data.DataColumn columnStaffCommonFee_New;
            
            private global::System.Data.DataColumn columnStaffCommonFee_Old;
            
            private global::System.Data.DataColumn columnOpenTutionFeesQ1_New;
            
            private global::System.Data.DataColumn columnOpenTutionFeesQ1_Old;
            
            private global::System.Data.DataColumn columnStaffTutionFeesQ1_New;
            
            private global::System.Data.DataColumn columnStaffTutionFeesQ1_Old;
            
            private global::System.Data.DataColumn columnOpenTutionFeesQ2_New;
            
            private global::System.Data.DataColumn columnOpenTutionFeesQ2_Old;
            
            private global::System.Data.DataColumn columnStaffTutionFeesQ2_New;
            
            private global::System.Data.DataColumn columnStaffTutionFeesQ2_Old;
            
            private global::System.Data.DataColumn columnOpenTutionFeesQ3_New;
            
            private global::System.Data.DataColumn columnOpenTutionFeesQ3_Old;
            
            private global::System.Data.DataColumn columnStaffTutionFeesQ3_New;
            
            private global::System.Data.DataColumn columnStaffTutionFeesQ3_Old;
            
            private global::System.Data.DataColumn columnOpenTutionFeesQ4_New;
            
            private global::System.Data.DataColumn columnOpenTutionFeesQ4_Old;
            
            private global::System.Data.DataColumn columnStaffTutionFeesQ4_New;
            
            private global::System.Data.DataColumn columnStaffTutionFeesQ4_Old;
            
            private global::System.Data.DataColumn columnOpenTerm1Fees_New;
            
            private global::System.Data.DataColumn columnOpenTerm1Fees_Old;
            
            private global::System.Data.DataColumn columnStaffTerm1Fees_New;
            
            private global::System.Data.DataColumn columnStaffTerm1Fees_Old;
            
            private global::System.Data.DataColumn columnOpenTerm2Fees_New;
            
            private global::System.Data.DataColumn columnOpenTerm2Fees_Old;
            
            private global::System.Data.DataColumn columnStaffTerm2Fees_New;
            
            private global::System.Data.DataColumn columnStaffTerm2Fees_Old;
            
            private global::System.Data.DataColumn columnGrade;
            
            private global::System.Data.DataColumn columnAdmissionFeePayable;
            
            private global::System.Data.DataColumn columnCommonFeePayable;
            
            private global::System.Data.DataColumn columnTutionFeesPayableQ1;
            
            private global::System.Data.DataColumn columnTutionFeesPayableQ2;
            
            private global::System.Data.DataColumn columnTutionFeesPayableQ3;
            
            private global::System.Data.DataColumn columnTutionFeesPayableQ4;
            
            private global::System.Data.DataColumn columnTerm1FeesPayable;
            
            private global::System.Data.DataColumn columnTerm2FeesPayable;
            
            private global::System.Data.DataColumn columnBGtotal;
            
            private BoardClassWiseStudentCountFeeRowChangeEventHandler v;
            
            private BoardClassWiseStudentCountFeeRowChangeEventHandler w;
            
            private BoardClassWiseStudentCountFeeRowChangeEventHandler x;
            
            private BoardClassWiseStudentCountFeeRowChangeEventHandler y;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoardClassWiseStudentCountFeeDataTable() {
                this.TableName = "BoardClassWiseStudentCountFee";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BoardClassWiseStudentCountFeeDataTable(global::System.Data.DataTable table) {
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
            protected BoardClassWiseStudentCountFeeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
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
            public global::System.Data.DataColumn TotalStudentColumn {
                get {
                    return this.columnTotalStudent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenStudentCount_NewColumn {
                get {
                    return this.columnOpenStudentCount_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffStudentCount_NewColumn {
                get {
                    return this.columnStaffStudentCount_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenStudentCount_OldColumn {
                get {
                    return this.columnOpenStudentCount_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffStudentCount_OldColumn {
                get {
                    return this.columnStaffStudentCount_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenAdmissionFee_NewColumn {
                get {
                    return this.columnOpenAdmissionFee_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenAdmissionFee_OldColumn {
                get {
                    return this.columnOpenAdmissionFee_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffAdmissionFee_NewColumn {
                get {
                    return this.columnStaffAdmissionFee_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffAdmissionFee_OldColumn {
                get {
                    return this.columnStaffAdmissionFee_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenCommonFee_NewColumn {
                get {
                    return this.columnOpenCommonFee_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenCommonFee_OldColumn {
                get {
                    return this.columnOpenCommonFee_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffCommonFee_NewColumn {
                get {
                    return this.columnStaffCommonFee_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffCommonFee_OldColumn {
                get {
                    return this.columnStaffCommonFee_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenTutionFeesQ1_NewColumn {
                get {
                    return this.columnOpenTutionFeesQ1_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenTutionFeesQ1_OldColumn {
                get {
                    return this.columnOpenTutionFeesQ1_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffTutionFeesQ1_NewColumn {
                get {
                    return this.columnStaffTutionFeesQ1_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffTutionFeesQ1_OldColumn {
                get {
                    return this.columnStaffTutionFeesQ1_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenTutionFeesQ2_NewColumn {
                get {
                    return this.columnOpenTutionFeesQ2_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenTutionFeesQ2_OldColumn {
                get {
                    return this.columnOpenTutionFeesQ2_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffTutionFeesQ2_NewColumn {
                get {
                    return this.columnStaffTutionFeesQ2_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffTutionFeesQ2_OldColumn {
                get {
                    return this.columnStaffTutionFeesQ2_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenTutionFeesQ3_NewColumn {
                get {
                    return this.columnOpenTutionFeesQ3_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenTutionFeesQ3_OldColumn {
                get {
                    return this.columnOpenTutionFeesQ3_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffTutionFeesQ3_NewColumn {
                get {
                    return this.columnStaffTutionFeesQ3_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffTutionFeesQ3_OldColumn {
                get {
                    return this.columnStaffTutionFeesQ3_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenTutionFeesQ4_NewColumn {
                get {
                    return this.columnOpenTutionFeesQ4_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenTutionFeesQ4_OldColumn {
                get {
                    return this.columnOpenTutionFeesQ4_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffTutionFeesQ4_NewColumn {
                get {
                    return this.columnStaffTutionFeesQ4_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffTutionFeesQ4_OldColumn {
                get {
                    return this.columnStaffTutionFeesQ4_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenTerm1Fees_NewColumn {
                get {
                    return this.columnOpenTerm1Fees_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenTerm1Fees_OldColumn {
                get {
                    return this.columnOpenTerm1Fees_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffTerm1Fees_NewColumn {
                get {
                    return this.columnStaffTerm1Fees_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffTerm1Fees_OldColumn {
                get {
                    return this.columnStaffTerm1Fees_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenTerm2Fees_NewColumn {
                get {
                    return this.columnOpenTerm2Fees_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpenTerm2Fees_OldColumn {
                get {
                    return this.columnOpenTerm2Fees_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffTerm2Fees_NewColumn {
                get {
                    return this.columnStaffTerm2Fees_New;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffTerm2Fees_OldColumn {
                get {
                    return this.columnStaffTerm2Fees_Old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GradeColumn {
                get {
                    return this.columnGrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionFeePayableColumn {
                get {
                    return this.columnAdmissionFeePayable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommonFeePayableColumn {
                get {
                    return this.columnCommonFeePayable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TutionFeesPayableQ1Column {
                get {
                    return this.columnTutionFeesPayableQ1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TutionFeesPayableQ2Column {
                get {
                    return this.columnTutionFeesPayableQ2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TutionFeesPayableQ3Column {
                get {
                    return this.columnTutionFeesPayableQ3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TutionFeesPayableQ4Column {
                get {
                    return this.columnTutionFeesPayableQ4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Term1FeesPayableColumn {
                get {
                    return this.columnTerm1FeesPayable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Term2FeesPayableColumn {
                get {
                    return this.columnTerm2FeesPayable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BGtotalColumn {
                get {
                    return this.columnBGtotal;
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
            public BoardClassWiseStudentCountFeeRow this[int index] {
                get {
                    return ((BoardClassWiseStudentCountFeeRow)(this.Rows[index]));
                }
            }
            
            public event BoardClassWiseStudentCountFeeRowChangeEventHandler BoardClassWiseStudentCountFeeRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.v += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.v -= value;
                }
            }
            
            public event BoardClassWiseStudentCountFeeRowChangeEventHandler BoardClassWiseStudentCountFeeRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.w += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.w -= value;
                }
            }
            
            public event BoardClassWiseStudentCountFeeRowChangeEventHandler BoardClassWiseStudentCountFeeRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.x += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.x -= value;
                }
            }
            
            public event BoardClassWiseStudentCountFeeRowChangeEventHandler BoardClassWiseStudentCountFeeRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.y += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.y -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBoardClassWiseStudentCountFeeRow(BoardClassWiseStudentCountFeeRow row) {
                this.Rows.Add(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BoardClassWiseStudentCountFeeRow : global::System.Data.DataRow {
            
            private BoardClassWiseStudentCountFeeDataTable tableBoardClassWiseStudentCountFee;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BoardClassWiseStudentCountFeeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBoardClassWiseStudentCountFee = ((BoardClassWiseStudentCountFeeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tableBoardClassWiseStudentCountFee.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tableBoardClassWiseStudentCountFee.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalStudent {
                get {
                    try {
                        return ((int)(this[this.tableBoardClassWiseStudentCountFee.TotalStudentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalStudent\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.TotalStudentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OpenStudentCount_New {
                get {
                    try {
                        return ((int)(this[this.tableBoardClassWiseStudentCountFee.OpenStudentCount_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenStudentCount_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenStudentCount_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StaffStudentCount_New {
                get {
                    try {
                        return ((int)(this[this.tableBoardClassWiseStudentCountFee.StaffStudentCount_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffStudentCount_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffStudentCount_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OpenStudentCount_Old {
                get {
                    try {
                        return ((int)(this[this.tableBoardClassWiseStudentCountFee.OpenStudentCount_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenStudentCount_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenStudentCount_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StaffStudentCount_Old {
                get {
                    try {
                        return ((int)(this[this.tableBoardClassWiseStudentCountFee.StaffStudentCount_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffStudentCount_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffStudentCount_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenAdmissionFee_New {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.OpenAdmissionFee_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenAdmissionFee_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenAdmissionFee_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenAdmissionFee_Old {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.OpenAdmissionFee_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenAdmissionFee_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenAdmissionFee_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StaffAdmissionFee_New {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.StaffAdmissionFee_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffAdmissionFee_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffAdmissionFee_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StaffAdmissionFee_Old {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.StaffAdmissionFee_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffAdmissionFee_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffAdmissionFee_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenCommonFee_New {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.OpenCommonFee_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenCommonFee_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenCommonFee_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenCommonFee_Old {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.OpenCommonFee_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenCommonFee_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenCommonFee_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StaffCommonFee_New {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.StaffCommonFee_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffCommonFee_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffCommonFee_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StaffCommonFee_Old {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.StaffCommonFee_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffCommonFee_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffCommonFee_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenTutionFeesQ1_New {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.OpenTutionFeesQ1_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenTutionFeesQ1_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenTutionFeesQ1_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenTutionFeesQ1_Old {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.OpenTutionFeesQ1_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenTutionFeesQ1_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenTutionFeesQ1_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StaffTutionFeesQ1_New {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.StaffTutionFeesQ1_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffTutionFeesQ1_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffTutionFeesQ1_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StaffTutionFeesQ1_Old {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.StaffTutionFeesQ1_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffTutionFeesQ1_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffTutionFeesQ1_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenTutionFeesQ2_New {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.OpenTutionFeesQ2_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenTutionFeesQ2_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenTutionFeesQ2_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenTutionFeesQ2_Old {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.OpenTutionFeesQ2_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenTutionFeesQ2_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenTutionFeesQ2_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StaffTutionFeesQ2_New {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.StaffTutionFeesQ2_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffTutionFeesQ2_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffTutionFeesQ2_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StaffTutionFeesQ2_Old {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.StaffTutionFeesQ2_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffTutionFeesQ2_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffTutionFeesQ2_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenTutionFeesQ3_New {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.OpenTutionFeesQ3_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenTutionFeesQ3_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenTutionFeesQ3_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenTutionFeesQ3_Old {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.OpenTutionFeesQ3_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenTutionFeesQ3_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenTutionFeesQ3_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StaffTutionFeesQ3_New {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.StaffTutionFeesQ3_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffTutionFeesQ3_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffTutionFeesQ3_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StaffTutionFeesQ3_Old {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.StaffTutionFeesQ3_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffTutionFeesQ3_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffTutionFeesQ3_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenTutionFeesQ4_New {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.OpenTutionFeesQ4_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenTutionFeesQ4_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenTutionFeesQ4_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenTutionFeesQ4_Old {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.OpenTutionFeesQ4_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenTutionFeesQ4_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenTutionFeesQ4_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StaffTutionFeesQ4_New {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.StaffTutionFeesQ4_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffTutionFeesQ4_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffTutionFeesQ4_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StaffTutionFeesQ4_Old {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.StaffTutionFeesQ4_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffTutionFeesQ4_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffTutionFeesQ4_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenTerm1Fees_New {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.OpenTerm1Fees_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenTerm1Fees_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenTerm1Fees_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenTerm1Fees_Old {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.OpenTerm1Fees_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenTerm1Fees_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenTerm1Fees_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StaffTerm1Fees_New {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.StaffTerm1Fees_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffTerm1Fees_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffTerm1Fees_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StaffTerm1Fees_Old {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.StaffTerm1Fees_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffTerm1Fees_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffTerm1Fees_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenTerm2Fees_New {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.OpenTerm2Fees_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenTerm2Fees_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenTerm2Fees_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OpenTerm2Fees_Old {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.OpenTerm2Fees_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OpenTerm2Fees_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.OpenTerm2Fees_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StaffTerm2Fees_New {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.StaffTerm2Fees_NewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffTerm2Fees_New\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffTerm2Fees_NewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StaffTerm2Fees_Old {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.StaffTerm2Fees_OldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffTerm2Fees_Old\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.StaffTerm2Fees_OldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grade {
                get {
                    try {
                        return ((string)(this[this.tableBoardClassWiseStudentCountFee.GradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grade\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.GradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AdmissionFeePayable {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.AdmissionFeePayableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionFeePayable\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.AdmissionFeePayableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CommonFeePayable {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.CommonFeePayableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CommonFeePayable\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.CommonFeePayableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TutionFeesPayableQ1 {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.TutionFeesPayableQ1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TutionFeesPayableQ1\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.TutionFeesPayableQ1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TutionFeesPayableQ2 {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.TutionFeesPayableQ2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TutionFeesPayableQ2\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.TutionFeesPayableQ2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TutionFeesPayableQ3 {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.TutionFeesPayableQ3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TutionFeesPayableQ3\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.TutionFeesPayableQ3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TutionFeesPayableQ4 {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.TutionFeesPayableQ4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TutionFeesPayableQ4\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.TutionFeesPayableQ4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Term1FeesPayable {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.Term1FeesPayableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Term1FeesPayable\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.Term1FeesPayableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Term2FeesPayable {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.Term2FeesPayableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Term2FeesPayable\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.Term2FeesPayableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BGtotal {
                get {
                    try {
                        return ((decimal)(this[this.tableBoardClassWiseStudentCountFee.BGtotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGtotal\' in table \'BoardClassWiseStudentCountFee\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBoardClassWiseStudentCountFee.BGtotalColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FeeReceiptRowChangeEvent : global::System.EventArgs {
            
            private FeeReceiptRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FeeReceiptRowChangeEvent(FeeReceiptRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FeeReceiptRow Row {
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
        public partial class BoardClassWiseStudentCountFeeRowChangeEvent : global::System.EventArgs {
            
            private BoardClassWiseStudentCountFeeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoardClassWiseStudentCountFeeRowChangeEvent(BoardClassWiseStudentCountFeeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BoardClassWiseStudentCountFeeRow Row {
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
