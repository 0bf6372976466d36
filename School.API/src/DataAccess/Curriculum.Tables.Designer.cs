#pragma warning disable 1591

// The parts of the typed DataSet Curriculum that none of its designer pieces holds: the DataSet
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
    [global::System.Xml.Serialization.XmlRootAttribute("Curriculum")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class Curriculum : global::System.Data.DataSet {
        
        private tblTrackerDataTable tabletblTracker;
        
        private tblTopicFeedbackDataTable tabletblTopicFeedback;
        
        private tblPlanUserDataTable tabletblPlanUser;
        
        private tblPlanDataTable tabletblPlan;
        
        private tblTopicDataTable tabletblTopic;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Curriculum() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected Curriculum(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["tblTracker"] != null)) {
                    base.Tables.Add(new tblTrackerDataTable(ds.Tables["tblTracker"]));
                }
                if ((ds.Tables["tblTopicFeedback"] != null)) {
                    base.Tables.Add(new tblTopicFeedbackDataTable(ds.Tables["tblTopicFeedback"]));
                }
                if ((ds.Tables["tblPlanUser"] != null)) {
                    base.Tables.Add(new tblPlanUserDataTable(ds.Tables["tblPlanUser"]));
                }
                if ((ds.Tables["tblPlan"] != null)) {
                    base.Tables.Add(new tblPlanDataTable(ds.Tables["tblPlan"]));
                }
                if ((ds.Tables["tblTopic"] != null)) {
                    base.Tables.Add(new tblTopicDataTable(ds.Tables["tblTopic"]));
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
        public tblTrackerDataTable tblTracker {
            get {
                return this.tabletblTracker;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblTopicFeedbackDataTable tblTopicFeedback {
            get {
                return this.tabletblTopicFeedback;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblPlanUserDataTable tblPlanUser {
            get {
                return this.tabletblPlanUser;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblPlanDataTable tblPlan {
            get {
                return this.tabletblPlan;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblTopicDataTable tblTopic {
            get {
                return this.tabletblTopic;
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
            Curriculum cln = ((Curriculum)(base.Clone()));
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
                if ((ds.Tables["tblTracker"] != null)) {
                    base.Tables.Add(new tblTrackerDataTable(ds.Tables["tblTracker"]));
                }
                if ((ds.Tables["tblTopicFeedback"] != null)) {
                    base.Tables.Add(new tblTopicFeedbackDataTable(ds.Tables["tblTopicFeedback"]));
                }
                if ((ds.Tables["tblPlanUser"] != null)) {
                    base.Tables.Add(new tblPlanUserDataTable(ds.Tables["tblPlanUser"]));
                }
                if ((ds.Tables["tblPlan"] != null)) {
                    base.Tables.Add(new tblPlanDataTable(ds.Tables["tblPlan"]));
                }
                if ((ds.Tables["tblTopic"] != null)) {
                    base.Tables.Add(new tblTopicDataTable(ds.Tables["tblTopic"]));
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
            this.tabletblTracker = ((tblTrackerDataTable)(base.Tables["tblTracker"]));
            if ((initTable == true)) {
                if ((this.tabletblTracker != null)) {
                    this.tabletblTracker.InitVars();
                }
            }
            this.tabletblTopicFeedback = ((tblTopicFeedbackDataTable)(base.Tables["tblTopicFeedback"]));
            if ((initTable == true)) {
                if ((this.tabletblTopicFeedback != null)) {
                    this.tabletblTopicFeedback.InitVars();
                }
            }
            this.tabletblPlanUser = ((tblPlanUserDataTable)(base.Tables["tblPlanUser"]));
            if ((initTable == true)) {
                if ((this.tabletblPlanUser != null)) {
                    this.tabletblPlanUser.InitVars();
                }
            }
            this.tabletblPlan = ((tblPlanDataTable)(base.Tables["tblPlan"]));
            if ((initTable == true)) {
                if ((this.tabletblPlan != null)) {
                    this.tabletblPlan.InitVars();
                }
            }
            this.tabletblTopic = ((tblTopicDataTable)(base.Tables["tblTopic"]));
            if ((initTable == true)) {
                if ((this.tabletblTopic != null)) {
                    this.tabletblTopic.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "Curriculum";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Curriculum.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabletblTracker = new tblTrackerDataTable();
            base.Tables.Add(this.tabletblTracker);
            this.tabletblTopicFeedback = new tblTopicFeedbackDataTable();
            base.Tables.Add(this.tabletblTopicFeedback);
            this.tabletblPlanUser = new tblPlanUserDataTable();
            base.Tables.Add(this.tabletblPlanUser);
            this.tabletblPlan = new tblPlanDataTable();
            base.Tables.Add(this.tabletblPlan);
            this.tabletblTopic = new tblTopicDataTable();
            base.Tables.Add(this.tabletblTopic);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblTracker() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblTopicFeedback() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblPlanUser() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblPlan() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblTopic() {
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
            Curriculum ds = new Curriculum();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void tblTrackerRowChangeEventHandler(object sender, tblTrackerRowChangeEvent e);
        
        public delegate void tblTopicFeedbackRowChangeEventHandler(object sender, tblTopicFeedbackRowChangeEvent e);
        
        public delegate void tblPlanUserRowChangeEventHandler(object sender, tblPlanUserRowChangeEvent e);
        
        public delegate void tblPlanRowChangeEventHandler(object sender, tblPlanRowChangeEvent e);
        
        public delegate void tblTopicRowChangeEventHandler(object sender, tblTopicRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblTrackerDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnDivision;
            
            private global::System.Data.DataColumn columnSubjectname;
            
            private global::System.Data.DataColumn columnHO_Startdate;
            
            private global::System.Data.DataColumn columnHO_Enddate;
            
            private global::System.Data.DataColumn columnPrin_Startdate;
            
            private global::System.Data.DataColumn columnPrin_Enddate;
            
            private global::System.Data.DataColumn columnCor_Startdate;
            
            private global::System.Data.DataColumn columnCor_Enddate;
            
            private global::System.Data.DataColumn columnTea_Startdate;
            
            private global::System.Data.DataColumn columnTea_Enddate;
            
            private global::System.Data.DataColumn columnPrin_Remarks;
            
            private global::System.Data.DataColumn columnCor_Remarks;
            
            private global::System.Data.DataColumn columnTea_Remarks;
            
            private global::System.Data.DataColumn columnHO_Lectures;
            
            private global::System.Data.DataColumn columnPrin_Lectures;
            
            private global::System.Data.DataColumn columnCor_Lectures;
            
            private global::System.Data.DataColumn columnTea_Lectures;
            
            private global::System.Data.DataColumn columnCurriculumPlanID;
            
            private global::System.Data.DataColumn columnCurriculumTopicID;
            
            private global::System.Data.DataColumn columnDivisionID;
            
            private global::System.Data.DataColumn columnPlanName;
            
            private global::System.Data.DataColumn columnTopicName;
            
            private global::System.Data.DataColumn columnBoardname;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTrackerDataTable() {
                this.TableName = "tblTracker";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTrackerDataTable(global::System.Data.DataTable table) {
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
            protected tblTrackerDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClassnameColumn {
                get {
                    return this.columnClassname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionColumn {
                get {
                    return this.columnDivision;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectnameColumn {
                get {
                    return this.columnSubjectname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HO_StartdateColumn {
                get {
                    return this.columnHO_Startdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HO_EnddateColumn {
                get {
                    return this.columnHO_Enddate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Prin_StartdateColumn {
                get {
                    return this.columnPrin_Startdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Prin_EnddateColumn {
                get {
                    return this.columnPrin_Enddate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Cor_StartdateColumn {
                get {
                    return this.columnCor_Startdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Cor_EnddateColumn {
                get {
                    return this.columnCor_Enddate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tea_StartdateColumn {
                get {
                    return this.columnTea_Startdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tea_EnddateColumn {
                get {
                    return this.columnTea_Enddate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Prin_RemarksColumn {
                get {
                    return this.columnPrin_Remarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Cor_RemarksColumn {
                get {
                    return this.columnCor_Remarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tea_RemarksColumn {
                get {
                    return this.columnTea_Remarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HO_LecturesColumn {
                get {
                    return this.columnHO_Lectures;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Prin_LecturesColumn {
                get {
                    return this.columnPrin_Lectures;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Cor_LecturesColumn {
                get {
                    return this.columnCor_Lectures;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tea_LecturesColumn {
                get {
                    return this.columnTea_Lectures;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurriculumPlanIDColumn {
                get {
                    return this.columnCurriculumPlanID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurriculumTopicIDColumn {
                get {
                    return this.columnCurriculumTopicID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionIDColumn {
                get {
                    return this.columnDivisionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlanNameColumn {
                get {
                    return this.columnPlanName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TopicNameColumn {
                get {
                    return this.columnTopicName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardnameColumn {
                get {
                    return this.columnBoardname;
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
            public tblTrackerRow this[int index] {
                get {
                    return ((tblTrackerRow)(this.Rows[index]));
                }
            }
            
            public event tblTrackerRowChangeEventHandler tblTrackerRowChanging;
            
            public event tblTrackerRowChangeEventHandler tblTrackerRowChanged;
            
            public event tblTrackerRowChangeEventHandler tblTrackerRowDeleting;
            
            public event tblTrackerRowChangeEventHandler tblTrackerRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblTrackerRow(tblTrackerRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblTrackerDataTable cln = ((tblTrackerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblTrackerDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnClassname = base.Columns["Classname"];
                this.columnDivision = base.Columns["Division"];
                this.columnSubjectname = base.Columns["Subjectname"];
                this.columnHO_Startdate = base.Columns["HO_Startdate"];
                this.columnHO_Enddate = base.Columns["HO_Enddate"];
                this.columnPrin_Startdate = base.Columns["Prin_Startdate"];
                this.columnPrin_Enddate = base.Columns["Prin_Enddate"];
                this.columnCor_Startdate = base.Columns["Cor_Startdate"];
                this.columnCor_Enddate = base.Columns["Cor_Enddate"];
                this.columnTea_Startdate = base.Columns["Tea_Startdate"];
                this.columnTea_Enddate = base.Columns["Tea_Enddate"];
                this.columnPrin_Remarks = base.Columns["Prin_Remarks"];
                this.columnCor_Remarks = base.Columns["Cor_Remarks"];
                this.columnTea_Remarks = base.Columns["Tea_Remarks"];
                this.columnHO_Lectures = base.Columns["HO_Lectures"];
                this.columnPrin_Lectures = base.Columns["Prin_Lectures"];
                this.columnCor_Lectures = base.Columns["Cor_Lectures"];
                this.columnTea_Lectures = base.Columns["Tea_Lectures"];
                this.columnCurriculumPlanID = base.Columns["CurriculumPlanID"];
                this.columnCurriculumTopicID = base.Columns["CurriculumTopicID"];
                this.columnDivisionID = base.Columns["DivisionID"];
                this.columnPlanName = base.Columns["PlanName"];
                this.columnTopicName = base.Columns["TopicName"];
                this.columnBoardname = base.Columns["Boardname"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnDivision = new global::System.Data.DataColumn("Division", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivision);
                this.columnSubjectname = new global::System.Data.DataColumn("Subjectname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectname);
                this.columnHO_Startdate = new global::System.Data.DataColumn("HO_Startdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHO_Startdate);
                this.columnHO_Enddate = new global::System.Data.DataColumn("HO_Enddate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHO_Enddate);
                this.columnPrin_Startdate = new global::System.Data.DataColumn("Prin_Startdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrin_Startdate);
                this.columnPrin_Enddate = new global::System.Data.DataColumn("Prin_Enddate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrin_Enddate);
                this.columnCor_Startdate = new global::System.Data.DataColumn("Cor_Startdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCor_Startdate);
                this.columnCor_Enddate = new global::System.Data.DataColumn("Cor_Enddate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCor_Enddate);
                this.columnTea_Startdate = new global::System.Data.DataColumn("Tea_Startdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTea_Startdate);
                this.columnTea_Enddate = new global::System.Data.DataColumn("Tea_Enddate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTea_Enddate);
                this.columnPrin_Remarks = new global::System.Data.DataColumn("Prin_Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrin_Remarks);
                this.columnCor_Remarks = new global::System.Data.DataColumn("Cor_Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCor_Remarks);
                this.columnTea_Remarks = new global::System.Data.DataColumn("Tea_Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTea_Remarks);
                this.columnHO_Lectures = new global::System.Data.DataColumn("HO_Lectures", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHO_Lectures);
                this.columnPrin_Lectures = new global::System.Data.DataColumn("Prin_Lectures", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrin_Lectures);
                this.columnCor_Lectures = new global::System.Data.DataColumn("Cor_Lectures", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCor_Lectures);
                this.columnTea_Lectures = new global::System.Data.DataColumn("Tea_Lectures", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTea_Lectures);
                this.columnCurriculumPlanID = new global::System.Data.DataColumn("CurriculumPlanID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurriculumPlanID);
                this.columnCurriculumTopicID = new global::System.Data.DataColumn("CurriculumTopicID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurriculumTopicID);
                this.columnDivisionID = new global::System.Data.DataColumn("DivisionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionID);
                this.columnPlanName = new global::System.Data.DataColumn("PlanName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlanName);
                this.columnTopicName = new global::System.Data.DataColumn("TopicName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTopicName);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTrackerRow NewtblTrackerRow() {
                return ((tblTrackerRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblTrackerRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblTrackerRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblTrackerRowChanging != null)) {
                    this.tblTrackerRowChanging(this, new tblTrackerRowChangeEvent(((tblTrackerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblTrackerRowChanged != null)) {
                    this.tblTrackerRowChanged(this, new tblTrackerRowChangeEvent(((tblTrackerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblTrackerRowDeleting != null)) {
                    this.tblTrackerRowDeleting(this, new tblTrackerRowChangeEvent(((tblTrackerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblTrackerRowDeleted != null)) {
                    this.tblTrackerRowDeleted(this, new tblTrackerRowChangeEvent(((tblTrackerRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblTrackerRow(tblTrackerRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Curriculum ds = new Curriculum();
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
                attribute2.FixedValue = "tblTrackerDataTable";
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
        public partial class tblTopicFeedbackDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPlanName;
            
            private global::System.Data.DataColumn columnTopicName;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnDivision;
            
            private global::System.Data.DataColumn columnSubjectname;
            
            private global::System.Data.DataColumn columnTypeName;
            
            private global::System.Data.DataColumn columnPrin_Enddate;
            
            private global::System.Data.DataColumn columnCor_Startdate;
            
            private global::System.Data.DataColumn columnCor_Enddate;
            
            private global::System.Data.DataColumn columnPrin_Remarks;
            
            private global::System.Data.DataColumn columnCor_Remarks;
            
            private global::System.Data.DataColumn columnTea_Remarks;
            
            private global::System.Data.DataColumn columnColumn2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTopicFeedbackDataTable() {
                this.TableName = "tblTopicFeedback";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTopicFeedbackDataTable(global::System.Data.DataTable table) {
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
            protected tblTopicFeedbackDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlanNameColumn {
                get {
                    return this.columnPlanName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TopicNameColumn {
                get {
                    return this.columnTopicName;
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
            public global::System.Data.DataColumn DivisionColumn {
                get {
                    return this.columnDivision;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectnameColumn {
                get {
                    return this.columnSubjectname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeNameColumn {
                get {
                    return this.columnTypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Prin_EnddateColumn {
                get {
                    return this.columnPrin_Enddate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Cor_StartdateColumn {
                get {
                    return this.columnCor_Startdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Cor_EnddateColumn {
                get {
                    return this.columnCor_Enddate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Prin_RemarksColumn {
                get {
                    return this.columnPrin_Remarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Cor_RemarksColumn {
                get {
                    return this.columnCor_Remarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tea_RemarksColumn {
                get {
                    return this.columnTea_Remarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Column2Column {
                get {
                    return this.columnColumn2;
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
            public tblTopicFeedbackRow this[int index] {
                get {
                    return ((tblTopicFeedbackRow)(this.Rows[index]));
                }
            }
            
            public event tblTopicFeedbackRowChangeEventHandler tblTopicFeedbackRowChanging;
            
            public event tblTopicFeedbackRowChangeEventHandler tblTopicFeedbackRowChanged;
            
            public event tblTopicFeedbackRowChangeEventHandler tblTopicFeedbackRowDeleting;
            
            public event tblTopicFeedbackRowChangeEventHandler tblTopicFeedbackRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblTopicFeedbackRow(tblTopicFeedbackRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblTopicFeedbackDataTable cln = ((tblTopicFeedbackDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblTopicFeedbackDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPlanName = base.Columns["PlanName"];
                this.columnTopicName = base.Columns["TopicName"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnDivision = base.Columns["Division"];
                this.columnSubjectname = base.Columns["Subjectname"];
                this.columnTypeName = base.Columns["TypeName"];
                this.columnPrin_Enddate = base.Columns["Prin_Enddate"];
                this.columnCor_Startdate = base.Columns["Cor_Startdate"];
                this.columnCor_Enddate = base.Columns["Cor_Enddate"];
                this.columnPrin_Remarks = base.Columns["Prin_Remarks"];
                this.columnCor_Remarks = base.Columns["Cor_Remarks"];
                this.columnTea_Remarks = base.Columns["Tea_Remarks"];
                this.columnColumn2 = base.Columns["Column2"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPlanName = new global::System.Data.DataColumn("PlanName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlanName);
                this.columnTopicName = new global::System.Data.DataColumn("TopicName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTopicName);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnDivision = new global::System.Data.DataColumn("Division", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivision);
                this.columnSubjectname = new global::System.Data.DataColumn("Subjectname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectname);
                this.columnTypeName = new global::System.Data.DataColumn("TypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeName);
                this.columnPrin_Enddate = new global::System.Data.DataColumn("Prin_Enddate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrin_Enddate);
                this.columnCor_Startdate = new global::System.Data.DataColumn("Cor_Startdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCor_Startdate);
                this.columnCor_Enddate = new global::System.Data.DataColumn("Cor_Enddate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCor_Enddate);
                this.columnPrin_Remarks = new global::System.Data.DataColumn("Prin_Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrin_Remarks);
                this.columnCor_Remarks = new global::System.Data.DataColumn("Cor_Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCor_Remarks);
                this.columnTea_Remarks = new global::System.Data.DataColumn("Tea_Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTea_Remarks);
                this.columnColumn2 = new global::System.Data.DataColumn("Column2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumn2);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTopicFeedbackRow NewtblTopicFeedbackRow() {
                return ((tblTopicFeedbackRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblTopicFeedbackRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblTopicFeedbackRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblTopicFeedbackRowChanging != null)) {
                    this.tblTopicFeedbackRowChanging(this, new tblTopicFeedbackRowChangeEvent(((tblTopicFeedbackRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblTopicFeedbackRowChanged != null)) {
                    this.tblTopicFeedbackRowChanged(this, new tblTopicFeedbackRowChangeEvent(((tblTopicFeedbackRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblTopicFeedbackRowDeleting != null)) {
                    this.tblTopicFeedbackRowDeleting(this, new tblTopicFeedbackRowChangeEvent(((tblTopicFeedbackRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblTopicFeedbackRowDeleted != null)) {
                    this.tblTopicFeedbackRowDeleted(this, new tblTopicFeedbackRowChangeEvent(((tblTopicFeedbackRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblTopicFeedbackRow(tblTopicFeedbackRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Curriculum ds = new Curriculum();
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
                attribute2.FixedValue = "tblTopicFeedbackDataTable";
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
        public partial class tblPlanUserDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPlanUserDataTable() {
                this.TableName = "tblPlanUser";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblPlanUserDataTable(global::System.Data.DataTable table) {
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
            protected tblPlanUserDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public tblPlanUserRow this[int index] {
                get {
                    return ((tblPlanUserRow)(this.Rows[index]));
                }
            }
            
            public event tblPlanUserRowChangeEventHandler tblPlanUserRowChanging;
            
            public event tblPlanUserRowChangeEventHandler tblPlanUserRowChanged;
            
            public event tblPlanUserRowChangeEventHandler tblPlanUserRowDeleting;
            
            public event tblPlanUserRowChangeEventHandler tblPlanUserRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblPlanUserRow(tblPlanUserRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblPlanUserDataTable cln = ((tblPlanUserDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblPlanUserDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPlanUserRow NewtblPlanUserRow() {
                return ((tblPlanUserRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblPlanUserRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblPlanUserRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblPlanUserRowChanging != null)) {
                    this.tblPlanUserRowChanging(this, new tblPlanUserRowChangeEvent(((tblPlanUserRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblPlanUserRowChanged != null)) {
                    this.tblPlanUserRowChanged(this, new tblPlanUserRowChangeEvent(((tblPlanUserRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblPlanUserRowDeleting != null)) {
                    this.tblPlanUserRowDeleting(this, new tblPlanUserRowChangeEvent(((tblPlanUserRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblPlanUserRowDeleted != null)) {
                    this.tblPlanUserRowDeleted(this, new tblPlanUserRowChangeEvent(((tblPlanUserRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblPlanUserRow(tblPlanUserRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Curriculum ds = new Curriculum();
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
                attribute2.FixedValue = "tblPlanUserDataTable";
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
        public partial class tblPlanDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPlanName;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnActive;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnModifyDate;
            
            private global::System.Data.DataColumn columnBoard;
            
            private global::System.Data.DataColumn columnGrade;
            
            private global::System.Data.DataColumn columnSubject;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPlanDataTable() {
                this.TableName = "tblPlan";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblPlanDataTable(global::System.Data.DataTable table) {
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
            protected tblPlanDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlanNameColumn {
                get {
                    return this.columnPlanName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActiveColumn {
                get {
                    return this.columnActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyDateColumn {
                get {
                    return this.columnModifyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardColumn {
                get {
                    return this.columnBoard;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GradeColumn {
                get {
                    return this.columnGrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectColumn {
                get {
                    return this.columnSubject;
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
            public tblPlanRow this[int index] {
                get {
                    return ((tblPlanRow)(this.Rows[index]));
                }
            }
            
            public event tblPlanRowChangeEventHandler tblPlanRowChanging;
            
            public event tblPlanRowChangeEventHandler tblPlanRowChanged;
            
            public event tblPlanRowChangeEventHandler tblPlanRowDeleting;
            
            public event tblPlanRowChangeEventHandler tblPlanRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblPlanRow(tblPlanRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblPlanDataTable cln = ((tblPlanDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblPlanDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPlanName = base.Columns["PlanName"];
                this.columnDescription = base.Columns["Description"];
                this.columnActive = base.Columns["Active"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnModifyDate = base.Columns["ModifyDate"];
                this.columnBoard = base.Columns["Board"];
                this.columnGrade = base.Columns["Grade"];
                this.columnSubject = base.Columns["Subject"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPlanName = new global::System.Data.DataColumn("PlanName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlanName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnModifyDate = new global::System.Data.DataColumn("ModifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyDate);
                this.columnBoard = new global::System.Data.DataColumn("Board", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoard);
                this.columnGrade = new global::System.Data.DataColumn("Grade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrade);
                this.columnSubject = new global::System.Data.DataColumn("Subject", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubject);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPlanRow NewtblPlanRow() {
                return ((tblPlanRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblPlanRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblPlanRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblPlanRowChanging != null)) {
                    this.tblPlanRowChanging(this, new tblPlanRowChangeEvent(((tblPlanRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblPlanRowChanged != null)) {
                    this.tblPlanRowChanged(this, new tblPlanRowChangeEvent(((tblPlanRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblPlanRowDeleting != null)) {
                    this.tblPlanRowDeleting(this, new tblPlanRowChangeEvent(((tblPlanRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblPlanRowDeleted != null)) {
                    this.tblPlanRowDeleted(this, new tblPlanRowChangeEvent(((tblPlanRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblPlanRow(tblPlanRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Curriculum ds = new Curriculum();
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
                attribute2.FixedValue = "tblPlanDataTable";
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
        public partial class tblTopicDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnBoard;
            
            private global::System.Data.DataColumn columnGrade;
            
            private global::System.Data.DataColumn columnSubject;
            
            private global::System.Data.DataColumn columnPlanName;
            
            private global::System.Data.DataColumn columnPlanDescription;
            
            private global::System.Data.DataColumn columnPlanActive;
            
            private global::System.Data.DataColumn columnTopicName;
            
            private global::System.Data.DataColumn columnActive;
            
            private global::System.Data.DataColumn columnTypename;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnStartDate;
            
            private global::System.Data.DataColumn columnEndDate;
            
            private global::System.Data.DataColumn columnTopicLevel;
            
            private global::System.Data.DataColumn columnLectures;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnSequenceNo;
            
            private global::System.Data.DataColumn columnTag2;
            
            private global::System.Data.DataColumn columnEventID;
            
            private global::System.Data.DataColumn columnEventdetailID;
            
            private global::System.Data.DataColumn columnActiveEvent;
            
            private global::System.Data.DataColumn columnTrackable;
            
            private global::System.Data.DataColumn columnDisplay;
            
            private global::System.Data.DataColumn columnEventTag;
            
            private global::System.Data.DataColumn columnTagfield1;
            
            private global::System.Data.DataColumn columnTagfield2;
            
            private global::System.Data.DataColumn columnTagfield3;
            
            private global::System.Data.DataColumn columnTagfield4;
            
            private global::System.Data.DataColumn columnTagfield5;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTopicDataTable() {
                this.TableName = "tblTopic";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTopicDataTable(global::System.Data.DataTable table) {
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
            protected tblTopicDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardColumn {
                get {
                    return this.columnBoard;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GradeColumn {
                get {
                    return this.columnGrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectColumn {
                get {
                    return this.columnSubject;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlanNameColumn {
                get {
                    return this.columnPlanName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlanDescriptionColumn {
                get {
                    return this.columnPlanDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlanActiveColumn {
                get {
                    return this.columnPlanActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TopicNameColumn {
                get {
                    return this.columnTopicName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActiveColumn {
                get {
                    return this.columnActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypenameColumn {
                get {
                    return this.columnTypename;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartDateColumn {
                get {
                    return this.columnStartDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndDateColumn {
                get {
                    return this.columnEndDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TopicLevelColumn {
                get {
                    return this.columnTopicLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LecturesColumn {
                get {
                    return this.columnLectures;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SequenceNoColumn {
                get {
                    return this.columnSequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tag2Column {
                get {
                    return this.columnTag2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EventIDColumn {
                get {
                    return this.columnEventID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EventdetailIDColumn {
                get {
                    return this.columnEventdetailID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActiveEventColumn {
                get {
                    return this.columnActiveEvent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrackableColumn {
                get {
                    return this.columnTrackable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayColumn {
                get {
                    return this.columnDisplay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EventTagColumn {
                get {
                    return this.columnEventTag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tagfield1Column {
                get {
                    return this.columnTagfield1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tagfield2Column {
                get {
                    return this.columnTagfield2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tagfield3Column {
                get {
                    return this.columnTagfield3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tagfield4Column {
                get {
                    return this.columnTagfield4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tagfield5Column {
                get {
                    return this.columnTagfield5;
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
            public tblTopicRow this[int index] {
                get {
                    return ((tblTopicRow)(this.Rows[index]));
                }
            }
            
            public event tblTopicRowChangeEventHandler tblTopicRowChanging;
            
            public event tblTopicRowChangeEventHandler tblTopicRowChanged;
            
            public event tblTopicRowChangeEventHandler tblTopicRowDeleting;
            
            public event tblTopicRowChangeEventHandler tblTopicRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblTopicRow(tblTopicRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblTopicDataTable cln = ((tblTopicDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblTopicDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBoard = base.Columns["Board"];
                this.columnGrade = base.Columns["Grade"];
                this.columnSubject = base.Columns["Subject"];
                this.columnPlanName = base.Columns["PlanName"];
                this.columnPlanDescription = base.Columns["PlanDescription"];
                this.columnPlanActive = base.Columns["PlanActive"];
                this.columnTopicName = base.Columns["TopicName"];
                this.columnActive = base.Columns["Active"];
                this.columnTypename = base.Columns["Typename"];
                this.columnDescription = base.Columns["Description"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnEndDate = base.Columns["EndDate"];
                this.columnTopicLevel = base.Columns["TopicLevel"];
                this.columnLectures = base.Columns["Lectures"];
                this.columnType = base.Columns["Type"];
                this.columnSequenceNo = base.Columns["SequenceNo"];
                this.columnTag2 = base.Columns["Tag2"];
                this.columnEventID = base.Columns["EventID"];
                this.columnEventdetailID = base.Columns["EventdetailID"];
                this.columnActiveEvent = base.Columns["ActiveEvent"];
                this.columnTrackable = base.Columns["Trackable"];
                this.columnDisplay = base.Columns["Display"];
                this.columnEventTag = base.Columns["EventTag"];
                this.columnTagfield1 = base.Columns["Tagfield1"];
                this.columnTagfield2 = base.Columns["Tagfield2"];
                this.columnTagfield3 = base.Columns["Tagfield3"];
                this.columnTagfield4 = base.Columns["Tagfield4"];
                this.columnTagfield5 = base.Columns["Tagfield5"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBoard = new global::System.Data.DataColumn("Board", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoard);
                this.columnGrade = new global::System.Data.DataColumn("Grade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrade);
                this.columnSubject = new global::System.Data.DataColumn("Subject", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubject);
                this.columnPlanName = new global::System.Data.DataColumn("PlanName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlanName);
                this.columnPlanDescription = new global::System.Data.DataColumn("PlanDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlanDescription);
                this.columnPlanActive = new global::System.Data.DataColumn("PlanActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlanActive);
                this.columnTopicName = new global::System.Data.DataColumn("TopicName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTopicName);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
                this.columnTypename = new global::System.Data.DataColumn("Typename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypename);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDate);
                this.columnTopicLevel = new global::System.Data.DataColumn("TopicLevel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTopicLevel);
                this.columnLectures = new global::System.Data.DataColumn("Lectures", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLectures);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnSequenceNo = new global::System.Data.DataColumn("SequenceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequenceNo);
                this.columnTag2 = new global::System.Data.DataColumn("Tag2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag2);
                this.columnEventID = new global::System.Data.DataColumn("EventID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventID);
                this.columnEventdetailID = new global::System.Data.DataColumn("EventdetailID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventdetailID);
                this.columnActiveEvent = new global::System.Data.DataColumn("ActiveEvent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveEvent);
                this.columnTrackable = new global::System.Data.DataColumn("Trackable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrackable);
                this.columnDisplay = new global::System.Data.DataColumn("Display", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplay);
                this.columnEventTag = new global::System.Data.DataColumn("EventTag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventTag);
                this.columnTagfield1 = new global::System.Data.DataColumn("Tagfield1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagfield1);
                this.columnTagfield2 = new global::System.Data.DataColumn("Tagfield2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagfield2);
                this.columnTagfield3 = new global::System.Data.DataColumn("Tagfield3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagfield3);
                this.columnTagfield4 = new global::System.Data.DataColumn("Tagfield4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagfield4);
                this.columnTagfield5 = new global::System.Data.DataColumn("Tagfield5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagfield5);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTopicRow NewtblTopicRow() {
                return ((tblTopicRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblTopicRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblTopicRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblTopicRowChanging != null)) {
                    this.tblTopicRowChanging(this, new tblTopicRowChangeEvent(((tblTopicRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblTopicRowChanged != null)) {
                    this.tblTopicRowChanged(this, new tblTopicRowChangeEvent(((tblTopicRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblTopicRowDeleting != null)) {
                    this.tblTopicRowDeleting(this, new tblTopicRowChangeEvent(((tblTopicRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblTopicRowDeleted != null)) {
                    this.tblTopicRowDeleted(this, new tblTopicRowChangeEvent(((tblTopicRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblTopicRow(tblTopicRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Curriculum ds = new Curriculum();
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
                attribute2.FixedValue = "tblTopicDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblPlanRow : global::System.Data.DataRow {
            
            private tblPlanDataTable tabletblPlan;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblPlanRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblPlan = ((tblPlanDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Board {
                get {
                    try {
                        return ((string)(this[this.tabletblPlan.BoardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Board\' in table \'tblPlan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPlan.BoardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grade {
                get {
                    try {
                        return ((string)(this[this.tabletblPlan.GradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grade\' in table \'tblPlan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPlan.GradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subject {
                get {
                    try {
                        return ((string)(this[this.tabletblPlan.SubjectColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subject\' in table \'tblPlan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPlan.SubjectColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblTrackerRowChangeEvent : global::System.EventArgs {
            
            private tblTrackerRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTrackerRowChangeEvent(tblTrackerRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTrackerRow Row {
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
        public partial class tblTopicFeedbackRowChangeEvent : global::System.EventArgs {
            
            private tblTopicFeedbackRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTopicFeedbackRowChangeEvent(tblTopicFeedbackRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTopicFeedbackRow Row {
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
        public partial class tblPlanUserRowChangeEvent : global::System.EventArgs {
            
            private tblPlanUserRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPlanUserRowChangeEvent(tblPlanUserRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPlanUserRow Row {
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
        public partial class tblPlanRowChangeEvent : global::System.EventArgs {
            
            private tblPlanRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPlanRowChangeEvent(tblPlanRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPlanRow Row {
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
        public partial class tblTopicRowChangeEvent : global::System.EventArgs {
            
            private tblTopicRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTopicRowChangeEvent(tblTopicRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTopicRow Row {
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
