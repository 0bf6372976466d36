#pragma warning disable 1591

// The parts of the typed DataSet Attendance that none of its designer pieces holds: the DataSet
// class itself, the missing DataTable and row members, and the row-change events. Column
// names and types come from the pieces' row accessors and InitClass methods.

namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Attendance : global::System.Data.DataSet {
        
        private AttendanceInOutDataTable tableAttendanceInOut;
        
        private tblAttendanceDataTable tabletblAttendance;
        
        private tblstaffAttendanceDataTable tabletblstaffAttendance;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Attendance() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected Attendance(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["AttendanceInOut"] != null)) {
                    base.Tables.Add(new AttendanceInOutDataTable(ds.Tables["AttendanceInOut"]));
                }
                if ((ds.Tables["tblAttendance"] != null)) {
                    base.Tables.Add(new tblAttendanceDataTable(ds.Tables["tblAttendance"]));
                }
                if ((ds.Tables["tblstaffAttendance"] != null)) {
                    base.Tables.Add(new tblstaffAttendanceDataTable(ds.Tables["tblstaffAttendance"]));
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
        public AttendanceInOutDataTable AttendanceInOut {
            get {
                return this.tableAttendanceInOut;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblAttendanceDataTable tblAttendance {
            get {
                return this.tabletblAttendance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblstaffAttendanceDataTable tblstaffAttendance {
            get {
                return this.tabletblstaffAttendance;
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
            Attendance cln = ((Attendance)(base.Clone()));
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
                if ((ds.Tables["AttendanceInOut"] != null)) {
                    base.Tables.Add(new AttendanceInOutDataTable(ds.Tables["AttendanceInOut"]));
                }
                if ((ds.Tables["tblAttendance"] != null)) {
                    base.Tables.Add(new tblAttendanceDataTable(ds.Tables["tblAttendance"]));
                }
                if ((ds.Tables["tblstaffAttendance"] != null)) {
                    base.Tables.Add(new tblstaffAttendanceDataTable(ds.Tables["tblstaffAttendance"]));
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
            this.tableAttendanceInOut = ((AttendanceInOutDataTable)(base.Tables["AttendanceInOut"]));
            if ((initTable == true)) {
                if ((this.tableAttendanceInOut != null)) {
                    this.tableAttendanceInOut.InitVars();
                }
            }
            this.tabletblAttendance = ((tblAttendanceDataTable)(base.Tables["tblAttendance"]));
            if ((initTable == true)) {
                if ((this.tabletblAttendance != null)) {
                    this.tabletblAttendance.InitVars();
                }
            }
            this.tabletblstaffAttendance = ((tblstaffAttendanceDataTable)(base.Tables["tblstaffAttendance"]));
            if ((initTable == true)) {
                if ((this.tabletblstaffAttendance != null)) {
                    this.tabletblstaffAttendance.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "Attendance";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Attendance.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableAttendanceInOut = new AttendanceInOutDataTable();
            base.Tables.Add(this.tableAttendanceInOut);
            this.tabletblAttendance = new tblAttendanceDataTable();
            base.Tables.Add(this.tabletblAttendance);
            this.tabletblstaffAttendance = new tblstaffAttendanceDataTable();
            base.Tables.Add(this.tabletblstaffAttendance);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAttendanceInOut() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblAttendance() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblstaffAttendance() {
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
            Attendance ds = new Attendance();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void AttendanceInOutRowChangeEventHandler(object sender, AttendanceInOutRowChangeEvent e);
        
        public delegate void tblAttendanceRowChangeEventHandler(object sender, tblAttendanceRowChangeEvent e);
        
        public delegate void tblstaffAttendanceRowChangeEventHandler(object sender, tblstaffAttendanceRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AttendanceInOutDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnStudentsName;
            
            private global::System.Data.DataColumn columnBGDName;
            
            private global::System.Data.DataColumn columnJoiningDate;
            
            private global::System.Data.DataColumn columnAttendanceType;
            
            private global::System.Data.DataColumn columnAttendanceDate;
            
            private global::System.Data.DataColumn columnInTime;
            
            private global::System.Data.DataColumn columnOutTime;
            
            private global::System.Data.DataColumn columnHoursPresent;
            
            private global::System.Data.DataColumn columnAttendanceHead;
            
            private global::System.Data.DataColumn columnVehicleName;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnMonthName;
            
            private global::System.Data.DataColumn columnMonth;
            
            private global::System.Data.DataColumn columnYear;
            
            private global::System.Data.DataColumn columnAttendanceDirection;
            
            private global::System.Data.DataColumn columnAttendanceSequnece;
            
            private global::System.Data.DataColumn columnYearMonthSequnece;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AttendanceInOutDataTable() {
                this.TableName = "AttendanceInOut";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AttendanceInOutDataTable(global::System.Data.DataTable table) {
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
            protected AttendanceInOutDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentsNameColumn {
                get {
                    return this.columnStudentsName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BGDNameColumn {
                get {
                    return this.columnBGDName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JoiningDateColumn {
                get {
                    return this.columnJoiningDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttendanceTypeColumn {
                get {
                    return this.columnAttendanceType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttendanceDateColumn {
                get {
                    return this.columnAttendanceDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InTimeColumn {
                get {
                    return this.columnInTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutTimeColumn {
                get {
                    return this.columnOutTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HoursPresentColumn {
                get {
                    return this.columnHoursPresent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttendanceHeadColumn {
                get {
                    return this.columnAttendanceHead;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VehicleNameColumn {
                get {
                    return this.columnVehicleName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarksColumn {
                get {
                    return this.columnRemarks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MonthNameColumn {
                get {
                    return this.columnMonthName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MonthColumn {
                get {
                    return this.columnMonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YearColumn {
                get {
                    return this.columnYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttendanceDirectionColumn {
                get {
                    return this.columnAttendanceDirection;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttendanceSequneceColumn {
                get {
                    return this.columnAttendanceSequnece;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YearMonthSequneceColumn {
                get {
                    return this.columnYearMonthSequnece;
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
            public AttendanceInOutRow this[int index] {
                get {
                    return ((AttendanceInOutRow)(this.Rows[index]));
                }
            }
            
            public event AttendanceInOutRowChangeEventHandler AttendanceInOutRowChanging;
            
            public event AttendanceInOutRowChangeEventHandler AttendanceInOutRowChanged;
            
            public event AttendanceInOutRowChangeEventHandler AttendanceInOutRowDeleting;
            
            public event AttendanceInOutRowChangeEventHandler AttendanceInOutRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAttendanceInOutRow(AttendanceInOutRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AttendanceInOutDataTable cln = ((AttendanceInOutDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AttendanceInOutDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStudentsName = base.Columns["StudentsName"];
                this.columnBGDName = base.Columns["BGDName"];
                this.columnJoiningDate = base.Columns["JoiningDate"];
                this.columnAttendanceType = base.Columns["AttendanceType"];
                this.columnAttendanceDate = base.Columns["AttendanceDate"];
                this.columnInTime = base.Columns["InTime"];
                this.columnOutTime = base.Columns["OutTime"];
                this.columnHoursPresent = base.Columns["HoursPresent"];
                this.columnAttendanceHead = base.Columns["AttendanceHead"];
                this.columnVehicleName = base.Columns["VehicleName"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnMonthName = base.Columns["MonthName"];
                this.columnMonth = base.Columns["Month"];
                this.columnYear = base.Columns["Year"];
                this.columnAttendanceDirection = base.Columns["AttendanceDirection"];
                this.columnAttendanceSequnece = base.Columns["AttendanceSequnece"];
                this.columnYearMonthSequnece = base.Columns["YearMonthSequnece"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStudentsName = new global::System.Data.DataColumn("StudentsName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentsName);
                this.columnBGDName = new global::System.Data.DataColumn("BGDName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBGDName);
                this.columnJoiningDate = new global::System.Data.DataColumn("JoiningDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJoiningDate);
                this.columnAttendanceType = new global::System.Data.DataColumn("AttendanceType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceType);
                this.columnAttendanceDate = new global::System.Data.DataColumn("AttendanceDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceDate);
                this.columnInTime = new global::System.Data.DataColumn("InTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInTime);
                this.columnOutTime = new global::System.Data.DataColumn("OutTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutTime);
                this.columnHoursPresent = new global::System.Data.DataColumn("HoursPresent", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoursPresent);
                this.columnAttendanceHead = new global::System.Data.DataColumn("AttendanceHead", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceHead);
                this.columnVehicleName = new global::System.Data.DataColumn("VehicleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVehicleName);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.columnMonthName = new global::System.Data.DataColumn("MonthName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonthName);
                this.columnMonth = new global::System.Data.DataColumn("Month", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth);
                this.columnYear = new global::System.Data.DataColumn("Year", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYear);
                this.columnAttendanceDirection = new global::System.Data.DataColumn("AttendanceDirection", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceDirection);
                this.columnAttendanceSequnece = new global::System.Data.DataColumn("AttendanceSequnece", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceSequnece);
                this.columnYearMonthSequnece = new global::System.Data.DataColumn("YearMonthSequnece", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYearMonthSequnece);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AttendanceInOutRow NewAttendanceInOutRow() {
                return ((AttendanceInOutRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AttendanceInOutRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AttendanceInOutRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AttendanceInOutRowChanging != null)) {
                    this.AttendanceInOutRowChanging(this, new AttendanceInOutRowChangeEvent(((AttendanceInOutRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AttendanceInOutRowChanged != null)) {
                    this.AttendanceInOutRowChanged(this, new AttendanceInOutRowChangeEvent(((AttendanceInOutRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AttendanceInOutRowDeleting != null)) {
                    this.AttendanceInOutRowDeleting(this, new AttendanceInOutRowChangeEvent(((AttendanceInOutRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AttendanceInOutRowDeleted != null)) {
                    this.AttendanceInOutRowDeleted(this, new AttendanceInOutRowChangeEvent(((AttendanceInOutRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAttendanceInOutRow(AttendanceInOutRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Attendance ds = new Attendance();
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
                attribute2.FixedValue = "AttendanceInOutDataTable";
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
        public partial class tblAttendanceDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnAttendanceDate;
            
            private global::System.Data.DataColumn columnDay;
            
            private global::System.Data.DataColumn columnPresent;
            
            private global::System.Data.DataColumn columnAbsent;
            
            private global::System.Data.DataColumn columnExtra;
            
            private global::System.Data.DataColumn columnHoliday;
            
            private global::System.Data.DataColumn columnWeekDayName;
            
            private global::System.Data.DataColumn columnJoinDate;
            
            private global::System.Data.DataColumn columnOrder;
            
            private global::System.Data.DataColumn columnGender;
            
            private global::System.Data.DataColumn columnStudentID;
            
            private global::System.Data.DataColumn columnAdmissionID;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnAdmissiondate;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnMothername;
            
            private global::System.Data.DataColumn columnBirthdate;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnOldEnrollmentNo;
            
            private global::System.Data.DataColumn columnSchoolyearboardID;
            
            private global::System.Data.DataColumn columnBoardclassID;
            
            private global::System.Data.DataColumn columnBoardclassdivisionID;
            
            private global::System.Data.DataColumn columnDivisionID;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            private global::System.Data.DataColumn columnStudentType;
            
            private global::System.Data.DataColumn columnPreferredAddress;
            
            private global::System.Data.DataColumn columnPreferredPincode;
            
            private global::System.Data.DataColumn columnPreferredArea;
            
            private global::System.Data.DataColumn columnFatherAddress;
            
            private global::System.Data.DataColumn columnFatherPincode;
            
            private global::System.Data.DataColumn columnFatherArea;
            
            private global::System.Data.DataColumn columnMotherAddress;
            
            private global::System.Data.DataColumn columnMotherPincode;
            
            private global::System.Data.DataColumn columnMotherArea;
            
            private global::System.Data.DataColumn columnGuardianAddress;
            
            private global::System.Data.DataColumn columnGuardianArea;
            
            private global::System.Data.DataColumn columnPreferredLandline;
            
            private global::System.Data.DataColumn columnFatherLandline;
            
            private global::System.Data.DataColumn columnMotherLandline;
            
            private global::System.Data.DataColumn columnGuardianLandline;
            
            private global::System.Data.DataColumn columnPreferredMobile;
            
            private global::System.Data.DataColumn columnFatherMobile;
            
            private global::System.Data.DataColumn columnMotherMobile;
            
            private global::System.Data.DataColumn columnGuardianMobile;
            
            private global::System.Data.DataColumn columnPreferredEmail;
            
            private global::System.Data.DataColumn columnFatherEmail;
            
            private global::System.Data.DataColumn columnMotherEmail;
            
            private global::System.Data.DataColumn columnGuardianEmail;
            
            private global::System.Data.DataColumn columnDayStatus;
            
            private global::System.Data.DataColumn columnDayStatusDetail;
            
            private global::System.Data.DataColumn columnMonth;
            
            private global::System.Data.DataColumn columnYear;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnNotAttended;
            
            private global::System.Data.DataColumn columnMonthName;
            
            private global::System.Data.DataColumn columnInOut;
            
            private global::System.Data.DataColumn columnVehicleName;
            
            private global::System.Data.DataColumn columnAttendanceDirection;
            
            private global::System.Data.DataColumn columnTotalStudent;
            
            private global::System.Data.DataColumn columnTotalPresent;
            
            private global::System.Data.DataColumn columnTotalAbsent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAttendanceDataTable() {
                this.TableName = "tblAttendance";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblAttendanceDataTable(global::System.Data.DataTable table) {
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
            protected tblAttendanceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttendanceDateColumn {
                get {
                    return this.columnAttendanceDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DayColumn {
                get {
                    return this.columnDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PresentColumn {
                get {
                    return this.columnPresent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbsentColumn {
                get {
                    return this.columnAbsent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExtraColumn {
                get {
                    return this.columnExtra;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HolidayColumn {
                get {
                    return this.columnHoliday;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeekDayNameColumn {
                get {
                    return this.columnWeekDayName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JoinDateColumn {
                get {
                    return this.columnJoinDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderColumn {
                get {
                    return this.columnOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GenderColumn {
                get {
                    return this.columnGender;
                }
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
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissiondateColumn {
                get {
                    return this.columnAdmissiondate;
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
            public global::System.Data.DataColumn BirthdateColumn {
                get {
                    return this.columnBirthdate;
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
            public global::System.Data.DataColumn DivisionIDColumn {
                get {
                    return this.columnDivisionID;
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
            public global::System.Data.DataColumn StudentTypeColumn {
                get {
                    return this.columnStudentType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreferredAddressColumn {
                get {
                    return this.columnPreferredAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreferredPincodeColumn {
                get {
                    return this.columnPreferredPincode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreferredAreaColumn {
                get {
                    return this.columnPreferredArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FatherAddressColumn {
                get {
                    return this.columnFatherAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FatherPincodeColumn {
                get {
                    return this.columnFatherPincode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FatherAreaColumn {
                get {
                    return this.columnFatherArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotherAddressColumn {
                get {
                    return this.columnMotherAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotherPincodeColumn {
                get {
                    return this.columnMotherPincode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotherAreaColumn {
                get {
                    return this.columnMotherArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GuardianAddressColumn {
                get {
                    return this.columnGuardianAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GuardianAreaColumn {
                get {
                    return this.columnGuardianArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreferredLandlineColumn {
                get {
                    return this.columnPreferredLandline;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FatherLandlineColumn {
                get {
                    return this.columnFatherLandline;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotherLandlineColumn {
                get {
                    return this.columnMotherLandline;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GuardianLandlineColumn {
                get {
                    return this.columnGuardianLandline;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreferredMobileColumn {
                get {
                    return this.columnPreferredMobile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FatherMobileColumn {
                get {
                    return this.columnFatherMobile;
                }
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
            public global::System.Data.DataColumn PreferredEmailColumn {
                get {
                    return this.columnPreferredEmail;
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
            public global::System.Data.DataColumn DayStatusColumn {
                get {
                    return this.columnDayStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DayStatusDetailColumn {
                get {
                    return this.columnDayStatusDetail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MonthColumn {
                get {
                    return this.columnMonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YearColumn {
                get {
                    return this.columnYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NotAttendedColumn {
                get {
                    return this.columnNotAttended;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MonthNameColumn {
                get {
                    return this.columnMonthName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InOutColumn {
                get {
                    return this.columnInOut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VehicleNameColumn {
                get {
                    return this.columnVehicleName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttendanceDirectionColumn {
                get {
                    return this.columnAttendanceDirection;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalStudentColumn {
                get {
                    return this.columnTotalStudent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalPresentColumn {
                get {
                    return this.columnTotalPresent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalAbsentColumn {
                get {
                    return this.columnTotalAbsent;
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
            public tblAttendanceRow this[int index] {
                get {
                    return ((tblAttendanceRow)(this.Rows[index]));
                }
            }
            
            public event tblAttendanceRowChangeEventHandler tblAttendanceRowChanging;
            
            public event tblAttendanceRowChangeEventHandler tblAttendanceRowChanged;
            
            public event tblAttendanceRowChangeEventHandler tblAttendanceRowDeleting;
            
            public event tblAttendanceRowChangeEventHandler tblAttendanceRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblAttendanceRow(tblAttendanceRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblAttendanceDataTable cln = ((tblAttendanceDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblAttendanceDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAttendanceDate = base.Columns["AttendanceDate"];
                this.columnDay = base.Columns["Day"];
                this.columnPresent = base.Columns["Present"];
                this.columnAbsent = base.Columns["Absent"];
                this.columnExtra = base.Columns["Extra"];
                this.columnHoliday = base.Columns["Holiday"];
                this.columnWeekDayName = base.Columns["WeekDayName"];
                this.columnJoinDate = base.Columns["JoinDate"];
                this.columnOrder = base.Columns["Order"];
                this.columnGender = base.Columns["Gender"];
                this.columnStudentID = base.Columns["StudentID"];
                this.columnAdmissionID = base.Columns["AdmissionID"];
                this.columnName = base.Columns["Name"];
                this.columnAdmissiondate = base.Columns["Admissiondate"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnMothername = base.Columns["Mothername"];
                this.columnBirthdate = base.Columns["Birthdate"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnOldEnrollmentNo = base.Columns["OldEnrollmentNo"];
                this.columnSchoolyearboardID = base.Columns["SchoolyearboardID"];
                this.columnBoardclassID = base.Columns["BoardclassID"];
                this.columnBoardclassdivisionID = base.Columns["BoardclassdivisionID"];
                this.columnDivisionID = base.Columns["DivisionID"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnDivisionname = base.Columns["Divisionname"];
                this.columnStudentType = base.Columns["StudentType"];
                this.columnPreferredAddress = base.Columns["PreferredAddress"];
                this.columnPreferredPincode = base.Columns["PreferredPincode"];
                this.columnPreferredArea = base.Columns["PreferredArea"];
                this.columnFatherAddress = base.Columns["FatherAddress"];
                this.columnFatherPincode = base.Columns["FatherPincode"];
                this.columnFatherArea = base.Columns["FatherArea"];
                this.columnMotherAddress = base.Columns["MotherAddress"];
                this.columnMotherPincode = base.Columns["MotherPincode"];
                this.columnMotherArea = base.Columns["MotherArea"];
                this.columnGuardianAddress = base.Columns["GuardianAddress"];
                this.columnGuardianArea = base.Columns["GuardianArea"];
                this.columnPreferredLandline = base.Columns["PreferredLandline"];
                this.columnFatherLandline = base.Columns["FatherLandline"];
                this.columnMotherLandline = base.Columns["MotherLandline"];
                this.columnGuardianLandline = base.Columns["GuardianLandline"];
                this.columnPreferredMobile = base.Columns["PreferredMobile"];
                this.columnFatherMobile = base.Columns["FatherMobile"];
                this.columnMotherMobile = base.Columns["MotherMobile"];
                this.columnGuardianMobile = base.Columns["GuardianMobile"];
                this.columnPreferredEmail = base.Columns["PreferredEmail"];
                this.columnFatherEmail = base.Columns["FatherEmail"];
                this.columnMotherEmail = base.Columns["MotherEmail"];
                this.columnGuardianEmail = base.Columns["GuardianEmail"];
                this.columnDayStatus = base.Columns["DayStatus"];
                this.columnDayStatusDetail = base.Columns["DayStatusDetail"];
                this.columnMonth = base.Columns["Month"];
                this.columnYear = base.Columns["Year"];
                this.columnStatus = base.Columns["Status"];
                this.columnNotAttended = base.Columns["NotAttended"];
                this.columnMonthName = base.Columns["MonthName"];
                this.columnInOut = base.Columns["InOut"];
                this.columnVehicleName = base.Columns["VehicleName"];
                this.columnAttendanceDirection = base.Columns["AttendanceDirection"];
                this.columnTotalStudent = base.Columns["TotalStudent"];
                this.columnTotalPresent = base.Columns["TotalPresent"];
                this.columnTotalAbsent = base.Columns["TotalAbsent"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAttendanceDate = new global::System.Data.DataColumn("AttendanceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceDate);
                this.columnDay = new global::System.Data.DataColumn("Day", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay);
                this.columnPresent = new global::System.Data.DataColumn("Present", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPresent);
                this.columnAbsent = new global::System.Data.DataColumn("Absent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbsent);
                this.columnExtra = new global::System.Data.DataColumn("Extra", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExtra);
                this.columnHoliday = new global::System.Data.DataColumn("Holiday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoliday);
                this.columnWeekDayName = new global::System.Data.DataColumn("WeekDayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekDayName);
                this.columnJoinDate = new global::System.Data.DataColumn("JoinDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJoinDate);
                this.columnOrder = new global::System.Data.DataColumn("Order", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrder);
                this.columnGender = new global::System.Data.DataColumn("Gender", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGender);
                this.columnStudentID = new global::System.Data.DataColumn("StudentID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentID);
                this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnAdmissiondate = new global::System.Data.DataColumn("Admissiondate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissiondate);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnMothername = new global::System.Data.DataColumn("Mothername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMothername);
                this.columnBirthdate = new global::System.Data.DataColumn("Birthdate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirthdate);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnOldEnrollmentNo = new global::System.Data.DataColumn("OldEnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOldEnrollmentNo);
                this.columnSchoolyearboardID = new global::System.Data.DataColumn("SchoolyearboardID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearboardID);
                this.columnBoardclassID = new global::System.Data.DataColumn("BoardclassID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardclassID);
                this.columnBoardclassdivisionID = new global::System.Data.DataColumn("BoardclassdivisionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardclassdivisionID);
                this.columnDivisionID = new global::System.Data.DataColumn("DivisionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionID);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionname);
                this.columnStudentType = new global::System.Data.DataColumn("StudentType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentType);
                this.columnPreferredAddress = new global::System.Data.DataColumn("PreferredAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferredAddress);
                this.columnPreferredPincode = new global::System.Data.DataColumn("PreferredPincode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferredPincode);
                this.columnPreferredArea = new global::System.Data.DataColumn("PreferredArea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferredArea);
                this.columnFatherAddress = new global::System.Data.DataColumn("FatherAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFatherAddress);
                this.columnFatherPincode = new global::System.Data.DataColumn("FatherPincode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFatherPincode);
                this.columnFatherArea = new global::System.Data.DataColumn("FatherArea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFatherArea);
                this.columnMotherAddress = new global::System.Data.DataColumn("MotherAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherAddress);
                this.columnMotherPincode = new global::System.Data.DataColumn("MotherPincode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherPincode);
                this.columnMotherArea = new global::System.Data.DataColumn("MotherArea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherArea);
                this.columnGuardianAddress = new global::System.Data.DataColumn("GuardianAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuardianAddress);
                this.columnGuardianArea = new global::System.Data.DataColumn("GuardianArea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuardianArea);
                this.columnPreferredLandline = new global::System.Data.DataColumn("PreferredLandline", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferredLandline);
                this.columnFatherLandline = new global::System.Data.DataColumn("FatherLandline", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFatherLandline);
                this.columnMotherLandline = new global::System.Data.DataColumn("MotherLandline", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherLandline);
                this.columnGuardianLandline = new global::System.Data.DataColumn("GuardianLandline", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuardianLandline);
                this.columnPreferredMobile = new global::System.Data.DataColumn("PreferredMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferredMobile);
                this.columnFatherMobile = new global::System.Data.DataColumn("FatherMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFatherMobile);
                this.columnMotherMobile = new global::System.Data.DataColumn("MotherMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherMobile);
                this.columnGuardianMobile = new global::System.Data.DataColumn("GuardianMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuardianMobile);
                this.columnPreferredEmail = new global::System.Data.DataColumn("PreferredEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferredEmail);
                this.columnFatherEmail = new global::System.Data.DataColumn("FatherEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFatherEmail);
                this.columnMotherEmail = new global::System.Data.DataColumn("MotherEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherEmail);
                this.columnGuardianEmail = new global::System.Data.DataColumn("GuardianEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuardianEmail);
                this.columnDayStatus = new global::System.Data.DataColumn("DayStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDayStatus);
                this.columnDayStatusDetail = new global::System.Data.DataColumn("DayStatusDetail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDayStatusDetail);
                this.columnMonth = new global::System.Data.DataColumn("Month", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth);
                this.columnYear = new global::System.Data.DataColumn("Year", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYear);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnNotAttended = new global::System.Data.DataColumn("NotAttended", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotAttended);
                this.columnMonthName = new global::System.Data.DataColumn("MonthName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonthName);
                this.columnInOut = new global::System.Data.DataColumn("InOut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInOut);
                this.columnVehicleName = new global::System.Data.DataColumn("VehicleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVehicleName);
                this.columnAttendanceDirection = new global::System.Data.DataColumn("AttendanceDirection", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceDirection);
                this.columnTotalStudent = new global::System.Data.DataColumn("TotalStudent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalStudent);
                this.columnTotalPresent = new global::System.Data.DataColumn("TotalPresent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalPresent);
                this.columnTotalAbsent = new global::System.Data.DataColumn("TotalAbsent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAbsent);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAttendanceRow NewtblAttendanceRow() {
                return ((tblAttendanceRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblAttendanceRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblAttendanceRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblAttendanceRowChanging != null)) {
                    this.tblAttendanceRowChanging(this, new tblAttendanceRowChangeEvent(((tblAttendanceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblAttendanceRowChanged != null)) {
                    this.tblAttendanceRowChanged(this, new tblAttendanceRowChangeEvent(((tblAttendanceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblAttendanceRowDeleting != null)) {
                    this.tblAttendanceRowDeleting(this, new tblAttendanceRowChangeEvent(((tblAttendanceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblAttendanceRowDeleted != null)) {
                    this.tblAttendanceRowDeleted(this, new tblAttendanceRowChangeEvent(((tblAttendanceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblAttendanceRow(tblAttendanceRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Attendance ds = new Attendance();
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
                attribute2.FixedValue = "tblAttendanceDataTable";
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
        public partial class tblstaffAttendanceDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDate;
            
            private global::System.Data.DataColumn columnMonth;
            
            private global::System.Data.DataColumn columnYear;
            
            private global::System.Data.DataColumn columnDay;
            
            private global::System.Data.DataColumn columnWeekDayName;
            
            private global::System.Data.DataColumn columnAttendanceID;
            
            private global::System.Data.DataColumn columnStaffID;
            
            private global::System.Data.DataColumn columnHeadID;
            
            private global::System.Data.DataColumn columnHeadName;
            
            private global::System.Data.DataColumn columnHeadCategory;
            
            private global::System.Data.DataColumn columnIsActive;
            
            private global::System.Data.DataColumn columnAttendanceDate;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnInTime;
            
            private global::System.Data.DataColumn columnOutTime;
            
            private global::System.Data.DataColumn columnTagfield1;
            
            private global::System.Data.DataColumn columnTagfield2;
            
            private global::System.Data.DataColumn columnTagfield3;
            
            private global::System.Data.DataColumn columnSequenceNo;
            
            private global::System.Data.DataColumn columnAdmissionID;
            
            private global::System.Data.DataColumn columnRoleName;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnStaffName;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnRoleID;
            
            private global::System.Data.DataColumn columnStaffRoleID;
            
            private global::System.Data.DataColumn columnRoleUserID;
            
            private global::System.Data.DataColumn columnAttendanceYear;
            
            private global::System.Data.DataColumn columnAttendanceMonth;
            
            private global::System.Data.DataColumn columnApplicationDate;
            
            private global::System.Data.DataColumn columnJoiningDate;
            
            private global::System.Data.DataColumn columnAdmissiondate;
            
            private global::System.Data.DataColumn columnStatus_;
            
            private global::System.Data.DataColumn columnNotFilled;
            
            private global::System.Data.DataColumn columnPresent;
            
            private global::System.Data.DataColumn columnAbsent;
            
            private global::System.Data.DataColumn columnPresentCount;
            
            private global::System.Data.DataColumn columnAbsentCount;
            
            private global::System.Data.DataColumn columnLeaveStatus;
            
            private global::System.Data.DataColumn columnMonthSequenceNo;
            
            private global::System.Data.DataColumn columnMonthYear;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblstaffAttendanceDataTable() {
                this.TableName = "tblstaffAttendance";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblstaffAttendanceDataTable(global::System.Data.DataTable table) {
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
            protected tblstaffAttendanceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MonthColumn {
                get {
                    return this.columnMonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YearColumn {
                get {
                    return this.columnYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DayColumn {
                get {
                    return this.columnDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeekDayNameColumn {
                get {
                    return this.columnWeekDayName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttendanceIDColumn {
                get {
                    return this.columnAttendanceID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffIDColumn {
                get {
                    return this.columnStaffID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeadIDColumn {
                get {
                    return this.columnHeadID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeadNameColumn {
                get {
                    return this.columnHeadName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HeadCategoryColumn {
                get {
                    return this.columnHeadCategory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsActiveColumn {
                get {
                    return this.columnIsActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttendanceDateColumn {
                get {
                    return this.columnAttendanceDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InTimeColumn {
                get {
                    return this.columnInTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutTimeColumn {
                get {
                    return this.columnOutTime;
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
            public global::System.Data.DataColumn SequenceNoColumn {
                get {
                    return this.columnSequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissionIDColumn {
                get {
                    return this.columnAdmissionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoleNameColumn {
                get {
                    return this.columnRoleName;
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
            public global::System.Data.DataColumn StaffNameColumn {
                get {
                    return this.columnStaffName;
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
            public global::System.Data.DataColumn RoleUserIDColumn {
                get {
                    return this.columnRoleUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttendanceYearColumn {
                get {
                    return this.columnAttendanceYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AttendanceMonthColumn {
                get {
                    return this.columnAttendanceMonth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationDateColumn {
                get {
                    return this.columnApplicationDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JoiningDateColumn {
                get {
                    return this.columnJoiningDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdmissiondateColumn {
                get {
                    return this.columnAdmissiondate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Status_Column {
                get {
                    return this.columnStatus_;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NotFilledColumn {
                get {
                    return this.columnNotFilled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PresentColumn {
                get {
                    return this.columnPresent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbsentColumn {
                get {
                    return this.columnAbsent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PresentCountColumn {
                get {
                    return this.columnPresentCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbsentCountColumn {
                get {
                    return this.columnAbsentCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LeaveStatusColumn {
                get {
                    return this.columnLeaveStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MonthSequenceNoColumn {
                get {
                    return this.columnMonthSequenceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MonthYearColumn {
                get {
                    return this.columnMonthYear;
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
            public tblstaffAttendanceRow this[int index] {
                get {
                    return ((tblstaffAttendanceRow)(this.Rows[index]));
                }
            }
            
            public event tblstaffAttendanceRowChangeEventHandler tblstaffAttendanceRowChanging;
            
            public event tblstaffAttendanceRowChangeEventHandler tblstaffAttendanceRowChanged;
            
            public event tblstaffAttendanceRowChangeEventHandler tblstaffAttendanceRowDeleting;
            
            public event tblstaffAttendanceRowChangeEventHandler tblstaffAttendanceRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblstaffAttendanceRow(tblstaffAttendanceRow row) {
                this.Rows.Add(row);
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AttendanceInOutRowChangeEvent : global::System.EventArgs {
            
            private AttendanceInOutRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AttendanceInOutRowChangeEvent(AttendanceInOutRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AttendanceInOutRow Row {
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
        public partial class tblAttendanceRowChangeEvent : global::System.EventArgs {
            
            private tblAttendanceRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAttendanceRowChangeEvent(tblAttendanceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblAttendanceRow Row {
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
        public partial class tblstaffAttendanceRowChangeEvent : global::System.EventArgs {
            
            private tblstaffAttendanceRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblstaffAttendanceRowChangeEvent(tblstaffAttendanceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblstaffAttendanceRow Row {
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
