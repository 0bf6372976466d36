#pragma warning disable 1591

// The parts of the typed DataSet StudentPaper that none of its designer pieces holds: the DataSet
// class itself, the missing DataTable and row members, and the row-change events. Column
// names and types come from the pieces' row accessors and InitClass methods.

namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class StudentPaper : global::System.Data.DataSet {
        
        private CentersStudentPaperDataTable tableCentersStudentPaper;
        
        private StudentPaperDataTable tableStudentPaper;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public StudentPaper() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected StudentPaper(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["CentersStudentPaper"] != null)) {
                    base.Tables.Add(new CentersStudentPaperDataTable(ds.Tables["CentersStudentPaper"]));
                }
                if ((ds.Tables["StudentPaper"] != null)) {
                    base.Tables.Add(new StudentPaperDataTable(ds.Tables["StudentPaper"]));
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
        public CentersStudentPaperDataTable CentersStudentPaper {
            get {
                return this.tableCentersStudentPaper;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StudentPaperDataTable _StudentPaper {
            get {
                return this.tableStudentPaper;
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
            StudentPaper cln = ((StudentPaper)(base.Clone()));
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
                if ((ds.Tables["CentersStudentPaper"] != null)) {
                    base.Tables.Add(new CentersStudentPaperDataTable(ds.Tables["CentersStudentPaper"]));
                }
                if ((ds.Tables["StudentPaper"] != null)) {
                    base.Tables.Add(new StudentPaperDataTable(ds.Tables["StudentPaper"]));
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
            this.tableCentersStudentPaper = ((CentersStudentPaperDataTable)(base.Tables["CentersStudentPaper"]));
            if ((initTable == true)) {
                if ((this.tableCentersStudentPaper != null)) {
                    this.tableCentersStudentPaper.InitVars();
                }
            }
            this.tableStudentPaper = ((StudentPaperDataTable)(base.Tables["StudentPaper"]));
            if ((initTable == true)) {
                if ((this.tableStudentPaper != null)) {
                    this.tableStudentPaper.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "StudentPaper";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/StudentPaper.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableCentersStudentPaper = new CentersStudentPaperDataTable();
            base.Tables.Add(this.tableCentersStudentPaper);
            this.tableStudentPaper = new StudentPaperDataTable();
            base.Tables.Add(this.tableStudentPaper);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCentersStudentPaper() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerialize_StudentPaper() {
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
            StudentPaper ds = new StudentPaper();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void CentersStudentPaperRowChangeEventHandler(object sender, CentersStudentPaperRowChangeEvent e);
        
        public delegate void StudentPaperRowChangeEventHandler(object sender, StudentPaperRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CentersStudentPaperDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBoard = new global::System.Data.DataColumn("Board", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoard);
                this.columnClass = new global::System.Data.DataColumn("Class", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClass);
                this.columnSubjectTypename = new global::System.Data.DataColumn("SubjectTypename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectTypename);
                this.columnSubjectname = new global::System.Data.DataColumn("Subjectname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectname);
                this.columnIsOptional = new global::System.Data.DataColumn("IsOptional", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsOptional);
                this.columnAllowaccesment = new global::System.Data.DataColumn("Allowaccesment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowaccesment);
                this.columnindent = new global::System.Data.DataColumn("indent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindent);
                this.columnGroupDescription = new global::System.Data.DataColumn("GroupDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupDescription);
                this.columnClasspaper = new global::System.Data.DataColumn("Classpaper", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClasspaper);
                this.columnTermname = new global::System.Data.DataColumn("Termname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTermname);
                this.columnSequenceNo = new global::System.Data.DataColumn("SequenceNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequenceNo);
                this.columnStudent = new global::System.Data.DataColumn("Student", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudent);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnDivision = new global::System.Data.DataColumn("Division", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivision);
                this.columnMapped = new global::System.Data.DataColumn("Mapped", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMapped);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnClasspapermarksID = new global::System.Data.DataColumn("ClasspapermarksID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClasspapermarksID);
                this.columnMarksObtained = new global::System.Data.DataColumn("MarksObtained", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarksObtained);
                this.columnConvertedMarks = new global::System.Data.DataColumn("ConvertedMarks", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConvertedMarks);
                this.columnTotalMraks = new global::System.Data.DataColumn("TotalMraks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalMraks);
                this.columnConvertto = new global::System.Data.DataColumn("Convertto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConvertto);
                this.columnWeightage = new global::System.Data.DataColumn("Weightage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeightage);
                this.columnIncludeinAvg = new global::System.Data.DataColumn("IncludeinAvg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncludeinAvg);
                this.columnGroupAverage = new global::System.Data.DataColumn("GroupAverage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupAverage);
                this.columnGroupOutof = new global::System.Data.DataColumn("GroupOutof", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupOutof);
                this.columnGroupWeightage = new global::System.Data.DataColumn("GroupWeightage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupWeightage);
                this.columnGroupBestof = new global::System.Data.DataColumn("GroupBestof", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupBestof);
                this.columnGroupRemark = new global::System.Data.DataColumn("GroupRemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupRemark);
                this.columnSubjectID = new global::System.Data.DataColumn("SubjectID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectID);
                this.columnBoardSequence = new global::System.Data.DataColumn("BoardSequence", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardSequence);
                this.columnClassSequence = new global::System.Data.DataColumn("ClassSequence", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassSequence);
                this.columnSchoolCode = new global::System.Data.DataColumn("SchoolCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolCode);
                this.columnSubjectTypeID = new global::System.Data.DataColumn("SubjectTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjectTypeID);
                this.columnGroupDescriptiondisplay = new global::System.Data.DataColumn("GroupDescriptiondisplay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupDescriptiondisplay);
                this.columnClasspaperdisplay = new global::System.Data.DataColumn("Classpaperdisplay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClasspaperdisplay);
                this.columnSchoolyearSequenceNo = new global::System.Data.DataColumn("SchoolyearSequenceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearSequenceNo);
                this.columnSchoolyearboardSequenceNo = new global::System.Data.DataColumn("SchoolyearboardSequenceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearboardSequenceNo);
                this.columnBoardClassSequenceNo = new global::System.Data.DataColumn("BoardClassSequenceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardClassSequenceNo);
                this.columnGroupSequenceNo = new global::System.Data.DataColumn("GroupSequenceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupSequenceNo);
                this.columnPaperSequenceNo = new global::System.Data.DataColumn("PaperSequenceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaperSequenceNo);
                this.columnGrouptypename = new global::System.Data.DataColumn("Grouptypename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrouptypename);
                this.columnTermID = new global::System.Data.DataColumn("TermID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTermID);
                this.columnGroupmarksID = new global::System.Data.DataColumn("GroupmarksID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupmarksID);
                this.columnSGMMarks = new global::System.Data.DataColumn("SGMMarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSGMMarks);
                this.columnSGMOutof = new global::System.Data.DataColumn("SGMOutof", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSGMOutof);
                this.columnMarksGrades = new global::System.Data.DataColumn("MarksGrades", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarksGrades);
                this.columnGrades = new global::System.Data.DataColumn("Grades", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrades);
                this.columnCenterID = new global::System.Data.DataColumn("CenterID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCenterID);
                this.columnCenterName = new global::System.Data.DataColumn("CenterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCenterName);
                this.columnCenterCode = new global::System.Data.DataColumn("CenterCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCenterCode);
                this.columnC_SequenceNo = new global::System.Data.DataColumn("C_SequenceNo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_SequenceNo);
                this.columnParentSubjectID = new global::System.Data.DataColumn("ParentSubjectID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentSubjectID);
                this.columnParentSubject = new global::System.Data.DataColumn("ParentSubject", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentSubject);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CentersStudentPaperRow NewCentersStudentPaperRow() {
                return ((CentersStudentPaperRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CentersStudentPaperRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CentersStudentPaperRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CentersStudentPaperRowChanging != null)) {
                    this.CentersStudentPaperRowChanging(this, new CentersStudentPaperRowChangeEvent(((CentersStudentPaperRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CentersStudentPaperRowChanged != null)) {
                    this.CentersStudentPaperRowChanged(this, new CentersStudentPaperRowChangeEvent(((CentersStudentPaperRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CentersStudentPaperRowDeleting != null)) {
                    this.CentersStudentPaperRowDeleting(this, new CentersStudentPaperRowChangeEvent(((CentersStudentPaperRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CentersStudentPaperRowDeleted != null)) {
                    this.CentersStudentPaperRowDeleted(this, new CentersStudentPaperRowChangeEvent(((CentersStudentPaperRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCentersStudentPaperRow(CentersStudentPaperRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                StudentPaper ds = new StudentPaper();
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
                attribute2.FixedValue = "CentersStudentPaperDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StudentPaperDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnBoard;
            
            private global::System.Data.DataColumn columnClass;
            
            private global::System.Data.DataColumn columnSubjectTypename;
            
            private global::System.Data.DataColumn columnSubjectname;
            
            private global::System.Data.DataColumn columnIsOptional;
            
            private global::System.Data.DataColumn columnAllowaccesment;
            
            private global::System.Data.DataColumn columnindent;
            
            private global::System.Data.DataColumn columnGroupDescription;
            
            private global::System.Data.DataColumn columnClasspaper;
            
            private global::System.Data.DataColumn columnTermname;
            
            private global::System.Data.DataColumn columnSequenceNo;
            
            private global::System.Data.DataColumn columnStudent;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnDivision;
            
            private global::System.Data.DataColumn columnMapped;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnAdmissionID;
            
            private global::System.Data.DataColumn columnClasspapermarksID;
            
            private global::System.Data.DataColumn columnMarksObtained;
            
            private global::System.Data.DataColumn columnConvertedMarks;
            
            private global::System.Data.DataColumn columnTotalMraks;
            
            private global::System.Data.DataColumn columnConvertto;
            
            private global::System.Data.DataColumn columnWeightage;
            
            private global::System.Data.DataColumn columnIncludeinAvg;
            
            private global::System.Data.DataColumn columnGroupAverage;
            
            private global::System.Data.DataColumn columnGroupOutof;
            
            private global::System.Data.DataColumn columnGroupWeightage;
            
            private global::System.Data.DataColumn columnGroupBestof;
            
            private global::System.Data.DataColumn columnGroupRemark;
            
            private global::System.Data.DataColumn columnSubjectID;
            
            private global::System.Data.DataColumn columnBoardSequence;
            
            private global::System.Data.DataColumn columnClassSequence;
            
            private global::System.Data.DataColumn columnSchoolCode;
            
            private global::System.Data.DataColumn columnSubjectTypeID;
            
            private global::System.Data.DataColumn columnGroupDescriptiondisplay;
            
            private global::System.Data.DataColumn columnClasspaperdisplay;
            
            private global::System.Data.DataColumn columnSchoolyearSequenceNo;
            
            private global::System.Data.DataColumn columnSchoolyearboardSequenceNo;
            
            private global::System.Data.DataColumn columnBoardClassSequenceNo;
            
            private global::System.Data.DataColumn columnGroupSequenceNo;
            
            private global::System.Data.DataColumn columnPaperSequenceNo;
            
            private global::System.Data.DataColumn columnGrouptypename;
            
            private global::System.Data.DataColumn columnTermID;
            
            private global::System.Data.DataColumn columnGroupmarksID;
            
            private global::System.Data.DataColumn columnSGMMarks;
            
            private global::System.Data.DataColumn columnSGMOutof;
            
            private global::System.Data.DataColumn columnMarksGrades;
            
            private global::System.Data.DataColumn columnGrades;
            
            private global::System.Data.DataColumn columnENRID;
            
            private global::System.Data.DataColumn columnMarksandGrade;
            
            private global::System.Data.DataColumn columnGroupTagfield1;
            
            private global::System.Data.DataColumn columnSubjectRemarks;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnGrouptag1;
            
            private global::System.Data.DataColumn columnGrouptag2;
            
            private global::System.Data.DataColumn columnGrouptag3;
            
            private global::System.Data.DataColumn columnGrouptag4;
            
            private global::System.Data.DataColumn columnGrouptag5;
            
            private global::System.Data.DataColumn columnGrouptag6;
            
            private global::System.Data.DataColumn columnGrouptag7;
            
            private global::System.Data.DataColumn columnGrouptag8;
            
            private global::System.Data.DataColumn columnGrouptag9;
            
            private global::System.Data.DataColumn columnGrouptag10;
            
            private global::System.Data.DataColumn columnGrouptag11;
            
            private global::System.Data.DataColumn columnGrouptag12;
            
            private global::System.Data.DataColumn columnGrouptag13;
            
            private global::System.Data.DataColumn columnGrouptag14;
            
            private global::System.Data.DataColumn columnGrouptag15;
            
            private global::System.Data.DataColumn columnGrouptag16;
            
            private global::System.Data.DataColumn columnGrouptag17;
            
            private global::System.Data.DataColumn columnGrouptag18;
            
            private global::System.Data.DataColumn columnGrouptag19;
            
            private global::System.Data.DataColumn columnGrouptag20;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StudentPaperDataTable() {
                this.TableName = "StudentPaper";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StudentPaperDataTable(global::System.Data.DataTable table) {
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
            protected StudentPaperDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn ClassColumn {
                get {
                    return this.columnClass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectTypenameColumn {
                get {
                    return this.columnSubjectTypename;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectnameColumn {
                get {
                    return this.columnSubjectname;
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
            public global::System.Data.DataColumn GroupDescriptionColumn {
                get {
                    return this.columnGroupDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClasspaperColumn {
                get {
                    return this.columnClasspaper;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermnameColumn {
                get {
                    return this.columnTermname;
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
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionColumn {
                get {
                    return this.columnDivision;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MappedColumn {
                get {
                    return this.columnMapped;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionIDColumn {
                get {
                    return this.columnAdmissionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClasspapermarksIDColumn {
                get {
                    return this.columnClasspapermarksID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarksObtainedColumn {
                get {
                    return this.columnMarksObtained;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConvertedMarksColumn {
                get {
                    return this.columnConvertedMarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalMraksColumn {
                get {
                    return this.columnTotalMraks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConverttoColumn {
                get {
                    return this.columnConvertto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeightageColumn {
                get {
                    return this.columnWeightage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncludeinAvgColumn {
                get {
                    return this.columnIncludeinAvg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupAverageColumn {
                get {
                    return this.columnGroupAverage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupOutofColumn {
                get {
                    return this.columnGroupOutof;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupWeightageColumn {
                get {
                    return this.columnGroupWeightage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupBestofColumn {
                get {
                    return this.columnGroupBestof;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupRemarkColumn {
                get {
                    return this.columnGroupRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectIDColumn {
                get {
                    return this.columnSubjectID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardSequenceColumn {
                get {
                    return this.columnBoardSequence;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClassSequenceColumn {
                get {
                    return this.columnClassSequence;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolCodeColumn {
                get {
                    return this.columnSchoolCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectTypeIDColumn {
                get {
                    return this.columnSubjectTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupDescriptiondisplayColumn {
                get {
                    return this.columnGroupDescriptiondisplay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClasspaperdisplayColumn {
                get {
                    return this.columnClasspaperdisplay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolyearSequenceNoColumn {
                get {
                    return this.columnSchoolyearSequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolyearboardSequenceNoColumn {
                get {
                    return this.columnSchoolyearboardSequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardClassSequenceNoColumn {
                get {
                    return this.columnBoardClassSequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupSequenceNoColumn {
                get {
                    return this.columnGroupSequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaperSequenceNoColumn {
                get {
                    return this.columnPaperSequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GrouptypenameColumn {
                get {
                    return this.columnGrouptypename;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermIDColumn {
                get {
                    return this.columnTermID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupmarksIDColumn {
                get {
                    return this.columnGroupmarksID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SGMMarksColumn {
                get {
                    return this.columnSGMMarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SGMOutofColumn {
                get {
                    return this.columnSGMOutof;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarksGradesColumn {
                get {
                    return this.columnMarksGrades;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GradesColumn {
                get {
                    return this.columnGrades;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ENRIDColumn {
                get {
                    return this.columnENRID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MarksandGradeColumn {
                get {
                    return this.columnMarksandGrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupTagfield1Column {
                get {
                    return this.columnGroupTagfield1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjectRemarksColumn {
                get {
                    return this.columnSubjectRemarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarksColumn {
                get {
                    return this.columnRemarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag1Column {
                get {
                    return this.columnGrouptag1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag2Column {
                get {
                    return this.columnGrouptag2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag3Column {
                get {
                    return this.columnGrouptag3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag4Column {
                get {
                    return this.columnGrouptag4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag5Column {
                get {
                    return this.columnGrouptag5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag6Column {
                get {
                    return this.columnGrouptag6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag7Column {
                get {
                    return this.columnGrouptag7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag8Column {
                get {
                    return this.columnGrouptag8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag9Column {
                get {
                    return this.columnGrouptag9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag10Column {
                get {
                    return this.columnGrouptag10;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag11Column {
                get {
                    return this.columnGrouptag11;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag12Column {
                get {
                    return this.columnGrouptag12;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag13Column {
                get {
                    return this.columnGrouptag13;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag14Column {
                get {
                    return this.columnGrouptag14;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag15Column {
                get {
                    return this.columnGrouptag15;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag16Column {
                get {
                    return this.columnGrouptag16;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag17Column {
                get {
                    return this.columnGrouptag17;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag18Column {
                get {
                    return this.columnGrouptag18;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag19Column {
                get {
                    return this.columnGrouptag19;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Grouptag20Column {
                get {
                    return this.columnGrouptag20;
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
            public StudentPaperRow this[int index] {
                get {
                    return ((StudentPaperRow)(this.Rows[index]));
                }
            }
            
            public event StudentPaperRowChangeEventHandler StudentPaperRowChanging;
            
            public event StudentPaperRowChangeEventHandler StudentPaperRowChanged;
            
            public event StudentPaperRowChangeEventHandler StudentPaperRowDeleting;
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StudentPaperRow : global::System.Data.DataRow {
            
            private StudentPaperDataTable tableStudentPaper;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StudentPaperRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStudentPaper = ((StudentPaperDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Board {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.BoardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Board\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.BoardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Class {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.ClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Class\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.ClassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubjectTypename {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.SubjectTypenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectTypename\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.SubjectTypenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subjectname {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.SubjectnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subjectname\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.SubjectnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsOptional {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.IsOptionalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsOptional\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.IsOptionalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Allowaccesment {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.AllowaccesmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Allowaccesment\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.AllowaccesmentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string indent {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.indentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'indent\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.indentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupDescription {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.GroupDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupDescription\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.GroupDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classpaper {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.ClasspaperColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classpaper\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.ClasspaperColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Termname {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.TermnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Termname\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.TermnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SequenceNo {
                get {
                    try {
                        return ((int)(this[this.tableStudentPaper.SequenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SequenceNo\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.SequenceNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Student {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.StudentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Student\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.StudentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Division {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.DivisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Division\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.DivisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Mapped {
                get {
                    try {
                        return ((short)(this[this.tableStudentPaper.MappedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mapped\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.MappedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ID {
                get {
                    try {
                        return ((long)(this[this.tableStudentPaper.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdmissionID {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.AdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionID\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.AdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClasspapermarksID {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.ClasspapermarksIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClasspapermarksID\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.ClasspapermarksIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MarksObtained {
                get {
                    try {
                        return ((decimal)(this[this.tableStudentPaper.MarksObtainedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarksObtained\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.MarksObtainedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ConvertedMarks {
                get {
                    try {
                        return ((decimal)(this[this.tableStudentPaper.ConvertedMarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConvertedMarks\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.ConvertedMarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalMraks {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.TotalMraksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalMraks\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.TotalMraksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Convertto {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.ConverttoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Convertto\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.ConverttoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Weightage {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.WeightageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Weightage\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.WeightageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IncludeinAvg {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.IncludeinAvgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncludeinAvg\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.IncludeinAvgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupAverage {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.GroupAverageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupAverage\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.GroupAverageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupOutof {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.GroupOutofColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupOutof\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.GroupOutofColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupWeightage {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.GroupWeightageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupWeightage\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.GroupWeightageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupBestof {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.GroupBestofColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupBestof\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.GroupBestofColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupRemark {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.GroupRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupRemark\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.GroupRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SubjectID {
                get {
                    try {
                        return ((int)(this[this.tableStudentPaper.SubjectIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectID\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.SubjectIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BoardSequence {
                get {
                    try {
                        return ((int)(this[this.tableStudentPaper.BoardSequenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardSequence\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.BoardSequenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ClassSequence {
                get {
                    try {
                        return ((int)(this[this.tableStudentPaper.ClassSequenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClassSequence\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.ClassSequenceColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CentersStudentPaperRowChangeEvent : global::System.EventArgs {
            
            private CentersStudentPaperRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CentersStudentPaperRowChangeEvent(CentersStudentPaperRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CentersStudentPaperRow Row {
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
        public partial class StudentPaperRowChangeEvent : global::System.EventArgs {
            
            private StudentPaperRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StudentPaperRowChangeEvent(StudentPaperRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StudentPaperRow Row {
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
