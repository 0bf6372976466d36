#pragma warning disable 1591

// The parts of the typed DataSet Studentlist_marks that none of its designer pieces holds: the DataSet
// class itself, the missing DataTable and row members, and the row-change events. Column
// names and types come from the pieces' row accessors and InitClass methods.

namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class Studentlist_marks : global::System.Data.DataSet {
        
        private tblNonFormalSubjectList_marksDataTable tabletblNonFormalSubjectList_marks;
        
        private tblFormalSubjectList_marksDataTable tabletblFormalSubjectList_marks;
        
        private tblAchievementscaleDataTable tabletblAchievementscale;
        
        private tblStudentAllSubjectRemarkDataTable tabletblStudentAllSubjectRemark;
        
        private tblStudentList_marksDataTable tabletblStudentList_marks;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Studentlist_marks() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected Studentlist_marks(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["tblNonFormalSubjectList_marks"] != null)) {
                    base.Tables.Add(new tblNonFormalSubjectList_marksDataTable(ds.Tables["tblNonFormalSubjectList_marks"]));
                }
                if ((ds.Tables["tblFormalSubjectList_marks"] != null)) {
                    base.Tables.Add(new tblFormalSubjectList_marksDataTable(ds.Tables["tblFormalSubjectList_marks"]));
                }
                if ((ds.Tables["tblAchievementscale"] != null)) {
                    base.Tables.Add(new tblAchievementscaleDataTable(ds.Tables["tblAchievementscale"]));
                }
                if ((ds.Tables["tblStudentAllSubjectRemark"] != null)) {
                    base.Tables.Add(new tblStudentAllSubjectRemarkDataTable(ds.Tables["tblStudentAllSubjectRemark"]));
                }
                if ((ds.Tables["tblStudentList_marks"] != null)) {
                    base.Tables.Add(new tblStudentList_marksDataTable(ds.Tables["tblStudentList_marks"]));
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
        public tblNonFormalSubjectList_marksDataTable tblNonFormalSubjectList_marks {
            get {
                return this.tabletblNonFormalSubjectList_marks;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblFormalSubjectList_marksDataTable tblFormalSubjectList_marks {
            get {
                return this.tabletblFormalSubjectList_marks;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblAchievementscaleDataTable tblAchievementscale {
            get {
                return this.tabletblAchievementscale;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblStudentAllSubjectRemarkDataTable tblStudentAllSubjectRemark {
            get {
                return this.tabletblStudentAllSubjectRemark;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblStudentList_marksDataTable tblStudentList_marks {
            get {
                return this.tabletblStudentList_marks;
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
            Studentlist_marks cln = ((Studentlist_marks)(base.Clone()));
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
                if ((ds.Tables["tblNonFormalSubjectList_marks"] != null)) {
                    base.Tables.Add(new tblNonFormalSubjectList_marksDataTable(ds.Tables["tblNonFormalSubjectList_marks"]));
                }
                if ((ds.Tables["tblFormalSubjectList_marks"] != null)) {
                    base.Tables.Add(new tblFormalSubjectList_marksDataTable(ds.Tables["tblFormalSubjectList_marks"]));
                }
                if ((ds.Tables["tblAchievementscale"] != null)) {
                    base.Tables.Add(new tblAchievementscaleDataTable(ds.Tables["tblAchievementscale"]));
                }
                if ((ds.Tables["tblStudentAllSubjectRemark"] != null)) {
                    base.Tables.Add(new tblStudentAllSubjectRemarkDataTable(ds.Tables["tblStudentAllSubjectRemark"]));
                }
                if ((ds.Tables["tblStudentList_marks"] != null)) {
                    base.Tables.Add(new tblStudentList_marksDataTable(ds.Tables["tblStudentList_marks"]));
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
            this.tabletblNonFormalSubjectList_marks = ((tblNonFormalSubjectList_marksDataTable)(base.Tables["tblNonFormalSubjectList_marks"]));
            if ((initTable == true)) {
                if ((this.tabletblNonFormalSubjectList_marks != null)) {
                    this.tabletblNonFormalSubjectList_marks.InitVars();
                }
            }
            this.tabletblFormalSubjectList_marks = ((tblFormalSubjectList_marksDataTable)(base.Tables["tblFormalSubjectList_marks"]));
            if ((initTable == true)) {
                if ((this.tabletblFormalSubjectList_marks != null)) {
                    this.tabletblFormalSubjectList_marks.InitVars();
                }
            }
            this.tabletblAchievementscale = ((tblAchievementscaleDataTable)(base.Tables["tblAchievementscale"]));
            if ((initTable == true)) {
                if ((this.tabletblAchievementscale != null)) {
                    this.tabletblAchievementscale.InitVars();
                }
            }
            this.tabletblStudentAllSubjectRemark = ((tblStudentAllSubjectRemarkDataTable)(base.Tables["tblStudentAllSubjectRemark"]));
            if ((initTable == true)) {
                if ((this.tabletblStudentAllSubjectRemark != null)) {
                    this.tabletblStudentAllSubjectRemark.InitVars();
                }
            }
            this.tabletblStudentList_marks = ((tblStudentList_marksDataTable)(base.Tables["tblStudentList_marks"]));
            if ((initTable == true)) {
                if ((this.tabletblStudentList_marks != null)) {
                    this.tabletblStudentList_marks.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "Studentlist_marks";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Studentlist_marks.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabletblNonFormalSubjectList_marks = new tblNonFormalSubjectList_marksDataTable();
            base.Tables.Add(this.tabletblNonFormalSubjectList_marks);
            this.tabletblFormalSubjectList_marks = new tblFormalSubjectList_marksDataTable();
            base.Tables.Add(this.tabletblFormalSubjectList_marks);
            this.tabletblAchievementscale = new tblAchievementscaleDataTable();
            base.Tables.Add(this.tabletblAchievementscale);
            this.tabletblStudentAllSubjectRemark = new tblStudentAllSubjectRemarkDataTable();
            base.Tables.Add(this.tabletblStudentAllSubjectRemark);
            this.tabletblStudentList_marks = new tblStudentList_marksDataTable();
            base.Tables.Add(this.tabletblStudentList_marks);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblNonFormalSubjectList_marks() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblFormalSubjectList_marks() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblAchievementscale() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblStudentAllSubjectRemark() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblStudentList_marks() {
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
            Studentlist_marks ds = new Studentlist_marks();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void tblNonFormalSubjectList_marksRowChangeEventHandler(object sender, tblNonFormalSubjectList_marksRowChangeEvent e);
        
        public delegate void tblFormalSubjectList_marksRowChangeEventHandler(object sender, tblFormalSubjectList_marksRowChangeEvent e);
        
        public delegate void tblAchievementscaleRowChangeEventHandler(object sender, tblAchievementscaleRowChangeEvent e);
        
        public delegate void tblStudentAllSubjectRemarkRowChangeEventHandler(object sender, tblStudentAllSubjectRemarkRowChangeEvent e);
        
        public delegate void tblStudentList_marksRowChangeEventHandler(object sender, tblStudentList_marksRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblNonFormalSubjectList_marksDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTermID;
            
            private global::System.Data.DataColumn columnTermname;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnPromotedTo;
            
            private global::System.Data.DataColumn columnTermdisplayname;
            
            private global::System.Data.DataColumn columnTERM_5;
            
            private global::System.Data.DataColumn columnTERM_9;
            
            private global::System.Data.DataColumn columnTERM_8;
            
            private global::System.Data.DataColumn columnTERM_7;
            
            private global::System.Data.DataColumn columnTERM_6;
            
            private global::System.Data.DataColumn columnMARKSTERM_5;
            
            private global::System.Data.DataColumn columnMARKSTERM_9;
            
            private global::System.Data.DataColumn columnMARKSTERM_8;
            
            private global::System.Data.DataColumn columnMARKSTERM_7;
            
            private global::System.Data.DataColumn columnMARKSTERM_6;
            
            private global::System.Data.DataColumn columnDivisionSubject_Tag1;
            
            private global::System.Data.DataColumn columnSubejctLevel;
            
            private global::System.Data.DataColumn columnSubjectgroup;
            
            private global::System.Data.DataColumn columnEffortGrade;
            
            private global::System.Data.DataColumn columnEffortMarks;
            
            private global::System.Data.DataColumn columnAchievementtype;
            
            private global::System.Data.DataColumn columnAdmissionID;
            
            private global::System.Data.DataColumn columnSubjectTypeID;
            
            private global::System.Data.DataColumn columnSubjectTypename;
            
            private global::System.Data.DataColumn columnSubjectID;
            
            private global::System.Data.DataColumn columnSubjectname;
            
            private global::System.Data.DataColumn columnMarks;
            
            private global::System.Data.DataColumn columnParentSubjectID;
            
            private global::System.Data.DataColumn columnIsOptional;
            
            private global::System.Data.DataColumn columnAllowaccesment;
            
            private global::System.Data.DataColumn columnindent;
            
            private global::System.Data.DataColumn columnDisplayGrade;
            
            private global::System.Data.DataColumn columnTERM_1;
            
            private global::System.Data.DataColumn columnTERM_2;
            
            private global::System.Data.DataColumn columnTERM_3;
            
            private global::System.Data.DataColumn columnTERM_4;
            
            private global::System.Data.DataColumn columnCalMarks;
            
            private global::System.Data.DataColumn columnMARKSTERM_1;
            
            private global::System.Data.DataColumn columnMARKSTERM_2;
            
            private global::System.Data.DataColumn columnMARKSTERM_3;
            
            private global::System.Data.DataColumn columnMARKSTERM_4;
            
            private global::System.Data.DataColumn columnSequenceNo;
            
            private global::System.Data.DataColumn columnStudent;
            
            private global::System.Data.DataColumn columnBoard;
            
            private global::System.Data.DataColumn columnClass;
            
            private global::System.Data.DataColumn columnDivision;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnSchoolCode;
            
            private global::System.Data.DataColumn columnAggCol;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblNonFormalSubjectList_marksDataTable() {
                this.TableName = "tblNonFormalSubjectList_marks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblNonFormalSubjectList_marksDataTable(global::System.Data.DataTable table) {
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
            protected tblNonFormalSubjectList_marksDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermIDColumn {
                get {
                    return this.columnTermID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermnameColumn {
                get {
                    return this.columnTermname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarksColumn {
                get {
                    return this.columnRemarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PromotedToColumn {
                get {
                    return this.columnPromotedTo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermdisplaynameColumn {
                get {
                    return this.columnTermdisplayname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_5Column {
                get {
                    return this.columnTERM_5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_9Column {
                get {
                    return this.columnTERM_9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_8Column {
                get {
                    return this.columnTERM_8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_7Column {
                get {
                    return this.columnTERM_7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_6Column {
                get {
                    return this.columnTERM_6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_5Column {
                get {
                    return this.columnMARKSTERM_5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_9Column {
                get {
                    return this.columnMARKSTERM_9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_8Column {
                get {
                    return this.columnMARKSTERM_8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_7Column {
                get {
                    return this.columnMARKSTERM_7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_6Column {
                get {
                    return this.columnMARKSTERM_6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionSubject_Tag1Column {
                get {
                    return this.columnDivisionSubject_Tag1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubejctLevelColumn {
                get {
                    return this.columnSubejctLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectgroupColumn {
                get {
                    return this.columnSubjectgroup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EffortGradeColumn {
                get {
                    return this.columnEffortGrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EffortMarksColumn {
                get {
                    return this.columnEffortMarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AchievementtypeColumn {
                get {
                    return this.columnAchievementtype;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionIDColumn {
                get {
                    return this.columnAdmissionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectTypeIDColumn {
                get {
                    return this.columnSubjectTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectTypenameColumn {
                get {
                    return this.columnSubjectTypename;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectIDColumn {
                get {
                    return this.columnSubjectID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectnameColumn {
                get {
                    return this.columnSubjectname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarksColumn {
                get {
                    return this.columnMarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParentSubjectIDColumn {
                get {
                    return this.columnParentSubjectID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsOptionalColumn {
                get {
                    return this.columnIsOptional;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllowaccesmentColumn {
                get {
                    return this.columnAllowaccesment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn indentColumn {
                get {
                    return this.columnindent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayGradeColumn {
                get {
                    return this.columnDisplayGrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_1Column {
                get {
                    return this.columnTERM_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_2Column {
                get {
                    return this.columnTERM_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_3Column {
                get {
                    return this.columnTERM_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_4Column {
                get {
                    return this.columnTERM_4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CalMarksColumn {
                get {
                    return this.columnCalMarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_1Column {
                get {
                    return this.columnMARKSTERM_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_2Column {
                get {
                    return this.columnMARKSTERM_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_3Column {
                get {
                    return this.columnMARKSTERM_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_4Column {
                get {
                    return this.columnMARKSTERM_4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SequenceNoColumn {
                get {
                    return this.columnSequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentColumn {
                get {
                    return this.columnStudent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardColumn {
                get {
                    return this.columnBoard;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClassColumn {
                get {
                    return this.columnClass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionColumn {
                get {
                    return this.columnDivision;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolCodeColumn {
                get {
                    return this.columnSchoolCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AggColColumn {
                get {
                    return this.columnAggCol;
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
            public tblNonFormalSubjectList_marksRow this[int index] {
                get {
                    return ((tblNonFormalSubjectList_marksRow)(this.Rows[index]));
                }
            }
            
            public event tblNonFormalSubjectList_marksRowChangeEventHandler tblNonFormalSubjectList_marksRowChanging;
            
            public event tblNonFormalSubjectList_marksRowChangeEventHandler tblNonFormalSubjectList_marksRowChanged;
            
            public event tblNonFormalSubjectList_marksRowChangeEventHandler tblNonFormalSubjectList_marksRowDeleting;
            
            public event tblNonFormalSubjectList_marksRowChangeEventHandler tblNonFormalSubjectList_marksRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblNonFormalSubjectList_marksRow(tblNonFormalSubjectList_marksRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblNonFormalSubjectList_marksDataTable cln = ((tblNonFormalSubjectList_marksDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblNonFormalSubjectList_marksDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTermID = base.Columns["TermID"];
                this.columnTermname = base.Columns["Termname"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnPromotedTo = base.Columns["PromotedTo"];
                this.columnTermdisplayname = base.Columns["Termdisplayname"];
                this.columnTERM_5 = base.Columns["TERM_5"];
                this.columnTERM_9 = base.Columns["TERM_9"];
                this.columnTERM_8 = base.Columns["TERM_8"];
                this.columnTERM_7 = base.Columns["TERM_7"];
                this.columnTERM_6 = base.Columns["TERM_6"];
                this.columnMARKSTERM_5 = base.Columns["MARKSTERM_5"];
                this.columnMARKSTERM_9 = base.Columns["MARKSTERM_9"];
                this.columnMARKSTERM_8 = base.Columns["MARKSTERM_8"];
                this.columnMARKSTERM_7 = base.Columns["MARKSTERM_7"];
                this.columnMARKSTERM_6 = base.Columns["MARKSTERM_6"];
                this.columnDivisionSubject_Tag1 = base.Columns["DivisionSubject_Tag1"];
                this.columnSubejctLevel = base.Columns["SubejctLevel"];
                this.columnSubjectgroup = base.Columns["Subjectgroup"];
                this.columnEffortGrade = base.Columns["EffortGrade"];
                this.columnEffortMarks = base.Columns["EffortMarks"];
                this.columnAchievementtype = base.Columns["Achievementtype"];
                this.columnAdmissionID = base.Columns["AdmissionID"];
                this.columnSubjectTypeID = base.Columns["SubjectTypeID"];
                this.columnSubjectTypename = base.Columns["SubjectTypename"];
                this.columnSubjectID = base.Columns["SubjectID"];
                this.columnSubjectname = base.Columns["Subjectname"];
                this.columnMarks = base.Columns["Marks"];
                this.columnParentSubjectID = base.Columns["ParentSubjectID"];
                this.columnIsOptional = base.Columns["IsOptional"];
                this.columnAllowaccesment = base.Columns["Allowaccesment"];
                this.columnindent = base.Columns["indent"];
                this.columnDisplayGrade = base.Columns["DisplayGrade"];
                this.columnTERM_1 = base.Columns["TERM_1"];
                this.columnTERM_2 = base.Columns["TERM_2"];
                this.columnTERM_3 = base.Columns["TERM_3"];
                this.columnTERM_4 = base.Columns["TERM_4"];
                this.columnCalMarks = base.Columns["CalMarks"];
                this.columnMARKSTERM_1 = base.Columns["MARKSTERM_1"];
                this.columnMARKSTERM_2 = base.Columns["MARKSTERM_2"];
                this.columnMARKSTERM_3 = base.Columns["MARKSTERM_3"];
                this.columnMARKSTERM_4 = base.Columns["MARKSTERM_4"];
                this.columnSequenceNo = base.Columns["SequenceNo"];
                this.columnStudent = base.Columns["Student"];
                this.columnBoard = base.Columns["Board"];
                this.columnClass = base.Columns["Class"];
                this.columnDivision = base.Columns["Division"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnSchoolCode = base.Columns["SchoolCode"];
                this.columnAggCol = base.Columns["AggCol"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTermID = new global::System.Data.DataColumn("TermID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTermID);
                this.columnTermname = new global::System.Data.DataColumn("Termname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTermname);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.columnPromotedTo = new global::System.Data.DataColumn("PromotedTo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPromotedTo);
                this.columnTermdisplayname = new global::System.Data.DataColumn("Termdisplayname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTermdisplayname);
                this.columnTERM_5 = new global::System.Data.DataColumn("TERM_5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_5);
                this.columnTERM_9 = new global::System.Data.DataColumn("TERM_9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_9);
                this.columnTERM_8 = new global::System.Data.DataColumn("TERM_8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_8);
                this.columnTERM_7 = new global::System.Data.DataColumn("TERM_7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_7);
                this.columnTERM_6 = new global::System.Data.DataColumn("TERM_6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_6);
                this.columnMARKSTERM_5 = new global::System.Data.DataColumn("MARKSTERM_5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_5);
                this.columnMARKSTERM_9 = new global::System.Data.DataColumn("MARKSTERM_9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_9);
                this.columnMARKSTERM_8 = new global::System.Data.DataColumn("MARKSTERM_8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_8);
                this.columnMARKSTERM_7 = new global::System.Data.DataColumn("MARKSTERM_7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_7);
                this.columnMARKSTERM_6 = new global::System.Data.DataColumn("MARKSTERM_6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_6);
                this.columnDivisionSubject_Tag1 = new global::System.Data.DataColumn("DivisionSubject_Tag1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionSubject_Tag1);
                this.columnSubejctLevel = new global::System.Data.DataColumn("SubejctLevel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubejctLevel);
                this.columnSubjectgroup = new global::System.Data.DataColumn("Subjectgroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectgroup);
                this.columnEffortGrade = new global::System.Data.DataColumn("EffortGrade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffortGrade);
                this.columnEffortMarks = new global::System.Data.DataColumn("EffortMarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffortMarks);
                this.columnAchievementtype = new global::System.Data.DataColumn("Achievementtype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAchievementtype);
                this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnSubjectTypeID = new global::System.Data.DataColumn("SubjectTypeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectTypeID);
                this.columnSubjectTypename = new global::System.Data.DataColumn("SubjectTypename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectTypename);
                this.columnSubjectID = new global::System.Data.DataColumn("SubjectID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectID);
                this.columnSubjectname = new global::System.Data.DataColumn("Subjectname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectname);
                this.columnMarks = new global::System.Data.DataColumn("Marks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarks);
                this.columnParentSubjectID = new global::System.Data.DataColumn("ParentSubjectID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentSubjectID);
                this.columnIsOptional = new global::System.Data.DataColumn("IsOptional", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsOptional);
                this.columnAllowaccesment = new global::System.Data.DataColumn("Allowaccesment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowaccesment);
                this.columnindent = new global::System.Data.DataColumn("indent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindent);
                this.columnDisplayGrade = new global::System.Data.DataColumn("DisplayGrade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayGrade);
                this.columnTERM_1 = new global::System.Data.DataColumn("TERM_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_1);
                this.columnTERM_2 = new global::System.Data.DataColumn("TERM_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_2);
                this.columnTERM_3 = new global::System.Data.DataColumn("TERM_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_3);
                this.columnTERM_4 = new global::System.Data.DataColumn("TERM_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_4);
                this.columnCalMarks = new global::System.Data.DataColumn("CalMarks", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalMarks);
                this.columnMARKSTERM_1 = new global::System.Data.DataColumn("MARKSTERM_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_1);
                this.columnMARKSTERM_2 = new global::System.Data.DataColumn("MARKSTERM_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_2);
                this.columnMARKSTERM_3 = new global::System.Data.DataColumn("MARKSTERM_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_3);
                this.columnMARKSTERM_4 = new global::System.Data.DataColumn("MARKSTERM_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_4);
                this.columnSequenceNo = new global::System.Data.DataColumn("SequenceNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequenceNo);
                this.columnStudent = new global::System.Data.DataColumn("Student", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudent);
                this.columnBoard = new global::System.Data.DataColumn("Board", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoard);
                this.columnClass = new global::System.Data.DataColumn("Class", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClass);
                this.columnDivision = new global::System.Data.DataColumn("Division", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivision);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnSchoolCode = new global::System.Data.DataColumn("SchoolCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolCode);
                this.columnAggCol = new global::System.Data.DataColumn("AggCol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAggCol);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblNonFormalSubjectList_marksRow NewtblNonFormalSubjectList_marksRow() {
                return ((tblNonFormalSubjectList_marksRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblNonFormalSubjectList_marksRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblNonFormalSubjectList_marksRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblNonFormalSubjectList_marksRowChanging != null)) {
                    this.tblNonFormalSubjectList_marksRowChanging(this, new tblNonFormalSubjectList_marksRowChangeEvent(((tblNonFormalSubjectList_marksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblNonFormalSubjectList_marksRowChanged != null)) {
                    this.tblNonFormalSubjectList_marksRowChanged(this, new tblNonFormalSubjectList_marksRowChangeEvent(((tblNonFormalSubjectList_marksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblNonFormalSubjectList_marksRowDeleting != null)) {
                    this.tblNonFormalSubjectList_marksRowDeleting(this, new tblNonFormalSubjectList_marksRowChangeEvent(((tblNonFormalSubjectList_marksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblNonFormalSubjectList_marksRowDeleted != null)) {
                    this.tblNonFormalSubjectList_marksRowDeleted(this, new tblNonFormalSubjectList_marksRowChangeEvent(((tblNonFormalSubjectList_marksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblNonFormalSubjectList_marksRow(tblNonFormalSubjectList_marksRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Studentlist_marks ds = new Studentlist_marks();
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
                attribute2.FixedValue = "tblNonFormalSubjectList_marksDataTable";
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
        public partial class tblFormalSubjectList_marksDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnSubCode;
            
            private global::System.Data.DataColumn columnRollno;
            
            private global::System.Data.DataColumn columnOldEnrollmentNo;
            
            private global::System.Data.DataColumn columnReportDate;
            
            private global::System.Data.DataColumn columnSkillGrade;
            
            private global::System.Data.DataColumn columnPrinFname;
            
            private global::System.Data.DataColumn columnPrinLname;
            
            private global::System.Data.DataColumn columnPrinEnr;
            
            private global::System.Data.DataColumn columnPrinFTname;
            
            private global::System.Data.DataColumn columnPrinStaffID;
            
            private global::System.Data.DataColumn columnPrinname;
            
            private global::System.Data.DataColumn columnCorFname;
            
            private global::System.Data.DataColumn columnCorLname;
            
            private global::System.Data.DataColumn columnCorEnr;
            
            private global::System.Data.DataColumn columnCorFTname;
            
            private global::System.Data.DataColumn columnCorStaffID;
            
            private global::System.Data.DataColumn columnCorname;
            
            private global::System.Data.DataColumn columnMentorname;
            
            private global::System.Data.DataColumn columnTeachername;
            
            private global::System.Data.DataColumn columnDivisionSubjectID;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnAdmissionID;
            
            private global::System.Data.DataColumn columnSubjectTypeID;
            
            private global::System.Data.DataColumn columnSubjectTypename;
            
            private global::System.Data.DataColumn columnSubjectID;
            
            private global::System.Data.DataColumn columnSubjectname;
            
            private global::System.Data.DataColumn columnMarks;
            
            private global::System.Data.DataColumn columnParentSubjectID;
            
            private global::System.Data.DataColumn columnIsOptional;
            
            private global::System.Data.DataColumn columnAllowaccesment;
            
            private global::System.Data.DataColumn columnindent;
            
            private global::System.Data.DataColumn columnDisplayGrade;
            
            private global::System.Data.DataColumn columnTERM_1;
            
            private global::System.Data.DataColumn columnTERM_2;
            
            private global::System.Data.DataColumn columnTERM_3;
            
            private global::System.Data.DataColumn columnTERM_4;
            
            private global::System.Data.DataColumn columnCalMarks;
            
            private global::System.Data.DataColumn columnMARKSTERM_1;
            
            private global::System.Data.DataColumn columnMARKSTERM_2;
            
            private global::System.Data.DataColumn columnMARKSTERM_3;
            
            private global::System.Data.DataColumn columnMARKSTERM_4;
            
            private global::System.Data.DataColumn columnSequenceNo;
            
            private global::System.Data.DataColumn columnStudent;
            
            private global::System.Data.DataColumn columnBoard;
            
            private global::System.Data.DataColumn columnClass;
            
            private global::System.Data.DataColumn columnDivision;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnSchoolCode;
            
            private global::System.Data.DataColumn columnAggCol;
            
            private global::System.Data.DataColumn columnTermID;
            
            private global::System.Data.DataColumn columnTermname;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnPromotedTo;
            
            private global::System.Data.DataColumn columnTermdisplayname;
            
            private global::System.Data.DataColumn columnTERM_5;
            
            private global::System.Data.DataColumn columnTERM_6;
            
            private global::System.Data.DataColumn columnTERM_7;
            
            private global::System.Data.DataColumn columnTERM_8;
            
            private global::System.Data.DataColumn columnTERM_9;
            
            private global::System.Data.DataColumn columnMARKSTERM_5;
            
            private global::System.Data.DataColumn columnMARKSTERM_6;
            
            private global::System.Data.DataColumn columnMARKSTERM_7;
            
            private global::System.Data.DataColumn columnMARKSTERM_8;
            
            private global::System.Data.DataColumn columnMARKSTERM_9;
            
            private global::System.Data.DataColumn columnDivisionSubject_Tag1;
            
            private global::System.Data.DataColumn columnSubjectgroup;
            
            private global::System.Data.DataColumn columnSubjectLevel;
            
            private global::System.Data.DataColumn columnEffortGrade;
            
            private global::System.Data.DataColumn columnEffortMarks;
            
            private global::System.Data.DataColumn columnAchievementtype;
            
            private global::System.Data.DataColumn columnEffortGrade_1;
            
            private global::System.Data.DataColumn columnEffortGrade_2;
            
            private global::System.Data.DataColumn columnEffortGrade_3;
            
            private global::System.Data.DataColumn columnEffortGrade_4;
            
            private global::System.Data.DataColumn columnEffortGrade_5;
            
            private global::System.Data.DataColumn columnEffortGrade_6;
            
            private global::System.Data.DataColumn columnEffortGrade_7;
            
            private global::System.Data.DataColumn columnEffortGrade_8;
            
            private global::System.Data.DataColumn columnEffortGrade_9;
            
            private global::System.Data.DataColumn columnAbbreviation;
            
            private global::System.Data.DataColumn columnSeqno;
            
            private global::System.Data.DataColumn columnSubjectDics;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFormalSubjectList_marksDataTable() {
                this.TableName = "tblFormalSubjectList_marks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblFormalSubjectList_marksDataTable(global::System.Data.DataTable table) {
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
            protected tblFormalSubjectList_marksDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubCodeColumn {
                get {
                    return this.columnSubCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RollnoColumn {
                get {
                    return this.columnRollno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OldEnrollmentNoColumn {
                get {
                    return this.columnOldEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReportDateColumn {
                get {
                    return this.columnReportDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SkillGradeColumn {
                get {
                    return this.columnSkillGrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrinFnameColumn {
                get {
                    return this.columnPrinFname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrinLnameColumn {
                get {
                    return this.columnPrinLname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrinEnrColumn {
                get {
                    return this.columnPrinEnr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrinFTnameColumn {
                get {
                    return this.columnPrinFTname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrinStaffIDColumn {
                get {
                    return this.columnPrinStaffID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrinnameColumn {
                get {
                    return this.columnPrinname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CorFnameColumn {
                get {
                    return this.columnCorFname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CorLnameColumn {
                get {
                    return this.columnCorLname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CorEnrColumn {
                get {
                    return this.columnCorEnr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CorFTnameColumn {
                get {
                    return this.columnCorFTname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CorStaffIDColumn {
                get {
                    return this.columnCorStaffID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CornameColumn {
                get {
                    return this.columnCorname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MentornameColumn {
                get {
                    return this.columnMentorname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeachernameColumn {
                get {
                    return this.columnTeachername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionSubjectIDColumn {
                get {
                    return this.columnDivisionSubjectID;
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
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionIDColumn {
                get {
                    return this.columnAdmissionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectTypeIDColumn {
                get {
                    return this.columnSubjectTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectTypenameColumn {
                get {
                    return this.columnSubjectTypename;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectIDColumn {
                get {
                    return this.columnSubjectID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectnameColumn {
                get {
                    return this.columnSubjectname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarksColumn {
                get {
                    return this.columnMarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParentSubjectIDColumn {
                get {
                    return this.columnParentSubjectID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsOptionalColumn {
                get {
                    return this.columnIsOptional;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllowaccesmentColumn {
                get {
                    return this.columnAllowaccesment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn indentColumn {
                get {
                    return this.columnindent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayGradeColumn {
                get {
                    return this.columnDisplayGrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_1Column {
                get {
                    return this.columnTERM_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_2Column {
                get {
                    return this.columnTERM_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_3Column {
                get {
                    return this.columnTERM_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_4Column {
                get {
                    return this.columnTERM_4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CalMarksColumn {
                get {
                    return this.columnCalMarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_1Column {
                get {
                    return this.columnMARKSTERM_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_2Column {
                get {
                    return this.columnMARKSTERM_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_3Column {
                get {
                    return this.columnMARKSTERM_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_4Column {
                get {
                    return this.columnMARKSTERM_4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SequenceNoColumn {
                get {
                    return this.columnSequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentColumn {
                get {
                    return this.columnStudent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardColumn {
                get {
                    return this.columnBoard;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClassColumn {
                get {
                    return this.columnClass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionColumn {
                get {
                    return this.columnDivision;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolCodeColumn {
                get {
                    return this.columnSchoolCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AggColColumn {
                get {
                    return this.columnAggCol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermIDColumn {
                get {
                    return this.columnTermID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermnameColumn {
                get {
                    return this.columnTermname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarksColumn {
                get {
                    return this.columnRemarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PromotedToColumn {
                get {
                    return this.columnPromotedTo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermdisplaynameColumn {
                get {
                    return this.columnTermdisplayname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_5Column {
                get {
                    return this.columnTERM_5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_6Column {
                get {
                    return this.columnTERM_6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_7Column {
                get {
                    return this.columnTERM_7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_8Column {
                get {
                    return this.columnTERM_8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERM_9Column {
                get {
                    return this.columnTERM_9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_5Column {
                get {
                    return this.columnMARKSTERM_5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_6Column {
                get {
                    return this.columnMARKSTERM_6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_7Column {
                get {
                    return this.columnMARKSTERM_7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_8Column {
                get {
                    return this.columnMARKSTERM_8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MARKSTERM_9Column {
                get {
                    return this.columnMARKSTERM_9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionSubject_Tag1Column {
                get {
                    return this.columnDivisionSubject_Tag1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectgroupColumn {
                get {
                    return this.columnSubjectgroup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectLevelColumn {
                get {
                    return this.columnSubjectLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EffortGradeColumn {
                get {
                    return this.columnEffortGrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EffortMarksColumn {
                get {
                    return this.columnEffortMarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AchievementtypeColumn {
                get {
                    return this.columnAchievementtype;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EffortGrade_1Column {
                get {
                    return this.columnEffortGrade_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EffortGrade_2Column {
                get {
                    return this.columnEffortGrade_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EffortGrade_3Column {
                get {
                    return this.columnEffortGrade_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EffortGrade_4Column {
                get {
                    return this.columnEffortGrade_4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EffortGrade_5Column {
                get {
                    return this.columnEffortGrade_5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EffortGrade_6Column {
                get {
                    return this.columnEffortGrade_6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EffortGrade_7Column {
                get {
                    return this.columnEffortGrade_7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EffortGrade_8Column {
                get {
                    return this.columnEffortGrade_8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EffortGrade_9Column {
                get {
                    return this.columnEffortGrade_9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbbreviationColumn {
                get {
                    return this.columnAbbreviation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SeqnoColumn {
                get {
                    return this.columnSeqno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectDicsColumn {
                get {
                    return this.columnSubjectDics;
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
            public tblFormalSubjectList_marksRow this[int index] {
                get {
                    return ((tblFormalSubjectList_marksRow)(this.Rows[index]));
                }
            }
            
            public event tblFormalSubjectList_marksRowChangeEventHandler tblFormalSubjectList_marksRowChanging;
            
            public event tblFormalSubjectList_marksRowChangeEventHandler tblFormalSubjectList_marksRowChanged;
            
            public event tblFormalSubjectList_marksRowChangeEventHandler tblFormalSubjectList_marksRowDeleting;
            
            public event tblFormalSubjectList_marksRowChangeEventHandler tblFormalSubjectList_marksRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblFormalSubjectList_marksRow(tblFormalSubjectList_marksRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblFormalSubjectList_marksDataTable cln = ((tblFormalSubjectList_marksDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblFormalSubjectList_marksDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSubCode = base.Columns["SubCode"];
                this.columnRollno = base.Columns["Rollno"];
                this.columnOldEnrollmentNo = base.Columns["OldEnrollmentNo"];
                this.columnReportDate = base.Columns["ReportDate"];
                this.columnSkillGrade = base.Columns["SkillGrade"];
                this.columnPrinFname = base.Columns["PrinFname"];
                this.columnPrinLname = base.Columns["PrinLname"];
                this.columnPrinEnr = base.Columns["PrinEnr"];
                this.columnPrinFTname = base.Columns["PrinFTname"];
                this.columnPrinStaffID = base.Columns["PrinStaffID"];
                this.columnPrinname = base.Columns["Prinname"];
                this.columnCorFname = base.Columns["CorFname"];
                this.columnCorLname = base.Columns["CorLname"];
                this.columnCorEnr = base.Columns["CorEnr"];
                this.columnCorFTname = base.Columns["CorFTname"];
                this.columnCorStaffID = base.Columns["CorStaffID"];
                this.columnCorname = base.Columns["Corname"];
                this.columnMentorname = base.Columns["Mentorname"];
                this.columnTeachername = base.Columns["Teachername"];
                this.columnDivisionSubjectID = base.Columns["DivisionSubjectID"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnDivisionname = base.Columns["Divisionname"];
                this.columnName = base.Columns["Name"];
                this.columnAdmissionID = base.Columns["AdmissionID"];
                this.columnSubjectTypeID = base.Columns["SubjectTypeID"];
                this.columnSubjectTypename = base.Columns["SubjectTypename"];
                this.columnSubjectID = base.Columns["SubjectID"];
                this.columnSubjectname = base.Columns["Subjectname"];
                this.columnMarks = base.Columns["Marks"];
                this.columnParentSubjectID = base.Columns["ParentSubjectID"];
                this.columnIsOptional = base.Columns["IsOptional"];
                this.columnAllowaccesment = base.Columns["Allowaccesment"];
                this.columnindent = base.Columns["indent"];
                this.columnDisplayGrade = base.Columns["DisplayGrade"];
                this.columnTERM_1 = base.Columns["TERM_1"];
                this.columnTERM_2 = base.Columns["TERM_2"];
                this.columnTERM_3 = base.Columns["TERM_3"];
                this.columnTERM_4 = base.Columns["TERM_4"];
                this.columnCalMarks = base.Columns["CalMarks"];
                this.columnMARKSTERM_1 = base.Columns["MARKSTERM_1"];
                this.columnMARKSTERM_2 = base.Columns["MARKSTERM_2"];
                this.columnMARKSTERM_3 = base.Columns["MARKSTERM_3"];
                this.columnMARKSTERM_4 = base.Columns["MARKSTERM_4"];
                this.columnSequenceNo = base.Columns["SequenceNo"];
                this.columnStudent = base.Columns["Student"];
                this.columnBoard = base.Columns["Board"];
                this.columnClass = base.Columns["Class"];
                this.columnDivision = base.Columns["Division"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnSchoolCode = base.Columns["SchoolCode"];
                this.columnAggCol = base.Columns["AggCol"];
                this.columnTermID = base.Columns["TermID"];
                this.columnTermname = base.Columns["Termname"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnPromotedTo = base.Columns["PromotedTo"];
                this.columnTermdisplayname = base.Columns["Termdisplayname"];
                this.columnTERM_5 = base.Columns["TERM_5"];
                this.columnTERM_6 = base.Columns["TERM_6"];
                this.columnTERM_7 = base.Columns["TERM_7"];
                this.columnTERM_8 = base.Columns["TERM_8"];
                this.columnTERM_9 = base.Columns["TERM_9"];
                this.columnMARKSTERM_5 = base.Columns["MARKSTERM_5"];
                this.columnMARKSTERM_6 = base.Columns["MARKSTERM_6"];
                this.columnMARKSTERM_7 = base.Columns["MARKSTERM_7"];
                this.columnMARKSTERM_8 = base.Columns["MARKSTERM_8"];
                this.columnMARKSTERM_9 = base.Columns["MARKSTERM_9"];
                this.columnDivisionSubject_Tag1 = base.Columns["DivisionSubject_Tag1"];
                this.columnSubjectgroup = base.Columns["Subjectgroup"];
                this.columnSubjectLevel = base.Columns["SubjectLevel"];
                this.columnEffortGrade = base.Columns["EffortGrade"];
                this.columnEffortMarks = base.Columns["EffortMarks"];
                this.columnAchievementtype = base.Columns["Achievementtype"];
                this.columnEffortGrade_1 = base.Columns["EffortGrade_1"];
                this.columnEffortGrade_2 = base.Columns["EffortGrade_2"];
                this.columnEffortGrade_3 = base.Columns["EffortGrade_3"];
                this.columnEffortGrade_4 = base.Columns["EffortGrade_4"];
                this.columnEffortGrade_5 = base.Columns["EffortGrade_5"];
                this.columnEffortGrade_6 = base.Columns["EffortGrade_6"];
                this.columnEffortGrade_7 = base.Columns["EffortGrade_7"];
                this.columnEffortGrade_8 = base.Columns["EffortGrade_8"];
                this.columnEffortGrade_9 = base.Columns["EffortGrade_9"];
                this.columnAbbreviation = base.Columns["Abbreviation"];
                this.columnSeqno = base.Columns["Seqno"];
                this.columnSubjectDics = base.Columns["SubjectDics"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSubCode = new global::System.Data.DataColumn("SubCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubCode);
                this.columnRollno = new global::System.Data.DataColumn("Rollno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRollno);
                this.columnOldEnrollmentNo = new global::System.Data.DataColumn("OldEnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOldEnrollmentNo);
                this.columnReportDate = new global::System.Data.DataColumn("ReportDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportDate);
                this.columnSkillGrade = new global::System.Data.DataColumn("SkillGrade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkillGrade);
                this.columnPrinFname = new global::System.Data.DataColumn("PrinFname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinFname);
                this.columnPrinLname = new global::System.Data.DataColumn("PrinLname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinLname);
                this.columnPrinEnr = new global::System.Data.DataColumn("PrinEnr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinEnr);
                this.columnPrinFTname = new global::System.Data.DataColumn("PrinFTname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinFTname);
                this.columnPrinStaffID = new global::System.Data.DataColumn("PrinStaffID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinStaffID);
                this.columnPrinname = new global::System.Data.DataColumn("Prinname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinname);
                this.columnCorFname = new global::System.Data.DataColumn("CorFname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCorFname);
                this.columnCorLname = new global::System.Data.DataColumn("CorLname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCorLname);
                this.columnCorEnr = new global::System.Data.DataColumn("CorEnr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCorEnr);
                this.columnCorFTname = new global::System.Data.DataColumn("CorFTname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCorFTname);
                this.columnCorStaffID = new global::System.Data.DataColumn("CorStaffID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCorStaffID);
                this.columnCorname = new global::System.Data.DataColumn("Corname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCorname);
                this.columnMentorname = new global::System.Data.DataColumn("Mentorname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMentorname);
                this.columnTeachername = new global::System.Data.DataColumn("Teachername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeachername);
                this.columnDivisionSubjectID = new global::System.Data.DataColumn("DivisionSubjectID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionSubjectID);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionname);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnSubjectTypeID = new global::System.Data.DataColumn("SubjectTypeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectTypeID);
                this.columnSubjectTypename = new global::System.Data.DataColumn("SubjectTypename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectTypename);
                this.columnSubjectID = new global::System.Data.DataColumn("SubjectID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectID);
                this.columnSubjectname = new global::System.Data.DataColumn("Subjectname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectname);
                this.columnMarks = new global::System.Data.DataColumn("Marks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarks);
                this.columnParentSubjectID = new global::System.Data.DataColumn("ParentSubjectID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentSubjectID);
                this.columnIsOptional = new global::System.Data.DataColumn("IsOptional", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsOptional);
                this.columnAllowaccesment = new global::System.Data.DataColumn("Allowaccesment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowaccesment);
                this.columnindent = new global::System.Data.DataColumn("indent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindent);
                this.columnDisplayGrade = new global::System.Data.DataColumn("DisplayGrade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayGrade);
                this.columnTERM_1 = new global::System.Data.DataColumn("TERM_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_1);
                this.columnTERM_2 = new global::System.Data.DataColumn("TERM_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_2);
                this.columnTERM_3 = new global::System.Data.DataColumn("TERM_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_3);
                this.columnTERM_4 = new global::System.Data.DataColumn("TERM_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_4);
                this.columnCalMarks = new global::System.Data.DataColumn("CalMarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalMarks);
                this.columnMARKSTERM_1 = new global::System.Data.DataColumn("MARKSTERM_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_1);
                this.columnMARKSTERM_2 = new global::System.Data.DataColumn("MARKSTERM_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_2);
                this.columnMARKSTERM_3 = new global::System.Data.DataColumn("MARKSTERM_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_3);
                this.columnMARKSTERM_4 = new global::System.Data.DataColumn("MARKSTERM_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_4);
                this.columnSequenceNo = new global::System.Data.DataColumn("SequenceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequenceNo);
                this.columnStudent = new global::System.Data.DataColumn("Student", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudent);
                this.columnBoard = new global::System.Data.DataColumn("Board", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoard);
                this.columnClass = new global::System.Data.DataColumn("Class", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClass);
                this.columnDivision = new global::System.Data.DataColumn("Division", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivision);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnSchoolCode = new global::System.Data.DataColumn("SchoolCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolCode);
                this.columnAggCol = new global::System.Data.DataColumn("AggCol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAggCol);
                this.columnTermID = new global::System.Data.DataColumn("TermID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTermID);
                this.columnTermname = new global::System.Data.DataColumn("Termname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTermname);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.columnPromotedTo = new global::System.Data.DataColumn("PromotedTo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPromotedTo);
                this.columnTermdisplayname = new global::System.Data.DataColumn("Termdisplayname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTermdisplayname);
                this.columnTERM_5 = new global::System.Data.DataColumn("TERM_5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_5);
                this.columnTERM_6 = new global::System.Data.DataColumn("TERM_6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_6);
                this.columnTERM_7 = new global::System.Data.DataColumn("TERM_7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_7);
                this.columnTERM_8 = new global::System.Data.DataColumn("TERM_8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_8);
                this.columnTERM_9 = new global::System.Data.DataColumn("TERM_9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERM_9);
                this.columnMARKSTERM_5 = new global::System.Data.DataColumn("MARKSTERM_5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_5);
                this.columnMARKSTERM_6 = new global::System.Data.DataColumn("MARKSTERM_6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_6);
                this.columnMARKSTERM_7 = new global::System.Data.DataColumn("MARKSTERM_7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_7);
                this.columnMARKSTERM_8 = new global::System.Data.DataColumn("MARKSTERM_8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_8);
                this.columnMARKSTERM_9 = new global::System.Data.DataColumn("MARKSTERM_9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMARKSTERM_9);
                this.columnDivisionSubject_Tag1 = new global::System.Data.DataColumn("DivisionSubject_Tag1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionSubject_Tag1);
                this.columnSubjectgroup = new global::System.Data.DataColumn("Subjectgroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectgroup);
                this.columnSubjectLevel = new global::System.Data.DataColumn("SubjectLevel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectLevel);
                this.columnEffortGrade = new global::System.Data.DataColumn("EffortGrade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffortGrade);
                this.columnEffortMarks = new global::System.Data.DataColumn("EffortMarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffortMarks);
                this.columnAchievementtype = new global::System.Data.DataColumn("Achievementtype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAchievementtype);
                this.columnEffortGrade_1 = new global::System.Data.DataColumn("EffortGrade_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffortGrade_1);
                this.columnEffortGrade_2 = new global::System.Data.DataColumn("EffortGrade_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffortGrade_2);
                this.columnEffortGrade_3 = new global::System.Data.DataColumn("EffortGrade_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffortGrade_3);
                this.columnEffortGrade_4 = new global::System.Data.DataColumn("EffortGrade_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffortGrade_4);
                this.columnEffortGrade_5 = new global::System.Data.DataColumn("EffortGrade_5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffortGrade_5);
                this.columnEffortGrade_6 = new global::System.Data.DataColumn("EffortGrade_6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffortGrade_6);
                this.columnEffortGrade_7 = new global::System.Data.DataColumn("EffortGrade_7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffortGrade_7);
                this.columnEffortGrade_8 = new global::System.Data.DataColumn("EffortGrade_8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffortGrade_8);
                this.columnEffortGrade_9 = new global::System.Data.DataColumn("EffortGrade_9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffortGrade_9);
                this.columnAbbreviation = new global::System.Data.DataColumn("Abbreviation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbbreviation);
                this.columnSeqno = new global::System.Data.DataColumn("Seqno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeqno);
                this.columnSubjectDics = new global::System.Data.DataColumn("SubjectDics", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectDics);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFormalSubjectList_marksRow NewtblFormalSubjectList_marksRow() {
                return ((tblFormalSubjectList_marksRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblFormalSubjectList_marksRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblFormalSubjectList_marksRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblFormalSubjectList_marksRowChanging != null)) {
                    this.tblFormalSubjectList_marksRowChanging(this, new tblFormalSubjectList_marksRowChangeEvent(((tblFormalSubjectList_marksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblFormalSubjectList_marksRowChanged != null)) {
                    this.tblFormalSubjectList_marksRowChanged(this, new tblFormalSubjectList_marksRowChangeEvent(((tblFormalSubjectList_marksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblFormalSubjectList_marksRowDeleting != null)) {
                    this.tblFormalSubjectList_marksRowDeleting(this, new tblFormalSubjectList_marksRowChangeEvent(((tblFormalSubjectList_marksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblFormalSubjectList_marksRowDeleted != null)) {
                    this.tblFormalSubjectList_marksRowDeleted(this, new tblFormalSubjectList_marksRowChangeEvent(((tblFormalSubjectList_marksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblFormalSubjectList_marksRow(tblFormalSubjectList_marksRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Studentlist_marks ds = new Studentlist_marks();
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
                attribute2.FixedValue = "tblFormalSubjectList_marksDataTable";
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
        public partial class tblAchievementscaleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnRowNum;
            
            private global::System.Data.DataColumn columnTotal;
            
            private global::System.Data.DataColumn columnGradeID;
            
            private global::System.Data.DataColumn columnSchoolyearboardID;
            
            private global::System.Data.DataColumn columnBoardclassID;
            
            private global::System.Data.DataColumn columnRange;
            
            private global::System.Data.DataColumn columnGrade;
            
            private global::System.Data.DataColumn columnAbbreviation;
            
            private global::System.Data.DataColumn columnDisplayName;
            
            private global::System.Data.DataColumn columnScheme;
            
            private global::System.Data.DataColumn columnSequenceno;
            
            private global::System.Data.DataColumn columnDesc1;
            
            private global::System.Data.DataColumn columnDesc2;
            
            private global::System.Data.DataColumn columnDesc3;
            
            private global::System.Data.DataColumn columnDivisionSubjectID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAchievementscaleDataTable() {
                this.TableName = "tblAchievementscale";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblAchievementscaleDataTable(global::System.Data.DataTable table) {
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
            protected tblAchievementscaleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RowNumColumn {
                get {
                    return this.columnRowNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalColumn {
                get {
                    return this.columnTotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GradeIDColumn {
                get {
                    return this.columnGradeID;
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
            public global::System.Data.DataColumn RangeColumn {
                get {
                    return this.columnRange;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GradeColumn {
                get {
                    return this.columnGrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbbreviationColumn {
                get {
                    return this.columnAbbreviation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayNameColumn {
                get {
                    return this.columnDisplayName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchemeColumn {
                get {
                    return this.columnScheme;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SequencenoColumn {
                get {
                    return this.columnSequenceno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Desc1Column {
                get {
                    return this.columnDesc1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Desc2Column {
                get {
                    return this.columnDesc2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Desc3Column {
                get {
                    return this.columnDesc3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionSubjectIDColumn {
                get {
                    return this.columnDivisionSubjectID;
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
            public tblAchievementscaleRow this[int index] {
                get {
                    return ((tblAchievementscaleRow)(this.Rows[index]));
                }
            }
            
            public event tblAchievementscaleRowChangeEventHandler tblAchievementscaleRowChanging;
            
            public event tblAchievementscaleRowChangeEventHandler tblAchievementscaleRowChanged;
            
            public event tblAchievementscaleRowChangeEventHandler tblAchievementscaleRowDeleting;
            
            public event tblAchievementscaleRowChangeEventHandler tblAchievementscaleRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblAchievementscaleRow(tblAchievementscaleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblAchievementscaleDataTable cln = ((tblAchievementscaleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblAchievementscaleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRowNum = base.Columns["RowNum"];
                this.columnTotal = base.Columns["Total"];
                this.columnGradeID = base.Columns["GradeID"];
                this.columnSchoolyearboardID = base.Columns["SchoolyearboardID"];
                this.columnBoardclassID = base.Columns["BoardclassID"];
                this.columnRange = base.Columns["Range"];
                this.columnGrade = base.Columns["Grade"];
                this.columnAbbreviation = base.Columns["Abbreviation"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnScheme = base.Columns["Scheme"];
                this.columnSequenceno = base.Columns["Sequenceno"];
                this.columnDesc1 = base.Columns["Desc1"];
                this.columnDesc2 = base.Columns["Desc2"];
                this.columnDesc3 = base.Columns["Desc3"];
                this.columnDivisionSubjectID = base.Columns["DivisionSubjectID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRowNum = new global::System.Data.DataColumn("RowNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowNum);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnGradeID = new global::System.Data.DataColumn("GradeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGradeID);
                this.columnSchoolyearboardID = new global::System.Data.DataColumn("SchoolyearboardID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearboardID);
                this.columnBoardclassID = new global::System.Data.DataColumn("BoardclassID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardclassID);
                this.columnRange = new global::System.Data.DataColumn("Range", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRange);
                this.columnGrade = new global::System.Data.DataColumn("Grade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrade);
                this.columnAbbreviation = new global::System.Data.DataColumn("Abbreviation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbbreviation);
                this.columnDisplayName = new global::System.Data.DataColumn("DisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnScheme = new global::System.Data.DataColumn("Scheme", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheme);
                this.columnSequenceno = new global::System.Data.DataColumn("Sequenceno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequenceno);
                this.columnDesc1 = new global::System.Data.DataColumn("Desc1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc1);
                this.columnDesc2 = new global::System.Data.DataColumn("Desc2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc2);
                this.columnDesc3 = new global::System.Data.DataColumn("Desc3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc3);
                this.columnDivisionSubjectID = new global::System.Data.DataColumn("DivisionSubjectID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionSubjectID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAchievementscaleRow NewtblAchievementscaleRow() {
                return ((tblAchievementscaleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblAchievementscaleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblAchievementscaleRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblAchievementscaleRowChanging != null)) {
                    this.tblAchievementscaleRowChanging(this, new tblAchievementscaleRowChangeEvent(((tblAchievementscaleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblAchievementscaleRowChanged != null)) {
                    this.tblAchievementscaleRowChanged(this, new tblAchievementscaleRowChangeEvent(((tblAchievementscaleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblAchievementscaleRowDeleting != null)) {
                    this.tblAchievementscaleRowDeleting(this, new tblAchievementscaleRowChangeEvent(((tblAchievementscaleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblAchievementscaleRowDeleted != null)) {
                    this.tblAchievementscaleRowDeleted(this, new tblAchievementscaleRowChangeEvent(((tblAchievementscaleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblAchievementscaleRow(tblAchievementscaleRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Studentlist_marks ds = new Studentlist_marks();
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
                attribute2.FixedValue = "tblAchievementscaleDataTable";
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
        public partial class tblStudentAllSubjectRemarkDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnStudentID;
            
            private global::System.Data.DataColumn columnAdmissionID;
            
            private global::System.Data.DataColumn columnStudentName;
            
            private global::System.Data.DataColumn columnBoardclassdivisionID;
            
            private global::System.Data.DataColumn columnDivisionID;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnRemarkID;
            
            private global::System.Data.DataColumn columnTermID;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnDivisionsubjectID;
            
            private global::System.Data.DataColumn columnTeacherID;
            
            private global::System.Data.DataColumn columnSubjectName;
            
            private global::System.Data.DataColumn columnTeacherFirstName;
            
            private global::System.Data.DataColumn columnTeacherLastName;
            
            private global::System.Data.DataColumn columnBoard;
            
            private global::System.Data.DataColumn columnDivision;
            
            private global::System.Data.DataColumn columnClass;
            
            private global::System.Data.DataColumn columnTermname;
            
            private global::System.Data.DataColumn columnTeacherName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentAllSubjectRemarkDataTable() {
                this.TableName = "tblStudentAllSubjectRemark";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentAllSubjectRemarkDataTable(global::System.Data.DataTable table) {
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
            protected tblStudentAllSubjectRemarkDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn AdmissionIDColumn {
                get {
                    return this.columnAdmissionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentNameColumn {
                get {
                    return this.columnStudentName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardclassdivisionIDColumn {
                get {
                    return this.columnBoardclassdivisionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionIDColumn {
                get {
                    return this.columnDivisionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkIDColumn {
                get {
                    return this.columnRemarkID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermIDColumn {
                get {
                    return this.columnTermID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionsubjectIDColumn {
                get {
                    return this.columnDivisionsubjectID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeacherIDColumn {
                get {
                    return this.columnTeacherID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectNameColumn {
                get {
                    return this.columnSubjectName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeacherFirstNameColumn {
                get {
                    return this.columnTeacherFirstName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeacherLastNameColumn {
                get {
                    return this.columnTeacherLastName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardColumn {
                get {
                    return this.columnBoard;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionColumn {
                get {
                    return this.columnDivision;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClassColumn {
                get {
                    return this.columnClass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermnameColumn {
                get {
                    return this.columnTermname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeacherNameColumn {
                get {
                    return this.columnTeacherName;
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
            public tblStudentAllSubjectRemarkRow this[int index] {
                get {
                    return ((tblStudentAllSubjectRemarkRow)(this.Rows[index]));
                }
            }
            
            public event tblStudentAllSubjectRemarkRowChangeEventHandler tblStudentAllSubjectRemarkRowChanging;
            
            public event tblStudentAllSubjectRemarkRowChangeEventHandler tblStudentAllSubjectRemarkRowChanged;
            
            public event tblStudentAllSubjectRemarkRowChangeEventHandler tblStudentAllSubjectRemarkRowDeleting;
            
            public event tblStudentAllSubjectRemarkRowChangeEventHandler tblStudentAllSubjectRemarkRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblStudentAllSubjectRemarkRow(tblStudentAllSubjectRemarkRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblStudentAllSubjectRemarkDataTable cln = ((tblStudentAllSubjectRemarkDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblStudentAllSubjectRemarkDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStudentID = base.Columns["StudentID"];
                this.columnAdmissionID = base.Columns["AdmissionID"];
                this.columnStudentName = base.Columns["StudentName"];
                this.columnBoardclassdivisionID = base.Columns["BoardclassdivisionID"];
                this.columnDivisionID = base.Columns["DivisionID"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnRemarkID = base.Columns["RemarkID"];
                this.columnTermID = base.Columns["TermID"];
                this.columnRemark = base.Columns["Remark"];
                this.columnDivisionsubjectID = base.Columns["DivisionsubjectID"];
                this.columnTeacherID = base.Columns["TeacherID"];
                this.columnSubjectName = base.Columns["SubjectName"];
                this.columnTeacherFirstName = base.Columns["TeacherFirstName"];
                this.columnTeacherLastName = base.Columns["TeacherLastName"];
                this.columnBoard = base.Columns["Board"];
                this.columnDivision = base.Columns["Division"];
                this.columnClass = base.Columns["Class"];
                this.columnTermname = base.Columns["Termname"];
                this.columnTeacherName = base.Columns["TeacherName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStudentID = new global::System.Data.DataColumn("StudentID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentID);
                this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnStudentName = new global::System.Data.DataColumn("StudentName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentName);
                this.columnBoardclassdivisionID = new global::System.Data.DataColumn("BoardclassdivisionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardclassdivisionID);
                this.columnDivisionID = new global::System.Data.DataColumn("DivisionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionID);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnRemarkID = new global::System.Data.DataColumn("RemarkID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarkID);
                this.columnTermID = new global::System.Data.DataColumn("TermID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTermID);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnDivisionsubjectID = new global::System.Data.DataColumn("DivisionsubjectID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionsubjectID);
                this.columnTeacherID = new global::System.Data.DataColumn("TeacherID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeacherID);
                this.columnSubjectName = new global::System.Data.DataColumn("SubjectName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectName);
                this.columnTeacherFirstName = new global::System.Data.DataColumn("TeacherFirstName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeacherFirstName);
                this.columnTeacherLastName = new global::System.Data.DataColumn("TeacherLastName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeacherLastName);
                this.columnBoard = new global::System.Data.DataColumn("Board", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoard);
                this.columnDivision = new global::System.Data.DataColumn("Division", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivision);
                this.columnClass = new global::System.Data.DataColumn("Class", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClass);
                this.columnTermname = new global::System.Data.DataColumn("Termname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTermname);
                this.columnTeacherName = new global::System.Data.DataColumn("TeacherName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeacherName);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentAllSubjectRemarkRow NewtblStudentAllSubjectRemarkRow() {
                return ((tblStudentAllSubjectRemarkRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblStudentAllSubjectRemarkRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblStudentAllSubjectRemarkRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblStudentAllSubjectRemarkRowChanging != null)) {
                    this.tblStudentAllSubjectRemarkRowChanging(this, new tblStudentAllSubjectRemarkRowChangeEvent(((tblStudentAllSubjectRemarkRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblStudentAllSubjectRemarkRowChanged != null)) {
                    this.tblStudentAllSubjectRemarkRowChanged(this, new tblStudentAllSubjectRemarkRowChangeEvent(((tblStudentAllSubjectRemarkRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblStudentAllSubjectRemarkRowDeleting != null)) {
                    this.tblStudentAllSubjectRemarkRowDeleting(this, new tblStudentAllSubjectRemarkRowChangeEvent(((tblStudentAllSubjectRemarkRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblStudentAllSubjectRemarkRowDeleted != null)) {
                    this.tblStudentAllSubjectRemarkRowDeleted(this, new tblStudentAllSubjectRemarkRowChangeEvent(((tblStudentAllSubjectRemarkRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblStudentAllSubjectRemarkRow(tblStudentAllSubjectRemarkRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Studentlist_marks ds = new Studentlist_marks();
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
                attribute2.FixedValue = "tblStudentAllSubjectRemarkDataTable";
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
        public partial class tblStudentList_marksDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCorLname;
            
            private global::System.Data.DataColumn columnCorEnr;
            
            private global::System.Data.DataColumn columnCorFTname;
            
            private global::System.Data.DataColumn columnCorStaffID;
            
            private global::System.Data.DataColumn columnCorname;
            
            private global::System.Data.DataColumn columnMentorname;
            
            private global::System.Data.DataColumn columnTeachername;
            
            private global::System.Data.DataColumn columnTotalAttendays;
            
            private global::System.Data.DataColumn columnAttendays;
            
            private global::System.Data.DataColumn columnAttendayspercent;
            
            private global::System.Data.DataColumn columnAttendaysPeriod;
            
            private global::System.Data.DataColumn columnDivisionSubjectID;
            
            private global::System.Data.DataColumn columnAuthorisedLeave;
            
            private global::System.Data.DataColumn columnUnAuthorisedLeave;
            
            private global::System.Data.DataColumn columnLate;
            
            private global::System.Data.DataColumn columnSuiteNumber;
            
            private global::System.Data.DataColumn columnMentorName;
            
            private global::System.Data.DataColumn columnStudentID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnSchoolID;
            
            private global::System.Data.DataColumn columnSchoolyearID;
            
            private global::System.Data.DataColumn columnSchoolyearboardID;
            
            private global::System.Data.DataColumn columnBoardclassID;
            
            private global::System.Data.DataColumn columnBoardclassdivisionID;
            
            private global::System.Data.DataColumn columnSchoolName;
            
            private global::System.Data.DataColumn columnAcadamicYear;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnTermname;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnDisplayGrade;
            
            private global::System.Data.DataColumn columnPromotedTo;
            
            private global::System.Data.DataColumn columnHouseName;
            
            private global::System.Data.DataColumn columnSubjectID;
            
            private global::System.Data.DataColumn columnSubjectName;
            
            private global::System.Data.DataColumn columnSubjectDesc;
            
            private global::System.Data.DataColumn columnSubjectHead;
            
            private global::System.Data.DataColumn columnTeacherName;
            
            private global::System.Data.DataColumn columnTeacherID;
            
            private global::System.Data.DataColumn columnRollno;
            
            private global::System.Data.DataColumn columnOldEnrollmentNo;
            
            private global::System.Data.DataColumn columnReportDate;
            
            private global::System.Data.DataColumn columnPrinFname;
            
            private global::System.Data.DataColumn columnPrinLname;
            
            private global::System.Data.DataColumn columnPrinEnr;
            
            private global::System.Data.DataColumn columnPrinFTname;
            
            private global::System.Data.DataColumn columnPrinStaffID;
            
            private global::System.Data.DataColumn columnPrinname;
            
            private global::System.Data.DataColumn columnCorFname;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentList_marksDataTable() {
                this.TableName = "tblStudentList_marks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentList_marksDataTable(global::System.Data.DataTable table) {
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
            protected tblStudentList_marksDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CorLnameColumn {
                get {
                    return this.columnCorLname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CorEnrColumn {
                get {
                    return this.columnCorEnr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CorFTnameColumn {
                get {
                    return this.columnCorFTname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CorStaffIDColumn {
                get {
                    return this.columnCorStaffID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CornameColumn {
                get {
                    return this.columnCorname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MentornameColumn {
                get {
                    return this.columnMentorname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeachernameColumn {
                get {
                    return this.columnTeachername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalAttendaysColumn {
                get {
                    return this.columnTotalAttendays;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttendaysColumn {
                get {
                    return this.columnAttendays;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttendayspercentColumn {
                get {
                    return this.columnAttendayspercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttendaysPeriodColumn {
                get {
                    return this.columnAttendaysPeriod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionSubjectIDColumn {
                get {
                    return this.columnDivisionSubjectID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AuthorisedLeaveColumn {
                get {
                    return this.columnAuthorisedLeave;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnAuthorisedLeaveColumn {
                get {
                    return this.columnUnAuthorisedLeave;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LateColumn {
                get {
                    return this.columnLate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SuiteNumberColumn {
                get {
                    return this.columnSuiteNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MentorNameColumn {
                get {
                    return this.columnMentorName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentIDColumn {
                get {
                    return this.columnStudentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolIDColumn {
                get {
                    return this.columnSchoolID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolyearIDColumn {
                get {
                    return this.columnSchoolyearID;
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
            public global::System.Data.DataColumn BoardclassdivisionIDColumn {
                get {
                    return this.columnBoardclassdivisionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolNameColumn {
                get {
                    return this.columnSchoolName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AcadamicYearColumn {
                get {
                    return this.columnAcadamicYear;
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
            public global::System.Data.DataColumn TermnameColumn {
                get {
                    return this.columnTermname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayGradeColumn {
                get {
                    return this.columnDisplayGrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PromotedToColumn {
                get {
                    return this.columnPromotedTo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HouseNameColumn {
                get {
                    return this.columnHouseName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectIDColumn {
                get {
                    return this.columnSubjectID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectNameColumn {
                get {
                    return this.columnSubjectName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectDescColumn {
                get {
                    return this.columnSubjectDesc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectHeadColumn {
                get {
                    return this.columnSubjectHead;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeacherNameColumn {
                get {
                    return this.columnTeacherName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TeacherIDColumn {
                get {
                    return this.columnTeacherID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RollnoColumn {
                get {
                    return this.columnRollno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OldEnrollmentNoColumn {
                get {
                    return this.columnOldEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReportDateColumn {
                get {
                    return this.columnReportDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrinFnameColumn {
                get {
                    return this.columnPrinFname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrinLnameColumn {
                get {
                    return this.columnPrinLname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrinEnrColumn {
                get {
                    return this.columnPrinEnr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrinFTnameColumn {
                get {
                    return this.columnPrinFTname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrinStaffIDColumn {
                get {
                    return this.columnPrinStaffID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrinnameColumn {
                get {
                    return this.columnPrinname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CorFnameColumn {
                get {
                    return this.columnCorFname;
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
            public tblStudentList_marksRow this[int index] {
                get {
                    return ((tblStudentList_marksRow)(this.Rows[index]));
                }
            }
            
            public event tblStudentList_marksRowChangeEventHandler tblStudentList_marksRowChanging;
            
            public event tblStudentList_marksRowChangeEventHandler tblStudentList_marksRowChanged;
            
            public event tblStudentList_marksRowChangeEventHandler tblStudentList_marksRowDeleting;
            
            public event tblStudentList_marksRowChangeEventHandler tblStudentList_marksRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblStudentList_marksRow(tblStudentList_marksRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblStudentList_marksDataTable cln = ((tblStudentList_marksDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblStudentList_marksDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCorLname = base.Columns["CorLname"];
                this.columnCorEnr = base.Columns["CorEnr"];
                this.columnCorFTname = base.Columns["CorFTname"];
                this.columnCorStaffID = base.Columns["CorStaffID"];
                this.columnCorname = base.Columns["Corname"];
                this.columnMentorname = base.Columns["Mentorname"];
                this.columnTeachername = base.Columns["Teachername"];
                this.columnTotalAttendays = base.Columns["TotalAttendays"];
                this.columnAttendays = base.Columns["Attendays"];
                this.columnAttendayspercent = base.Columns["Attendayspercent"];
                this.columnAttendaysPeriod = base.Columns["AttendaysPeriod"];
                this.columnDivisionSubjectID = base.Columns["DivisionSubjectID"];
                this.columnAuthorisedLeave = base.Columns["AuthorisedLeave"];
                this.columnUnAuthorisedLeave = base.Columns["UnAuthorisedLeave"];
                this.columnLate = base.Columns["Late"];
                this.columnSuiteNumber = base.Columns["SuiteNumber"];
                this.columnMentorName = base.Columns["MentorName"];
                this.columnStudentID = base.Columns["StudentID"];
                this.columnName = base.Columns["Name"];
                this.columnSchoolID = base.Columns["SchoolID"];
                this.columnSchoolyearID = base.Columns["SchoolyearID"];
                this.columnSchoolyearboardID = base.Columns["SchoolyearboardID"];
                this.columnBoardclassID = base.Columns["BoardclassID"];
                this.columnBoardclassdivisionID = base.Columns["BoardclassdivisionID"];
                this.columnSchoolName = base.Columns["SchoolName"];
                this.columnAcadamicYear = base.Columns["AcadamicYear"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnDivisionname = base.Columns["Divisionname"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnTermname = base.Columns["Termname"];
                this.columnRemark = base.Columns["Remark"];
                this.columnDisplayGrade = base.Columns["DisplayGrade"];
                this.columnPromotedTo = base.Columns["PromotedTo"];
                this.columnHouseName = base.Columns["HouseName"];
                this.columnSubjectID = base.Columns["SubjectID"];
                this.columnSubjectName = base.Columns["SubjectName"];
                this.columnSubjectDesc = base.Columns["SubjectDesc"];
                this.columnSubjectHead = base.Columns["SubjectHead"];
                this.columnTeacherName = base.Columns["TeacherName"];
                this.columnTeacherID = base.Columns["TeacherID"];
                this.columnRollno = base.Columns["Rollno"];
                this.columnOldEnrollmentNo = base.Columns["OldEnrollmentNo"];
                this.columnReportDate = base.Columns["ReportDate"];
                this.columnPrinFname = base.Columns["PrinFname"];
                this.columnPrinLname = base.Columns["PrinLname"];
                this.columnPrinEnr = base.Columns["PrinEnr"];
                this.columnPrinFTname = base.Columns["PrinFTname"];
                this.columnPrinStaffID = base.Columns["PrinStaffID"];
                this.columnPrinname = base.Columns["Prinname"];
                this.columnCorFname = base.Columns["CorFname"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCorLname = new global::System.Data.DataColumn("CorLname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCorLname);
                this.columnCorEnr = new global::System.Data.DataColumn("CorEnr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCorEnr);
                this.columnCorFTname = new global::System.Data.DataColumn("CorFTname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCorFTname);
                this.columnCorStaffID = new global::System.Data.DataColumn("CorStaffID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCorStaffID);
                this.columnCorname = new global::System.Data.DataColumn("Corname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCorname);
                this.columnMentorname = new global::System.Data.DataColumn("Mentorname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMentorname);
                this.columnTeachername = new global::System.Data.DataColumn("Teachername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeachername);
                this.columnTotalAttendays = new global::System.Data.DataColumn("TotalAttendays", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAttendays);
                this.columnAttendays = new global::System.Data.DataColumn("Attendays", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendays);
                this.columnAttendayspercent = new global::System.Data.DataColumn("Attendayspercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendayspercent);
                this.columnAttendaysPeriod = new global::System.Data.DataColumn("AttendaysPeriod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendaysPeriod);
                this.columnDivisionSubjectID = new global::System.Data.DataColumn("DivisionSubjectID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionSubjectID);
                this.columnAuthorisedLeave = new global::System.Data.DataColumn("AuthorisedLeave", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthorisedLeave);
                this.columnUnAuthorisedLeave = new global::System.Data.DataColumn("UnAuthorisedLeave", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnAuthorisedLeave);
                this.columnLate = new global::System.Data.DataColumn("Late", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLate);
                this.columnSuiteNumber = new global::System.Data.DataColumn("SuiteNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuiteNumber);
                this.columnMentorName = new global::System.Data.DataColumn("MentorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMentorName);
                this.columnStudentID = new global::System.Data.DataColumn("StudentID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnSchoolID = new global::System.Data.DataColumn("SchoolID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolID);
                this.columnSchoolyearID = new global::System.Data.DataColumn("SchoolyearID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearID);
                this.columnSchoolyearboardID = new global::System.Data.DataColumn("SchoolyearboardID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearboardID);
                this.columnBoardclassID = new global::System.Data.DataColumn("BoardclassID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardclassID);
                this.columnBoardclassdivisionID = new global::System.Data.DataColumn("BoardclassdivisionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardclassdivisionID);
                this.columnSchoolName = new global::System.Data.DataColumn("SchoolName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolName);
                this.columnAcadamicYear = new global::System.Data.DataColumn("AcadamicYear", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcadamicYear);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionname);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnTermname = new global::System.Data.DataColumn("Termname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTermname);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnDisplayGrade = new global::System.Data.DataColumn("DisplayGrade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayGrade);
                this.columnPromotedTo = new global::System.Data.DataColumn("PromotedTo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPromotedTo);
                this.columnHouseName = new global::System.Data.DataColumn("HouseName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHouseName);
                this.columnSubjectID = new global::System.Data.DataColumn("SubjectID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectID);
                this.columnSubjectName = new global::System.Data.DataColumn("SubjectName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectName);
                this.columnSubjectDesc = new global::System.Data.DataColumn("SubjectDesc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectDesc);
                this.columnSubjectHead = new global::System.Data.DataColumn("SubjectHead", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectHead);
                this.columnTeacherName = new global::System.Data.DataColumn("TeacherName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeacherName);
                this.columnTeacherID = new global::System.Data.DataColumn("TeacherID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeacherID);
                this.columnRollno = new global::System.Data.DataColumn("Rollno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRollno);
                this.columnOldEnrollmentNo = new global::System.Data.DataColumn("OldEnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOldEnrollmentNo);
                this.columnReportDate = new global::System.Data.DataColumn("ReportDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportDate);
                this.columnPrinFname = new global::System.Data.DataColumn("PrinFname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinFname);
                this.columnPrinLname = new global::System.Data.DataColumn("PrinLname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinLname);
                this.columnPrinEnr = new global::System.Data.DataColumn("PrinEnr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinEnr);
                this.columnPrinFTname = new global::System.Data.DataColumn("PrinFTname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinFTname);
                this.columnPrinStaffID = new global::System.Data.DataColumn("PrinStaffID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinStaffID);
                this.columnPrinname = new global::System.Data.DataColumn("Prinname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrinname);
                this.columnCorFname = new global::System.Data.DataColumn("CorFname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCorFname);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentList_marksRow NewtblStudentList_marksRow() {
                return ((tblStudentList_marksRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblStudentList_marksRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblStudentList_marksRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblStudentList_marksRowChanging != null)) {
                    this.tblStudentList_marksRowChanging(this, new tblStudentList_marksRowChangeEvent(((tblStudentList_marksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblStudentList_marksRowChanged != null)) {
                    this.tblStudentList_marksRowChanged(this, new tblStudentList_marksRowChangeEvent(((tblStudentList_marksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblStudentList_marksRowDeleting != null)) {
                    this.tblStudentList_marksRowDeleting(this, new tblStudentList_marksRowChangeEvent(((tblStudentList_marksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblStudentList_marksRowDeleted != null)) {
                    this.tblStudentList_marksRowDeleted(this, new tblStudentList_marksRowChangeEvent(((tblStudentList_marksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblStudentList_marksRow(tblStudentList_marksRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Studentlist_marks ds = new Studentlist_marks();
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
                attribute2.FixedValue = "tblStudentList_marksDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblFormalSubjectList_marksRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubjectTypename {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.SubjectTypenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectTypename\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.SubjectTypenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubjectID {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.SubjectIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectID\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.SubjectIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subjectname {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.SubjectnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subjectname\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.SubjectnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Marks {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.MarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Marks\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.MarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParentSubjectID {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.ParentSubjectIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParentSubjectID\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.ParentSubjectIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsOptional {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.IsOptionalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsOptional\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.IsOptionalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Allowaccesment {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.AllowaccesmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Allowaccesment\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.AllowaccesmentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string indent {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.indentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'indent\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.indentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DisplayGrade {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.DisplayGradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisplayGrade\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.DisplayGradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TERM_1 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.TERM_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_1\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.TERM_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TERM_2 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.TERM_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_2\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.TERM_2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TERM_3 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.TERM_3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_3\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.TERM_3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TERM_4 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.TERM_4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_4\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.TERM_4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CalMarks {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.CalMarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalMarks\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.CalMarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARKSTERM_1 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.MARKSTERM_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_1\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.MARKSTERM_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARKSTERM_2 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.MARKSTERM_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_2\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.MARKSTERM_2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARKSTERM_3 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.MARKSTERM_3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_3\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.MARKSTERM_3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARKSTERM_4 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.MARKSTERM_4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_4\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.MARKSTERM_4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SequenceNo {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.SequenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SequenceNo\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.SequenceNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Student {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.StudentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Student\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.StudentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Board {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.BoardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Board\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.BoardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Class {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.ClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Class\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.ClassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Division {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.DivisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Division\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.DivisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolCode {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.SchoolCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolCode\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.SchoolCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AggCol {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.AggColColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AggCol\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.AggColColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TermID {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.TermIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TermID\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.TermIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Termname {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.TermnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Termname\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.TermnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remarks\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PromotedTo {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.PromotedToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PromotedTo\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.PromotedToColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Termdisplayname {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.TermdisplaynameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Termdisplayname\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.TermdisplaynameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TERM_5 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.TERM_5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_5\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.TERM_5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TERM_6 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.TERM_6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_6\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.TERM_6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TERM_7 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.TERM_7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_7\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.TERM_7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TERM_8 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.TERM_8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_8\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.TERM_8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TERM_9 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.TERM_9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERM_9\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.TERM_9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARKSTERM_5 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.MARKSTERM_5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_5\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.MARKSTERM_5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARKSTERM_6 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.MARKSTERM_6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_6\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.MARKSTERM_6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARKSTERM_7 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.MARKSTERM_7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_7\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.MARKSTERM_7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARKSTERM_8 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.MARKSTERM_8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_8\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.MARKSTERM_8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MARKSTERM_9 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.MARKSTERM_9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MARKSTERM_9\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.MARKSTERM_9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DivisionSubject_Tag1 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.DivisionSubject_Tag1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DivisionSubject_Tag1\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.DivisionSubject_Tag1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subjectgroup {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.SubjectgroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subjectgroup\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.SubjectgroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubjectLevel {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.SubjectLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectLevel\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.SubjectLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EffortGrade {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.EffortGradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EffortGrade\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.EffortGradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EffortMarks {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.EffortMarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EffortMarks\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.EffortMarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Achievementtype {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.AchievementtypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Achievementtype\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.AchievementtypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EffortGrade_1 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.EffortGrade_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EffortGrade_1\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.EffortGrade_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EffortGrade_2 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.EffortGrade_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EffortGrade_2\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.EffortGrade_2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EffortGrade_3 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.EffortGrade_3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EffortGrade_3\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.EffortGrade_3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EffortGrade_4 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.EffortGrade_4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EffortGrade_4\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.EffortGrade_4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EffortGrade_5 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.EffortGrade_5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EffortGrade_5\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.EffortGrade_5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EffortGrade_6 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.EffortGrade_6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EffortGrade_6\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.EffortGrade_6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EffortGrade_7 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.EffortGrade_7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EffortGrade_7\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.EffortGrade_7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EffortGrade_8 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.EffortGrade_8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EffortGrade_8\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.EffortGrade_8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EffortGrade_9 {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.EffortGrade_9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EffortGrade_9\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.EffortGrade_9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Abbreviation {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.AbbreviationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Abbreviation\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.AbbreviationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Seqno {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.SeqnoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Seqno\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.SeqnoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubjectDics {
                get {
                    try {
                        return ((string)(this[this.tabletblFormalSubjectList_marks.SubjectDicsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectDics\' in table \'tblFormalSubjectList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFormalSubjectList_marks.SubjectDicsColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblStudentList_marksRow : global::System.Data.DataRow {
            
            private tblStudentList_marksDataTable tabletblStudentList_marks;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStudentList_marksRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblStudentList_marks = ((tblStudentList_marksDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudentID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.StudentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentID\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.StudentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.SchoolIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolID\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.SchoolIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolyearID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.SchoolyearIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearID\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.SchoolyearIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolyearboardID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.SchoolyearboardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearboardID\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.SchoolyearboardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardclassID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.BoardclassIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardclassID\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.BoardclassIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardclassdivisionID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.BoardclassdivisionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardclassdivisionID\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.BoardclassdivisionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolName {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.SchoolNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolName\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.SchoolNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AcadamicYear {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.AcadamicYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcadamicYear\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.AcadamicYearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.DivisionnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Termname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.TermnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Termname\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.TermnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DisplayGrade {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.DisplayGradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisplayGrade\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.DisplayGradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PromotedTo {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.PromotedToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PromotedTo\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.PromotedToColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HouseName {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.HouseNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HouseName\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.HouseNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubjectID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.SubjectIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectID\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.SubjectIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubjectName {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.SubjectNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectName\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.SubjectNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubjectDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.SubjectDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectDesc\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.SubjectDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubjectHead {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.SubjectHeadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectHead\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.SubjectHeadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TeacherName {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.TeacherNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TeacherName\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.TeacherNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TeacherID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.TeacherIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TeacherID\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.TeacherIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Rollno {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.RollnoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rollno\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.RollnoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OldEnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.OldEnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OldEnrollmentNo\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.OldEnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReportDate {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.ReportDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportDate\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.ReportDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrinFname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.PrinFnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrinFname\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.PrinFnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrinLname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.PrinLnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrinLname\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.PrinLnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrinEnr {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.PrinEnrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrinEnr\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.PrinEnrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrinFTname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.PrinFTnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrinFTname\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.PrinFTnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrinStaffID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.PrinStaffIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrinStaffID\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.PrinStaffIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Prinname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.PrinnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Prinname\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.PrinnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CorFname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentList_marks.CorFnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CorFname\' in table \'tblStudentList_marks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentList_marks.CorFnameColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblNonFormalSubjectList_marksRowChangeEvent : global::System.EventArgs {
            
            private tblNonFormalSubjectList_marksRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblNonFormalSubjectList_marksRowChangeEvent(tblNonFormalSubjectList_marksRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblNonFormalSubjectList_marksRow Row {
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
        public partial class tblFormalSubjectList_marksRowChangeEvent : global::System.EventArgs {
            
            private tblFormalSubjectList_marksRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFormalSubjectList_marksRowChangeEvent(tblFormalSubjectList_marksRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFormalSubjectList_marksRow Row {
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
        public partial class tblAchievementscaleRowChangeEvent : global::System.EventArgs {
            
            private tblAchievementscaleRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAchievementscaleRowChangeEvent(tblAchievementscaleRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAchievementscaleRow Row {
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
        public partial class tblStudentAllSubjectRemarkRowChangeEvent : global::System.EventArgs {
            
            private tblStudentAllSubjectRemarkRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentAllSubjectRemarkRowChangeEvent(tblStudentAllSubjectRemarkRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentAllSubjectRemarkRow Row {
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
        public partial class tblStudentList_marksRowChangeEvent : global::System.EventArgs {
            
            private tblStudentList_marksRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentList_marksRowChangeEvent(tblStudentList_marksRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStudentList_marksRow Row {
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
