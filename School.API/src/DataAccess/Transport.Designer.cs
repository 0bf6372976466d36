namespace School.API.DataAccess {
    using System;
    
    
    public partial class Transport : global::System.Data.DataSet {
        public partial class tblRouteStopFeeTemplateDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RouteDirectionColumn
            {
                get
                {
                    return this.columnRouteDirection;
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
            public tblRouteStopFeeTemplateRow this[int index] {
                get {
                    return ((tblRouteStopFeeTemplateRow)(this.Rows[index]));
                }
            }

            public event tblRouteStopFeeTemplateRowChangeEventHandler tblRouteStopFeeTemplateRowChanging;

            public event tblRouteStopFeeTemplateRowChangeEventHandler tblRouteStopFeeTemplateRowChanged;

            public event tblRouteStopFeeTemplateRowChangeEventHandler tblRouteStopFeeTemplateRowDeleting;

            public event tblRouteStopFeeTemplateRowChangeEventHandler tblRouteStopFeeTemplateRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblRouteStopFeeTemplateRow(tblRouteStopFeeTemplateRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRouteStopFeeTemplateRow AddtblRouteStopFeeTemplateRow(int RouteStopFeetemplateID, int RouteID, int StopID, int FeeTemplateID, string IsActive, decimal DistanceInKmFromCenter, decimal TimeInHourFromCenter, int SequenceNumber, string Remark, string TagField1, string TagField2, string TagField3, string TagField4, int CreatedBy, System.DateTime CreateDate, int ModifyBy, System.DateTime ModifyDate, string RouteName, int FeeTemplatwiseStudentCount, decimal FeeTemplateAmount, string FeeTemplateName, string StopDisplayName, string StopName, decimal RouteDistanceInKM, long StudentID, int VehicleScheduleRouteDriverID, System.DateTime StartDate, System.DateTime EndDate, string RouteDirection) {
                tblRouteStopFeeTemplateRow rowtblRouteStopFeeTemplateRow = ((tblRouteStopFeeTemplateRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        RouteStopFeetemplateID,
                        RouteID,
                        StopID,
                        FeeTemplateID,
                        IsActive,
                        DistanceInKmFromCenter,
                        TimeInHourFromCenter,
                        SequenceNumber,
                        Remark,
                        TagField1,
                        TagField2,
                        TagField3,
                        TagField4,
                        CreatedBy,
                        CreateDate,
                        ModifyBy,
                        ModifyDate,
                        RouteName,
                        FeeTemplatwiseStudentCount,
                        FeeTemplateAmount,
                        FeeTemplateName,
                        StopDisplayName,
                        StopName,
                        RouteDistanceInKM,
                        StudentID,
                        VehicleScheduleRouteDriverID,
                        StartDate,
                        EndDate,
                        RouteDirection};
                rowtblRouteStopFeeTemplateRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblRouteStopFeeTemplateRow);
                return rowtblRouteStopFeeTemplateRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblRouteStopFeeTemplateDataTable cln = ((tblRouteStopFeeTemplateDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblRouteStopFeeTemplateDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRouteStopFeetemplateID = base.Columns["RouteStopFeetemplateID"];
                this.columnRouteID = base.Columns["RouteID"];
                this.columnStopID = base.Columns["StopID"];
                this.columnFeeTemplateID = base.Columns["FeeTemplateID"];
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
                this.columnRouteName = base.Columns["RouteName"];
                this.columnFeeTemplatwiseStudentCount = base.Columns["FeeTemplatwiseStudentCount"];
                this.columnFeeTemplateAmount = base.Columns["FeeTemplateAmount"];
                this.columnFeeTemplateName = base.Columns["FeeTemplateName"];
                this.columnStopDisplayName = base.Columns["StopDisplayName"];
                this.columnStopName = base.Columns["StopName"];
                this.columnRouteDistanceInKM = base.Columns["RouteDistanceInKM"];
                this.columnStudentID = base.Columns["StudentID"];
                this.columnVehicleScheduleRouteDriverID = base.Columns["VehicleScheduleRouteDriverID"];
                this.columnStartDate = base.Columns["StartDate"];
                this.columnEndDate = base.Columns["EndDate"];
                this.columnRouteDirection = base.Columns["RouteDirection"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRouteStopFeetemplateID = new global::System.Data.DataColumn("RouteStopFeetemplateID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRouteStopFeetemplateID);
                this.columnRouteID = new global::System.Data.DataColumn("RouteID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRouteID);
                this.columnStopID = new global::System.Data.DataColumn("StopID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStopID);
                this.columnFeeTemplateID = new global::System.Data.DataColumn("FeeTemplateID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFeeTemplateID);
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
                this.columnRouteName = new global::System.Data.DataColumn("RouteName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRouteName);
                this.columnFeeTemplatwiseStudentCount = new global::System.Data.DataColumn("FeeTemplatwiseStudentCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFeeTemplatwiseStudentCount);
                this.columnFeeTemplateAmount = new global::System.Data.DataColumn("FeeTemplateAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFeeTemplateAmount);
                this.columnFeeTemplateName = new global::System.Data.DataColumn("FeeTemplateName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFeeTemplateName);
                this.columnStopDisplayName = new global::System.Data.DataColumn("StopDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStopDisplayName);
                this.columnStopName = new global::System.Data.DataColumn("StopName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStopName);
                this.columnRouteDistanceInKM = new global::System.Data.DataColumn("RouteDistanceInKM", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRouteDistanceInKM);
                this.columnStudentID = new global::System.Data.DataColumn("StudentID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentID);
                this.columnVehicleScheduleRouteDriverID = new global::System.Data.DataColumn("VehicleScheduleRouteDriverID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVehicleScheduleRouteDriverID);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDate);
                this.columnRouteDirection = new global::System.Data.DataColumn("RouteDirection", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRouteDirection);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRouteStopFeeTemplateRow NewtblRouteStopFeeTemplateRow() {
                return ((tblRouteStopFeeTemplateRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblRouteStopFeeTemplateRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblRouteStopFeeTemplateRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblRouteStopFeeTemplateRowChanged != null)) {
                    this.tblRouteStopFeeTemplateRowChanged(this, new tblRouteStopFeeTemplateRowChangeEvent(((tblRouteStopFeeTemplateRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblRouteStopFeeTemplateRowChanging != null)) {
                    this.tblRouteStopFeeTemplateRowChanging(this, new tblRouteStopFeeTemplateRowChangeEvent(((tblRouteStopFeeTemplateRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblRouteStopFeeTemplateRowDeleted != null)) {
                    this.tblRouteStopFeeTemplateRowDeleted(this, new tblRouteStopFeeTemplateRowChangeEvent(((tblRouteStopFeeTemplateRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblRouteStopFeeTemplateRowDeleting != null)) {
                    this.tblRouteStopFeeTemplateRowDeleting(this, new tblRouteStopFeeTemplateRowChangeEvent(((tblRouteStopFeeTemplateRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblRouteStopFeeTemplateRow(tblRouteStopFeeTemplateRow row) {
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
                attribute2.FixedValue = "tblRouteStopFeeTemplateDataTable";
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
        public partial class tblstudentStopScheduleVehicleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnIsActive;
            
            private global::System.Data.DataColumn columnSequenceNumber;
            
            private global::System.Data.DataColumn columnStartDate;
            
            private global::System.Data.DataColumn columnEndDate;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnTagField1;
            
            private global::System.Data.DataColumn columnTagField2;
            
            private global::System.Data.DataColumn columnTagField3;
            
            private global::System.Data.DataColumn columnTagField4;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnModifyDate;
            
            private global::System.Data.DataColumn columnFlightNo;
            
            private global::System.Data.DataColumn columnRouteName;
            
            private global::System.Data.DataColumn columnRouteDisplayName;
            
            private global::System.Data.DataColumn columnRouteDirection;
            
            private global::System.Data.DataColumn columnVehicleNumber;
            
            private global::System.Data.DataColumn columnVehicleType;
            
            private global::System.Data.DataColumn columnVehicleName;
            
            private global::System.Data.DataColumn columnVehicleDisplayName;
            
            private global::System.Data.DataColumn columnScheduleName;
            
            private global::System.Data.DataColumn columnScheduleDisplayName;
            
            private global::System.Data.DataColumn columnScheduleStartDate;
            
            private global::System.Data.DataColumn columnScheduleEndDate;
            
            private global::System.Data.DataColumn columnDepartureTime;
            
            private global::System.Data.DataColumn columnArrivalTime;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnDistanceInKmFromCenter;
            
            private global::System.Data.DataColumn columnTimeInHourFromCenter;
            
            private global::System.Data.DataColumn columnStopName;
            
            private global::System.Data.DataColumn columnStopDisplayName;
            
            private global::System.Data.DataColumn columnFeeTemplateName;
            
            private global::System.Data.DataColumn columnFeeTemplateAmount;
            
            private global::System.Data.DataColumn columnFullName;
            
            private global::System.Data.DataColumn columnBoardGrade;
            
            private global::System.Data.DataColumn columnEnrollmentNo;
            
            private global::System.Data.DataColumn columnDriverName;
            
            private global::System.Data.DataColumn columnRouteDistanceInKM;
            
            private global::System.Data.DataColumn columnStudentCount;
            
            private global::System.Data.DataColumn columnStopCount;
            
            private global::System.Data.DataColumn columnVehicleCapacity;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblstudentStopScheduleVehicleDataTable() {
                this.TableName = "tblstudentStopScheduleVehicle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblstudentStopScheduleVehicleDataTable(global::System.Data.DataTable table) {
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
            protected tblstudentStopScheduleVehicleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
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
            public global::System.Data.DataColumn FlightNoColumn {
                get {
                    return this.columnFlightNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RouteNameColumn {
                get {
                    return this.columnRouteName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RouteDisplayNameColumn {
                get {
                    return this.columnRouteDisplayName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RouteDirectionColumn {
                get {
                    return this.columnRouteDirection;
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
            public global::System.Data.DataColumn VehicleDisplayNameColumn {
                get {
                    return this.columnVehicleDisplayName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleNameColumn {
                get {
                    return this.columnScheduleName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleDisplayNameColumn {
                get {
                    return this.columnScheduleDisplayName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleStartDateColumn {
                get {
                    return this.columnScheduleStartDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleEndDateColumn {
                get {
                    return this.columnScheduleEndDate;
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
            public global::System.Data.DataColumn FathernameColumn {
                get {
                    return this.columnFathername;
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
            public global::System.Data.DataColumn StopNameColumn {
                get {
                    return this.columnStopName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StopDisplayNameColumn {
                get {
                    return this.columnStopDisplayName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FeeTemplateNameColumn {
                get {
                    return this.columnFeeTemplateName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FeeTemplateAmountColumn {
                get {
                    return this.columnFeeTemplateAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FullNameColumn {
                get {
                    return this.columnFullName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardGradeColumn {
                get {
                    return this.columnBoardGrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnrollmentNoColumn {
                get {
                    return this.columnEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DriverNameColumn {
                get {
                    return this.columnDriverName;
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
            public global::System.Data.DataColumn StopCountColumn {
                get {
                    return this.columnStopCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VehicleCapacityColumn {
                get {
                    return this.columnVehicleCapacity;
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
            public tblstudentStopScheduleVehicleRow this[int index] {
                get {
                    return ((tblstudentStopScheduleVehicleRow)(this.Rows[index]));
                }
            }
            
            public event tblstudentStopScheduleVehicleRowChangeEventHandler tblstudentStopScheduleVehicleRowChanging;
            
            public event tblstudentStopScheduleVehicleRowChangeEventHandler tblstudentStopScheduleVehicleRowChanged;
            
            public event tblstudentStopScheduleVehicleRowChangeEventHandler tblstudentStopScheduleVehicleRowDeleting;
            
            public event tblstudentStopScheduleVehicleRowChangeEventHandler tblstudentStopScheduleVehicleRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblstudentStopScheduleVehicleRow(tblstudentStopScheduleVehicleRow row) {
                this.Rows.Add(row);
            }
        }
    }
}

#pragma warning restore 1591
