#pragma warning disable 1591

// The parts of the typed DataSet Transport that none of its designer pieces holds: the DataSet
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
    [global::System.Xml.Serialization.XmlRootAttribute("Transport")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class Transport : global::System.Data.DataSet {
        
        private tblVehicleDataTable tabletblVehicle;
        
        private tblRouteDataTable tabletblRoute;
        
        private tblRouteStopFeeTemplateDataTable tabletblRouteStopFeeTemplate;
        
        private tblstudentStopScheduleVehicleDataTable tabletblstudentStopScheduleVehicle;
        
        private tblStopDataTable tabletblStop;
        
        private tblScheduleDataTable tabletblSchedule;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Transport() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected Transport(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["tblVehicle"] != null)) {
                    base.Tables.Add(new tblVehicleDataTable(ds.Tables["tblVehicle"]));
                }
                if ((ds.Tables["tblRoute"] != null)) {
                    base.Tables.Add(new tblRouteDataTable(ds.Tables["tblRoute"]));
                }
                if ((ds.Tables["tblRouteStopFeeTemplate"] != null)) {
                    base.Tables.Add(new tblRouteStopFeeTemplateDataTable(ds.Tables["tblRouteStopFeeTemplate"]));
                }
                if ((ds.Tables["tblstudentStopScheduleVehicle"] != null)) {
                    base.Tables.Add(new tblstudentStopScheduleVehicleDataTable(ds.Tables["tblstudentStopScheduleVehicle"]));
                }
                if ((ds.Tables["tblStop"] != null)) {
                    base.Tables.Add(new tblStopDataTable(ds.Tables["tblStop"]));
                }
                if ((ds.Tables["tblSchedule"] != null)) {
                    base.Tables.Add(new tblScheduleDataTable(ds.Tables["tblSchedule"]));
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
        public tblVehicleDataTable tblVehicle {
            get {
                return this.tabletblVehicle;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblRouteDataTable tblRoute {
            get {
                return this.tabletblRoute;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblRouteStopFeeTemplateDataTable tblRouteStopFeeTemplate {
            get {
                return this.tabletblRouteStopFeeTemplate;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblstudentStopScheduleVehicleDataTable tblstudentStopScheduleVehicle {
            get {
                return this.tabletblstudentStopScheduleVehicle;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblStopDataTable tblStop {
            get {
                return this.tabletblStop;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblScheduleDataTable tblSchedule {
            get {
                return this.tabletblSchedule;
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
            Transport cln = ((Transport)(base.Clone()));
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
                if ((ds.Tables["tblVehicle"] != null)) {
                    base.Tables.Add(new tblVehicleDataTable(ds.Tables["tblVehicle"]));
                }
                if ((ds.Tables["tblRoute"] != null)) {
                    base.Tables.Add(new tblRouteDataTable(ds.Tables["tblRoute"]));
                }
                if ((ds.Tables["tblRouteStopFeeTemplate"] != null)) {
                    base.Tables.Add(new tblRouteStopFeeTemplateDataTable(ds.Tables["tblRouteStopFeeTemplate"]));
                }
                if ((ds.Tables["tblstudentStopScheduleVehicle"] != null)) {
                    base.Tables.Add(new tblstudentStopScheduleVehicleDataTable(ds.Tables["tblstudentStopScheduleVehicle"]));
                }
                if ((ds.Tables["tblStop"] != null)) {
                    base.Tables.Add(new tblStopDataTable(ds.Tables["tblStop"]));
                }
                if ((ds.Tables["tblSchedule"] != null)) {
                    base.Tables.Add(new tblScheduleDataTable(ds.Tables["tblSchedule"]));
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
            this.tabletblVehicle = ((tblVehicleDataTable)(base.Tables["tblVehicle"]));
            if ((initTable == true)) {
                if ((this.tabletblVehicle != null)) {
                    this.tabletblVehicle.InitVars();
                }
            }
            this.tabletblRoute = ((tblRouteDataTable)(base.Tables["tblRoute"]));
            if ((initTable == true)) {
                if ((this.tabletblRoute != null)) {
                    this.tabletblRoute.InitVars();
                }
            }
            this.tabletblRouteStopFeeTemplate = ((tblRouteStopFeeTemplateDataTable)(base.Tables["tblRouteStopFeeTemplate"]));
            if ((initTable == true)) {
                if ((this.tabletblRouteStopFeeTemplate != null)) {
                    this.tabletblRouteStopFeeTemplate.InitVars();
                }
            }
            this.tabletblstudentStopScheduleVehicle = ((tblstudentStopScheduleVehicleDataTable)(base.Tables["tblstudentStopScheduleVehicle"]));
            if ((initTable == true)) {
                if ((this.tabletblstudentStopScheduleVehicle != null)) {
                    this.tabletblstudentStopScheduleVehicle.InitVars();
                }
            }
            this.tabletblStop = ((tblStopDataTable)(base.Tables["tblStop"]));
            if ((initTable == true)) {
                if ((this.tabletblStop != null)) {
                    this.tabletblStop.InitVars();
                }
            }
            this.tabletblSchedule = ((tblScheduleDataTable)(base.Tables["tblSchedule"]));
            if ((initTable == true)) {
                if ((this.tabletblSchedule != null)) {
                    this.tabletblSchedule.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "Transport";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Transport.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabletblVehicle = new tblVehicleDataTable();
            base.Tables.Add(this.tabletblVehicle);
            this.tabletblRoute = new tblRouteDataTable();
            base.Tables.Add(this.tabletblRoute);
            this.tabletblRouteStopFeeTemplate = new tblRouteStopFeeTemplateDataTable();
            base.Tables.Add(this.tabletblRouteStopFeeTemplate);
            this.tabletblstudentStopScheduleVehicle = new tblstudentStopScheduleVehicleDataTable();
            base.Tables.Add(this.tabletblstudentStopScheduleVehicle);
            this.tabletblStop = new tblStopDataTable();
            base.Tables.Add(this.tabletblStop);
            this.tabletblSchedule = new tblScheduleDataTable();
            base.Tables.Add(this.tabletblSchedule);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblVehicle() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblRoute() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblRouteStopFeeTemplate() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblstudentStopScheduleVehicle() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblStop() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetblSchedule() {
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
            Transport ds = new Transport();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void tblVehicleRowChangeEventHandler(object sender, tblVehicleRowChangeEvent e);
        
        public delegate void tblRouteRowChangeEventHandler(object sender, tblRouteRowChangeEvent e);
        
        public delegate void tblRouteStopFeeTemplateRowChangeEventHandler(object sender, tblRouteStopFeeTemplateRowChangeEvent e);
        
        public delegate void tblstudentStopScheduleVehicleRowChangeEventHandler(object sender, tblstudentStopScheduleVehicleRowChangeEvent e);
        
        public delegate void tblStopRowChangeEventHandler(object sender, tblStopRowChangeEvent e);
        
        public delegate void tblScheduleRowChangeEventHandler(object sender, tblScheduleRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblVehicleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnVehiclecapacity;
            
            private global::System.Data.DataColumn columnIsActive;
            
            private global::System.Data.DataColumn columnSequenceNumber;
            
            private global::System.Data.DataColumn columnTagField1;
            
            private global::System.Data.DataColumn columnTagField2;
            
            private global::System.Data.DataColumn columnTagField3;
            
            private global::System.Data.DataColumn columnTagField4;
            
            private global::System.Data.DataColumn columnCreatedBy;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnModifyBy;
            
            private global::System.Data.DataColumn columnModifyDate;
            
            private global::System.Data.DataColumn columnCreatedByUser;
            
            private global::System.Data.DataColumn columnModifyByUser;
            
            private global::System.Data.DataColumn columnChartered;
            
            private global::System.Data.DataColumn columnVehicleID;
            
            private global::System.Data.DataColumn columnVehicleNumber;
            
            private global::System.Data.DataColumn columnVehicleType;
            
            private global::System.Data.DataColumn columnVehicleName;
            
            private global::System.Data.DataColumn columnDisplayName;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnRegistrationDetail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVehicleDataTable() {
                this.TableName = "tblVehicle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblVehicleDataTable(global::System.Data.DataTable table) {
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
            protected tblVehicleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VehiclecapacityColumn {
                get {
                    return this.columnVehiclecapacity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsActiveColumn {
                get {
                    return this.columnIsActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SequenceNumberColumn {
                get {
                    return this.columnSequenceNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField1Column {
                get {
                    return this.columnTagField1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField2Column {
                get {
                    return this.columnTagField2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField3Column {
                get {
                    return this.columnTagField3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField4Column {
                get {
                    return this.columnTagField4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedByColumn {
                get {
                    return this.columnCreatedBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyByColumn {
                get {
                    return this.columnModifyBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyDateColumn {
                get {
                    return this.columnModifyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedByUserColumn {
                get {
                    return this.columnCreatedByUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyByUserColumn {
                get {
                    return this.columnModifyByUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CharteredColumn {
                get {
                    return this.columnChartered;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VehicleIDColumn {
                get {
                    return this.columnVehicleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VehicleNumberColumn {
                get {
                    return this.columnVehicleNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VehicleTypeColumn {
                get {
                    return this.columnVehicleType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VehicleNameColumn {
                get {
                    return this.columnVehicleName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayNameColumn {
                get {
                    return this.columnDisplayName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RegistrationDetailColumn {
                get {
                    return this.columnRegistrationDetail;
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
            public tblVehicleRow this[int index] {
                get {
                    return ((tblVehicleRow)(this.Rows[index]));
                }
            }
            
            public event tblVehicleRowChangeEventHandler tblVehicleRowChanging;
            
            public event tblVehicleRowChangeEventHandler tblVehicleRowChanged;
            
            public event tblVehicleRowChangeEventHandler tblVehicleRowDeleting;
            
            public event tblVehicleRowChangeEventHandler tblVehicleRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblVehicleRow(tblVehicleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblVehicleDataTable cln = ((tblVehicleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblVehicleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnVehiclecapacity = base.Columns["Vehiclecapacity"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnSequenceNumber = base.Columns["SequenceNumber"];
                this.columnTagField1 = base.Columns["TagField1"];
                this.columnTagField2 = base.Columns["TagField2"];
                this.columnTagField3 = base.Columns["TagField3"];
                this.columnTagField4 = base.Columns["TagField4"];
                this.columnCreatedBy = base.Columns["CreatedBy"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnModifyBy = base.Columns["ModifyBy"];
                this.columnModifyDate = base.Columns["ModifyDate"];
                this.columnCreatedByUser = base.Columns["CreatedByUser"];
                this.columnModifyByUser = base.Columns["ModifyByUser"];
                this.columnChartered = base.Columns["Chartered"];
                this.columnVehicleID = base.Columns["VehicleID"];
                this.columnVehicleNumber = base.Columns["VehicleNumber"];
                this.columnVehicleType = base.Columns["VehicleType"];
                this.columnVehicleName = base.Columns["VehicleName"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnDescription = base.Columns["Description"];
                this.columnRegistrationDetail = base.Columns["RegistrationDetail"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnVehiclecapacity = new global::System.Data.DataColumn("Vehiclecapacity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVehiclecapacity);
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive);
                this.columnSequenceNumber = new global::System.Data.DataColumn("SequenceNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequenceNumber);
                this.columnTagField1 = new global::System.Data.DataColumn("TagField1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField1);
                this.columnTagField2 = new global::System.Data.DataColumn("TagField2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField2);
                this.columnTagField3 = new global::System.Data.DataColumn("TagField3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField3);
                this.columnTagField4 = new global::System.Data.DataColumn("TagField4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField4);
                this.columnCreatedBy = new global::System.Data.DataColumn("CreatedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedBy);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnModifyBy = new global::System.Data.DataColumn("ModifyBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyBy);
                this.columnModifyDate = new global::System.Data.DataColumn("ModifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyDate);
                this.columnCreatedByUser = new global::System.Data.DataColumn("CreatedByUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedByUser);
                this.columnModifyByUser = new global::System.Data.DataColumn("ModifyByUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyByUser);
                this.columnChartered = new global::System.Data.DataColumn("Chartered", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChartered);
                this.columnVehicleID = new global::System.Data.DataColumn("VehicleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVehicleID);
                this.columnVehicleNumber = new global::System.Data.DataColumn("VehicleNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVehicleNumber);
                this.columnVehicleType = new global::System.Data.DataColumn("VehicleType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVehicleType);
                this.columnVehicleName = new global::System.Data.DataColumn("VehicleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVehicleName);
                this.columnDisplayName = new global::System.Data.DataColumn("DisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnRegistrationDetail = new global::System.Data.DataColumn("RegistrationDetail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistrationDetail);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVehicleRow NewtblVehicleRow() {
                return ((tblVehicleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblVehicleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblVehicleRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblVehicleRowChanging != null)) {
                    this.tblVehicleRowChanging(this, new tblVehicleRowChangeEvent(((tblVehicleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblVehicleRowChanged != null)) {
                    this.tblVehicleRowChanged(this, new tblVehicleRowChangeEvent(((tblVehicleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblVehicleRowDeleting != null)) {
                    this.tblVehicleRowDeleting(this, new tblVehicleRowChangeEvent(((tblVehicleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblVehicleRowDeleted != null)) {
                    this.tblVehicleRowDeleted(this, new tblVehicleRowChangeEvent(((tblVehicleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblVehicleRow(tblVehicleRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Transport ds = new Transport();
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
                attribute2.FixedValue = "tblVehicleDataTable";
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
        public partial class tblRouteDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnRouteID;
            
            private global::System.Data.DataColumn columnRouteName;
            
            private global::System.Data.DataColumn columnDisplayName;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnIsActive;
            
            private global::System.Data.DataColumn columnSequenceNumber;
            
            private global::System.Data.DataColumn columnTagField1;
            
            private global::System.Data.DataColumn columnTagField2;
            
            private global::System.Data.DataColumn columnTagField3;
            
            private global::System.Data.DataColumn columnTagField4;
            
            private global::System.Data.DataColumn columnCreatedBy;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnModifyBy;
            
            private global::System.Data.DataColumn columnModifyDate;
            
            private global::System.Data.DataColumn columnCreatedByUser;
            
            private global::System.Data.DataColumn columnModifyByUser;
            
            private global::System.Data.DataColumn columnStopCount;
            
            private global::System.Data.DataColumn columnRouteDistanceInKM;
            
            private global::System.Data.DataColumn columnStudentCount;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRouteDataTable() {
                this.TableName = "tblRoute";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblRouteDataTable(global::System.Data.DataTable table) {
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
            protected tblRouteDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RouteIDColumn {
                get {
                    return this.columnRouteID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RouteNameColumn {
                get {
                    return this.columnRouteName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayNameColumn {
                get {
                    return this.columnDisplayName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsActiveColumn {
                get {
                    return this.columnIsActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SequenceNumberColumn {
                get {
                    return this.columnSequenceNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField1Column {
                get {
                    return this.columnTagField1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField2Column {
                get {
                    return this.columnTagField2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField3Column {
                get {
                    return this.columnTagField3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField4Column {
                get {
                    return this.columnTagField4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedByColumn {
                get {
                    return this.columnCreatedBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyByColumn {
                get {
                    return this.columnModifyBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyDateColumn {
                get {
                    return this.columnModifyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedByUserColumn {
                get {
                    return this.columnCreatedByUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyByUserColumn {
                get {
                    return this.columnModifyByUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StopCountColumn {
                get {
                    return this.columnStopCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RouteDistanceInKMColumn {
                get {
                    return this.columnRouteDistanceInKM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentCountColumn {
                get {
                    return this.columnStudentCount;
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
            public tblRouteRow this[int index] {
                get {
                    return ((tblRouteRow)(this.Rows[index]));
                }
            }
            
            public event tblRouteRowChangeEventHandler tblRouteRowChanging;
            
            public event tblRouteRowChangeEventHandler tblRouteRowChanged;
            
            public event tblRouteRowChangeEventHandler tblRouteRowDeleting;
            
            public event tblRouteRowChangeEventHandler tblRouteRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblRouteRow(tblRouteRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblRouteDataTable cln = ((tblRouteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblRouteDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRouteID = base.Columns["RouteID"];
                this.columnRouteName = base.Columns["RouteName"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnRemark = base.Columns["Remark"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnSequenceNumber = base.Columns["SequenceNumber"];
                this.columnTagField1 = base.Columns["TagField1"];
                this.columnTagField2 = base.Columns["TagField2"];
                this.columnTagField3 = base.Columns["TagField3"];
                this.columnTagField4 = base.Columns["TagField4"];
                this.columnCreatedBy = base.Columns["CreatedBy"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnModifyBy = base.Columns["ModifyBy"];
                this.columnModifyDate = base.Columns["ModifyDate"];
                this.columnCreatedByUser = base.Columns["CreatedByUser"];
                this.columnModifyByUser = base.Columns["ModifyByUser"];
                this.columnStopCount = base.Columns["StopCount"];
                this.columnRouteDistanceInKM = base.Columns["RouteDistanceInKM"];
                this.columnStudentCount = base.Columns["StudentCount"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRouteID = new global::System.Data.DataColumn("RouteID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRouteID);
                this.columnRouteName = new global::System.Data.DataColumn("RouteName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRouteName);
                this.columnDisplayName = new global::System.Data.DataColumn("DisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive);
                this.columnSequenceNumber = new global::System.Data.DataColumn("SequenceNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequenceNumber);
                this.columnTagField1 = new global::System.Data.DataColumn("TagField1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField1);
                this.columnTagField2 = new global::System.Data.DataColumn("TagField2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField2);
                this.columnTagField3 = new global::System.Data.DataColumn("TagField3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField3);
                this.columnTagField4 = new global::System.Data.DataColumn("TagField4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField4);
                this.columnCreatedBy = new global::System.Data.DataColumn("CreatedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedBy);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnModifyBy = new global::System.Data.DataColumn("ModifyBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyBy);
                this.columnModifyDate = new global::System.Data.DataColumn("ModifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyDate);
                this.columnCreatedByUser = new global::System.Data.DataColumn("CreatedByUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedByUser);
                this.columnModifyByUser = new global::System.Data.DataColumn("ModifyByUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyByUser);
                this.columnStopCount = new global::System.Data.DataColumn("StopCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStopCount);
                this.columnRouteDistanceInKM = new global::System.Data.DataColumn("RouteDistanceInKM", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRouteDistanceInKM);
                this.columnStudentCount = new global::System.Data.DataColumn("StudentCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentCount);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRouteRow NewtblRouteRow() {
                return ((tblRouteRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblRouteRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblRouteRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblRouteRowChanging != null)) {
                    this.tblRouteRowChanging(this, new tblRouteRowChangeEvent(((tblRouteRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblRouteRowChanged != null)) {
                    this.tblRouteRowChanged(this, new tblRouteRowChangeEvent(((tblRouteRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblRouteRowDeleting != null)) {
                    this.tblRouteRowDeleting(this, new tblRouteRowChangeEvent(((tblRouteRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblRouteRowDeleted != null)) {
                    this.tblRouteRowDeleted(this, new tblRouteRowChangeEvent(((tblRouteRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblRouteRow(tblRouteRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Transport ds = new Transport();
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
                attribute2.FixedValue = "tblRouteDataTable";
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
        public partial class tblRouteStopFeeTemplateDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnRouteStopFeetemplateID;
            
            private global::System.Data.DataColumn columnRouteID;
            
            private global::System.Data.DataColumn columnStopID;
            
            private global::System.Data.DataColumn columnFeeTemplateID;
            
            private global::System.Data.DataColumn columnIsActive;
            
            private global::System.Data.DataColumn columnDistanceInKmFromCenter;
            
            private global::System.Data.DataColumn columnTimeInHourFromCenter;
            
            private global::System.Data.DataColumn columnSequenceNumber;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnTagField1;
            
            private global::System.Data.DataColumn columnTagField2;
            
            private global::System.Data.DataColumn columnTagField3;
            
            private global::System.Data.DataColumn columnTagField4;
            
            private global::System.Data.DataColumn columnCreatedBy;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnModifyBy;
            
            private global::System.Data.DataColumn columnModifyDate;
            
            private global::System.Data.DataColumn columnRouteName;
            
            private global::System.Data.DataColumn columnFeeTemplatwiseStudentCount;
            
            private global::System.Data.DataColumn columnFeeTemplateAmount;
            
            private global::System.Data.DataColumn columnFeeTemplateName;
            
            private global::System.Data.DataColumn columnStopDisplayName;
            
            private global::System.Data.DataColumn columnStopName;
            
            private global::System.Data.DataColumn columnRouteDistanceInKM;
            
            private global::System.Data.DataColumn columnStudentID;
            
            private global::System.Data.DataColumn columnVehicleScheduleRouteDriverID;
            
            private global::System.Data.DataColumn columnStartDate;
            
            private global::System.Data.DataColumn columnEndDate;
            
            private global::System.Data.DataColumn columnRouteDirection;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRouteStopFeeTemplateDataTable() {
                this.TableName = "tblRouteStopFeeTemplate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblRouteStopFeeTemplateDataTable(global::System.Data.DataTable table) {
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
            protected tblRouteStopFeeTemplateDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RouteStopFeetemplateIDColumn {
                get {
                    return this.columnRouteStopFeetemplateID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RouteIDColumn {
                get {
                    return this.columnRouteID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StopIDColumn {
                get {
                    return this.columnStopID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FeeTemplateIDColumn {
                get {
                    return this.columnFeeTemplateID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsActiveColumn {
                get {
                    return this.columnIsActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DistanceInKmFromCenterColumn {
                get {
                    return this.columnDistanceInKmFromCenter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeInHourFromCenterColumn {
                get {
                    return this.columnTimeInHourFromCenter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SequenceNumberColumn {
                get {
                    return this.columnSequenceNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField1Column {
                get {
                    return this.columnTagField1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField2Column {
                get {
                    return this.columnTagField2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField3Column {
                get {
                    return this.columnTagField3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField4Column {
                get {
                    return this.columnTagField4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedByColumn {
                get {
                    return this.columnCreatedBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyByColumn {
                get {
                    return this.columnModifyBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyDateColumn {
                get {
                    return this.columnModifyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RouteNameColumn {
                get {
                    return this.columnRouteName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FeeTemplatwiseStudentCountColumn {
                get {
                    return this.columnFeeTemplatwiseStudentCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FeeTemplateAmountColumn {
                get {
                    return this.columnFeeTemplateAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FeeTemplateNameColumn {
                get {
                    return this.columnFeeTemplateName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StopDisplayNameColumn {
                get {
                    return this.columnStopDisplayName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StopNameColumn {
                get {
                    return this.columnStopName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RouteDistanceInKMColumn {
                get {
                    return this.columnRouteDistanceInKM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentIDColumn {
                get {
                    return this.columnStudentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VehicleScheduleRouteDriverIDColumn {
                get {
                    return this.columnVehicleScheduleRouteDriverID;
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
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblstudentStopScheduleVehicleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblstudentStopScheduleVehicleDataTable cln = ((tblstudentStopScheduleVehicleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblstudentStopScheduleVehicleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIsActive = base.Columns["IsActive"];
                this.columnSequenceNumber = base.Columns["SequenceNumber"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnEndDate = base.Columns["EndDate"];
                this.columnRemark = base.Columns["Remark"];
                this.columnTagField1 = base.Columns["TagField1"];
                this.columnTagField2 = base.Columns["TagField2"];
                this.columnTagField3 = base.Columns["TagField3"];
                this.columnTagField4 = base.Columns["TagField4"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnModifyDate = base.Columns["ModifyDate"];
                this.columnFlightNo = base.Columns["FlightNo"];
                this.columnRouteName = base.Columns["RouteName"];
                this.columnRouteDisplayName = base.Columns["RouteDisplayName"];
                this.columnRouteDirection = base.Columns["RouteDirection"];
                this.columnVehicleNumber = base.Columns["VehicleNumber"];
                this.columnVehicleType = base.Columns["VehicleType"];
                this.columnVehicleName = base.Columns["VehicleName"];
                this.columnVehicleDisplayName = base.Columns["VehicleDisplayName"];
                this.columnScheduleName = base.Columns["ScheduleName"];
                this.columnScheduleDisplayName = base.Columns["ScheduleDisplayName"];
                this.columnScheduleStartDate = base.Columns["ScheduleStartDate"];
                this.columnScheduleEndDate = base.Columns["ScheduleEndDate"];
                this.columnDepartureTime = base.Columns["DepartureTime"];
                this.columnArrivalTime = base.Columns["ArrivalTime"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnDistanceInKmFromCenter = base.Columns["DistanceInKmFromCenter"];
                this.columnTimeInHourFromCenter = base.Columns["TimeInHourFromCenter"];
                this.columnStopName = base.Columns["StopName"];
                this.columnStopDisplayName = base.Columns["StopDisplayName"];
                this.columnFeeTemplateName = base.Columns["FeeTemplateName"];
                this.columnFeeTemplateAmount = base.Columns["FeeTemplateAmount"];
                this.columnFullName = base.Columns["FullName"];
                this.columnBoardGrade = base.Columns["BoardGrade"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnDriverName = base.Columns["DriverName"];
                this.columnRouteDistanceInKM = base.Columns["RouteDistanceInKM"];
                this.columnStudentCount = base.Columns["StudentCount"];
                this.columnStopCount = base.Columns["StopCount"];
                this.columnVehicleCapacity = base.Columns["VehicleCapacity"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive);
                this.columnSequenceNumber = new global::System.Data.DataColumn("SequenceNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequenceNumber);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDate);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnTagField1 = new global::System.Data.DataColumn("TagField1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField1);
                this.columnTagField2 = new global::System.Data.DataColumn("TagField2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField2);
                this.columnTagField3 = new global::System.Data.DataColumn("TagField3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField3);
                this.columnTagField4 = new global::System.Data.DataColumn("TagField4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField4);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnModifyDate = new global::System.Data.DataColumn("ModifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyDate);
                this.columnFlightNo = new global::System.Data.DataColumn("FlightNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlightNo);
                this.columnRouteName = new global::System.Data.DataColumn("RouteName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRouteName);
                this.columnRouteDisplayName = new global::System.Data.DataColumn("RouteDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRouteDisplayName);
                this.columnRouteDirection = new global::System.Data.DataColumn("RouteDirection", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRouteDirection);
                this.columnVehicleNumber = new global::System.Data.DataColumn("VehicleNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVehicleNumber);
                this.columnVehicleType = new global::System.Data.DataColumn("VehicleType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVehicleType);
                this.columnVehicleName = new global::System.Data.DataColumn("VehicleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVehicleName);
                this.columnVehicleDisplayName = new global::System.Data.DataColumn("VehicleDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVehicleDisplayName);
                this.columnScheduleName = new global::System.Data.DataColumn("ScheduleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleName);
                this.columnScheduleDisplayName = new global::System.Data.DataColumn("ScheduleDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleDisplayName);
                this.columnScheduleStartDate = new global::System.Data.DataColumn("ScheduleStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleStartDate);
                this.columnScheduleEndDate = new global::System.Data.DataColumn("ScheduleEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleEndDate);
                this.columnDepartureTime = new global::System.Data.DataColumn("DepartureTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartureTime);
                this.columnArrivalTime = new global::System.Data.DataColumn("ArrivalTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArrivalTime);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnDistanceInKmFromCenter = new global::System.Data.DataColumn("DistanceInKmFromCenter", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDistanceInKmFromCenter);
                this.columnTimeInHourFromCenter = new global::System.Data.DataColumn("TimeInHourFromCenter", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeInHourFromCenter);
                this.columnStopName = new global::System.Data.DataColumn("StopName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStopName);
                this.columnStopDisplayName = new global::System.Data.DataColumn("StopDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStopDisplayName);
                this.columnFeeTemplateName = new global::System.Data.DataColumn("FeeTemplateName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFeeTemplateName);
                this.columnFeeTemplateAmount = new global::System.Data.DataColumn("FeeTemplateAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFeeTemplateAmount);
                this.columnFullName = new global::System.Data.DataColumn("FullName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullName);
                this.columnBoardGrade = new global::System.Data.DataColumn("BoardGrade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardGrade);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnDriverName = new global::System.Data.DataColumn("DriverName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverName);
                this.columnRouteDistanceInKM = new global::System.Data.DataColumn("RouteDistanceInKM", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRouteDistanceInKM);
                this.columnStudentCount = new global::System.Data.DataColumn("StudentCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentCount);
                this.columnStopCount = new global::System.Data.DataColumn("StopCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStopCount);
                this.columnVehicleCapacity = new global::System.Data.DataColumn("VehicleCapacity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVehicleCapacity);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblstudentStopScheduleVehicleRow NewtblstudentStopScheduleVehicleRow() {
                return ((tblstudentStopScheduleVehicleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblstudentStopScheduleVehicleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblstudentStopScheduleVehicleRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblstudentStopScheduleVehicleRowChanging != null)) {
                    this.tblstudentStopScheduleVehicleRowChanging(this, new tblstudentStopScheduleVehicleRowChangeEvent(((tblstudentStopScheduleVehicleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblstudentStopScheduleVehicleRowChanged != null)) {
                    this.tblstudentStopScheduleVehicleRowChanged(this, new tblstudentStopScheduleVehicleRowChangeEvent(((tblstudentStopScheduleVehicleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblstudentStopScheduleVehicleRowDeleting != null)) {
                    this.tblstudentStopScheduleVehicleRowDeleting(this, new tblstudentStopScheduleVehicleRowChangeEvent(((tblstudentStopScheduleVehicleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblstudentStopScheduleVehicleRowDeleted != null)) {
                    this.tblstudentStopScheduleVehicleRowDeleted(this, new tblstudentStopScheduleVehicleRowChangeEvent(((tblstudentStopScheduleVehicleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblstudentStopScheduleVehicleRow(tblstudentStopScheduleVehicleRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Transport ds = new Transport();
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
                attribute2.FixedValue = "tblstudentStopScheduleVehicleDataTable";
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
        public partial class tblStopDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnStopID;
            
            private global::System.Data.DataColumn columnStopName;
            
            private global::System.Data.DataColumn columnDisplayName;
            
            private global::System.Data.DataColumn columnIsActive;
            
            private global::System.Data.DataColumn columnDistanceInKmFromCenter;
            
            private global::System.Data.DataColumn columnTimeInHourFromCenter;
            
            private global::System.Data.DataColumn columnSequenceNumber;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnTagField1;
            
            private global::System.Data.DataColumn columnTagField2;
            
            private global::System.Data.DataColumn columnTagField3;
            
            private global::System.Data.DataColumn columnTagField4;
            
            private global::System.Data.DataColumn columnCreatedBy;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnModifyBy;
            
            private global::System.Data.DataColumn columnModifyDate;
            
            private global::System.Data.DataColumn columnStudentCount;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStopDataTable() {
                this.TableName = "tblStop";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStopDataTable(global::System.Data.DataTable table) {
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
            protected tblStopDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StopIDColumn {
                get {
                    return this.columnStopID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StopNameColumn {
                get {
                    return this.columnStopName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayNameColumn {
                get {
                    return this.columnDisplayName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsActiveColumn {
                get {
                    return this.columnIsActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DistanceInKmFromCenterColumn {
                get {
                    return this.columnDistanceInKmFromCenter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeInHourFromCenterColumn {
                get {
                    return this.columnTimeInHourFromCenter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SequenceNumberColumn {
                get {
                    return this.columnSequenceNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField1Column {
                get {
                    return this.columnTagField1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField2Column {
                get {
                    return this.columnTagField2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField3Column {
                get {
                    return this.columnTagField3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField4Column {
                get {
                    return this.columnTagField4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedByColumn {
                get {
                    return this.columnCreatedBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyByColumn {
                get {
                    return this.columnModifyBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyDateColumn {
                get {
                    return this.columnModifyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentCountColumn {
                get {
                    return this.columnStudentCount;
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
            public tblStopRow this[int index] {
                get {
                    return ((tblStopRow)(this.Rows[index]));
                }
            }
            
            public event tblStopRowChangeEventHandler tblStopRowChanging;
            
            public event tblStopRowChangeEventHandler tblStopRowChanged;
            
            public event tblStopRowChangeEventHandler tblStopRowDeleting;
            
            public event tblStopRowChangeEventHandler tblStopRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblStopRow(tblStopRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblStopDataTable cln = ((tblStopDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblStopDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStopID = base.Columns["StopID"];
                this.columnStopName = base.Columns["StopName"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnDistanceInKmFromCenter = base.Columns["DistanceInKmFromCenter"];
                this.columnTimeInHourFromCenter = base.Columns["TimeInHourFromCenter"];
                this.columnSequenceNumber = base.Columns["SequenceNumber"];
                this.columnRemark = base.Columns["Remark"];
                this.columnTagField1 = base.Columns["TagField1"];
                this.columnTagField2 = base.Columns["TagField2"];
                this.columnTagField3 = base.Columns["TagField3"];
                this.columnTagField4 = base.Columns["TagField4"];
                this.columnCreatedBy = base.Columns["CreatedBy"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnModifyBy = base.Columns["ModifyBy"];
                this.columnModifyDate = base.Columns["ModifyDate"];
                this.columnStudentCount = base.Columns["StudentCount"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnStopID = new global::System.Data.DataColumn("StopID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStopID);
                this.columnStopName = new global::System.Data.DataColumn("StopName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStopName);
                this.columnDisplayName = new global::System.Data.DataColumn("DisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive);
                this.columnDistanceInKmFromCenter = new global::System.Data.DataColumn("DistanceInKmFromCenter", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDistanceInKmFromCenter);
                this.columnTimeInHourFromCenter = new global::System.Data.DataColumn("TimeInHourFromCenter", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeInHourFromCenter);
                this.columnSequenceNumber = new global::System.Data.DataColumn("SequenceNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequenceNumber);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnTagField1 = new global::System.Data.DataColumn("TagField1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField1);
                this.columnTagField2 = new global::System.Data.DataColumn("TagField2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField2);
                this.columnTagField3 = new global::System.Data.DataColumn("TagField3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField3);
                this.columnTagField4 = new global::System.Data.DataColumn("TagField4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField4);
                this.columnCreatedBy = new global::System.Data.DataColumn("CreatedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedBy);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnModifyBy = new global::System.Data.DataColumn("ModifyBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyBy);
                this.columnModifyDate = new global::System.Data.DataColumn("ModifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyDate);
                this.columnStudentCount = new global::System.Data.DataColumn("StudentCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentCount);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStopRow NewtblStopRow() {
                return ((tblStopRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblStopRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblStopRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblStopRowChanging != null)) {
                    this.tblStopRowChanging(this, new tblStopRowChangeEvent(((tblStopRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblStopRowChanged != null)) {
                    this.tblStopRowChanged(this, new tblStopRowChangeEvent(((tblStopRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblStopRowDeleting != null)) {
                    this.tblStopRowDeleting(this, new tblStopRowChangeEvent(((tblStopRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblStopRowDeleted != null)) {
                    this.tblStopRowDeleted(this, new tblStopRowChangeEvent(((tblStopRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblStopRow(tblStopRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Transport ds = new Transport();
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
                attribute2.FixedValue = "tblStopDataTable";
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
        public partial class tblScheduleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnScheduleID;
            
            private global::System.Data.DataColumn columnScheduleTypeID;
            
            private global::System.Data.DataColumn columnScheduleName;
            
            private global::System.Data.DataColumn columnDisplayName;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnDepartureTime;
            
            private global::System.Data.DataColumn columnArrivalTime;
            
            private global::System.Data.DataColumn columnWeekdays;
            
            private global::System.Data.DataColumn columnStartDate;
            
            private global::System.Data.DataColumn columnEndDate;
            
            private global::System.Data.DataColumn columnIsActive;
            
            private global::System.Data.DataColumn columnSequenceNumber;
            
            private global::System.Data.DataColumn columnTagField1;
            
            private global::System.Data.DataColumn columnTagField2;
            
            private global::System.Data.DataColumn columnTagField3;
            
            private global::System.Data.DataColumn columnTagField4;
            
            private global::System.Data.DataColumn columnCreatedBy;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnModifyBy;
            
            private global::System.Data.DataColumn columnModifyDate;
            
            private global::System.Data.DataColumn columnScheduleType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblScheduleDataTable() {
                this.TableName = "tblSchedule";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblScheduleDataTable(global::System.Data.DataTable table) {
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
            protected tblScheduleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleIDColumn {
                get {
                    return this.columnScheduleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleTypeIDColumn {
                get {
                    return this.columnScheduleTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleNameColumn {
                get {
                    return this.columnScheduleName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayNameColumn {
                get {
                    return this.columnDisplayName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DepartureTimeColumn {
                get {
                    return this.columnDepartureTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArrivalTimeColumn {
                get {
                    return this.columnArrivalTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WeekdaysColumn {
                get {
                    return this.columnWeekdays;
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
            public global::System.Data.DataColumn IsActiveColumn {
                get {
                    return this.columnIsActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SequenceNumberColumn {
                get {
                    return this.columnSequenceNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField1Column {
                get {
                    return this.columnTagField1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField2Column {
                get {
                    return this.columnTagField2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField3Column {
                get {
                    return this.columnTagField3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagField4Column {
                get {
                    return this.columnTagField4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedByColumn {
                get {
                    return this.columnCreatedBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyByColumn {
                get {
                    return this.columnModifyBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyDateColumn {
                get {
                    return this.columnModifyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleTypeColumn {
                get {
                    return this.columnScheduleType;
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
            public tblScheduleRow this[int index] {
                get {
                    return ((tblScheduleRow)(this.Rows[index]));
                }
            }
            
            public event tblScheduleRowChangeEventHandler tblScheduleRowChanging;
            
            public event tblScheduleRowChangeEventHandler tblScheduleRowChanged;
            
            public event tblScheduleRowChangeEventHandler tblScheduleRowDeleting;
            
            public event tblScheduleRowChangeEventHandler tblScheduleRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblScheduleRow(tblScheduleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblScheduleDataTable cln = ((tblScheduleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblScheduleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnScheduleID = base.Columns["ScheduleID"];
                this.columnScheduleTypeID = base.Columns["ScheduleTypeID"];
                this.columnScheduleName = base.Columns["ScheduleName"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnRemark = base.Columns["Remark"];
                this.columnDepartureTime = base.Columns["DepartureTime"];
                this.columnArrivalTime = base.Columns["ArrivalTime"];
                this.columnWeekdays = base.Columns["Weekdays"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnEndDate = base.Columns["EndDate"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnSequenceNumber = base.Columns["SequenceNumber"];
                this.columnTagField1 = base.Columns["TagField1"];
                this.columnTagField2 = base.Columns["TagField2"];
                this.columnTagField3 = base.Columns["TagField3"];
                this.columnTagField4 = base.Columns["TagField4"];
                this.columnCreatedBy = base.Columns["CreatedBy"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnModifyBy = base.Columns["ModifyBy"];
                this.columnModifyDate = base.Columns["ModifyDate"];
                this.columnScheduleType = base.Columns["ScheduleType"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnScheduleID = new global::System.Data.DataColumn("ScheduleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleID);
                this.columnScheduleTypeID = new global::System.Data.DataColumn("ScheduleTypeID", typeof(sbyte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleTypeID);
                this.columnScheduleName = new global::System.Data.DataColumn("ScheduleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleName);
                this.columnDisplayName = new global::System.Data.DataColumn("DisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnDepartureTime = new global::System.Data.DataColumn("DepartureTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartureTime);
                this.columnArrivalTime = new global::System.Data.DataColumn("ArrivalTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArrivalTime);
                this.columnWeekdays = new global::System.Data.DataColumn("Weekdays", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekdays);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDate);
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive);
                this.columnSequenceNumber = new global::System.Data.DataColumn("SequenceNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequenceNumber);
                this.columnTagField1 = new global::System.Data.DataColumn("TagField1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField1);
                this.columnTagField2 = new global::System.Data.DataColumn("TagField2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField2);
                this.columnTagField3 = new global::System.Data.DataColumn("TagField3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField3);
                this.columnTagField4 = new global::System.Data.DataColumn("TagField4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagField4);
                this.columnCreatedBy = new global::System.Data.DataColumn("CreatedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedBy);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnModifyBy = new global::System.Data.DataColumn("ModifyBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyBy);
                this.columnModifyDate = new global::System.Data.DataColumn("ModifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyDate);
                this.columnScheduleType = new global::System.Data.DataColumn("ScheduleType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleType);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblScheduleRow NewtblScheduleRow() {
                return ((tblScheduleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblScheduleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblScheduleRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblScheduleRowChanging != null)) {
                    this.tblScheduleRowChanging(this, new tblScheduleRowChangeEvent(((tblScheduleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblScheduleRowChanged != null)) {
                    this.tblScheduleRowChanged(this, new tblScheduleRowChangeEvent(((tblScheduleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblScheduleRowDeleting != null)) {
                    this.tblScheduleRowDeleting(this, new tblScheduleRowChangeEvent(((tblScheduleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblScheduleRowDeleted != null)) {
                    this.tblScheduleRowDeleted(this, new tblScheduleRowChangeEvent(((tblScheduleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblScheduleRow(tblScheduleRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Transport ds = new Transport();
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
                attribute2.FixedValue = "tblScheduleDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblVehicleRow : global::System.Data.DataRow {
            
            private tblVehicleDataTable tabletblVehicle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblVehicleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblVehicle = ((tblVehicleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VehicleID {
                get {
                    try {
                        return ((string)(this[this.tabletblVehicle.VehicleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VehicleID\' in table \'tblVehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVehicle.VehicleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VehicleNumber {
                get {
                    try {
                        return ((string)(this[this.tabletblVehicle.VehicleNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VehicleNumber\' in table \'tblVehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVehicle.VehicleNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VehicleType {
                get {
                    try {
                        return ((string)(this[this.tabletblVehicle.VehicleTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VehicleType\' in table \'tblVehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVehicle.VehicleTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VehicleName {
                get {
                    try {
                        return ((string)(this[this.tabletblVehicle.VehicleNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VehicleName\' in table \'tblVehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVehicle.VehicleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DisplayName {
                get {
                    try {
                        return ((string)(this[this.tabletblVehicle.DisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisplayName\' in table \'tblVehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVehicle.DisplayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tabletblVehicle.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'tblVehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVehicle.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RegistrationDetail {
                get {
                    try {
                        return ((string)(this[this.tabletblVehicle.RegistrationDetailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RegistrationDetail\' in table \'tblVehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblVehicle.RegistrationDetailColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblVehicleRowChangeEvent : global::System.EventArgs {
            
            private tblVehicleRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVehicleRowChangeEvent(tblVehicleRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblVehicleRow Row {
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
        public partial class tblRouteRowChangeEvent : global::System.EventArgs {
            
            private tblRouteRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRouteRowChangeEvent(tblRouteRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRouteRow Row {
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
        public partial class tblRouteStopFeeTemplateRowChangeEvent : global::System.EventArgs {
            
            private tblRouteStopFeeTemplateRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRouteStopFeeTemplateRowChangeEvent(tblRouteStopFeeTemplateRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRouteStopFeeTemplateRow Row {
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
        public partial class tblstudentStopScheduleVehicleRowChangeEvent : global::System.EventArgs {
            
            private tblstudentStopScheduleVehicleRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblstudentStopScheduleVehicleRowChangeEvent(tblstudentStopScheduleVehicleRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblstudentStopScheduleVehicleRow Row {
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
        public partial class tblStopRowChangeEvent : global::System.EventArgs {
            
            private tblStopRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStopRowChangeEvent(tblStopRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblStopRow Row {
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
        public partial class tblScheduleRowChangeEvent : global::System.EventArgs {
            
            private tblScheduleRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblScheduleRowChangeEvent(tblScheduleRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblScheduleRow Row {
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
