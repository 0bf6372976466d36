#pragma warning disable 1591

namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Attendance : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblstaffAttendanceDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblstaffAttendanceRow AddtblstaffAttendanceRow(System.DateTime Date, int Month, long Year, string Day, string WeekDayName, int AttendanceID, int StaffID, int HeadID, string HeadName, string HeadCategory, string IsActive, System.DateTime AttendanceDate, string Description, string InTime, string OutTime, string Tagfield1, string Tagfield2, string Tagfield3, int SequenceNo, int AdmissionID, string RoleName, string Firstname, string Lastname, string StaffName, string EnrollmentNo, string Fathername, int RoleID, int StaffRoleID, int RoleUserID, long AttendanceYear, int AttendanceMonth, System.DateTime ApplicationDate, System.DateTime JoiningDate, System.DateTime Admissiondate, string Status_, string NotFilled, string Present, string Absent, decimal PresentCount, decimal AbsentCount, string LeaveStatus, int MonthSequenceNo, string MonthYear) {
                tblstaffAttendanceRow rowtblstaffAttendanceRow = ((tblstaffAttendanceRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Date,
                        Month,
                        Year,
                        Day,
                        WeekDayName,
                        AttendanceID,
                        StaffID,
                        HeadID,
                        HeadName,
                        HeadCategory,
                        IsActive,
                        AttendanceDate,
                        Description,
                        InTime,
                        OutTime,
                        Tagfield1,
                        Tagfield2,
                        Tagfield3,
                        SequenceNo,
                        AdmissionID,
                        RoleName,
                        Firstname,
                        Lastname,
                        StaffName,
                        EnrollmentNo,
                        Fathername,
                        RoleID,
                        StaffRoleID,
                        RoleUserID,
                        AttendanceYear,
                        AttendanceMonth,
                        ApplicationDate,
                        JoiningDate,
                        Admissiondate,
                        Status_,
                        NotFilled,
                        Present,
                        Absent,
                        PresentCount,
                        AbsentCount,
                        LeaveStatus,
                        MonthSequenceNo,
                        MonthYear};
                rowtblstaffAttendanceRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblstaffAttendanceRow);
                return rowtblstaffAttendanceRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                tblstaffAttendanceDataTable cln = ((tblstaffAttendanceDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblstaffAttendanceDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnDate = base.Columns["Date"];
                this.columnMonth = base.Columns["Month"];
                this.columnYear = base.Columns["Year"];
                this.columnDay = base.Columns["Day"];
                this.columnWeekDayName = base.Columns["WeekDayName"];
                this.columnAttendanceID = base.Columns["AttendanceID"];
                this.columnStaffID = base.Columns["StaffID"];
                this.columnHeadID = base.Columns["HeadID"];
                this.columnHeadName = base.Columns["HeadName"];
                this.columnHeadCategory = base.Columns["HeadCategory"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnAttendanceDate = base.Columns["AttendanceDate"];
                this.columnDescription = base.Columns["Description"];
                this.columnInTime = base.Columns["InTime"];
                this.columnOutTime = base.Columns["OutTime"];
                this.columnTagfield1 = base.Columns["Tagfield1"];
                this.columnTagfield2 = base.Columns["Tagfield2"];
                this.columnTagfield3 = base.Columns["Tagfield3"];
                this.columnSequenceNo = base.Columns["SequenceNo"];
                this.columnAdmissionID = base.Columns["AdmissionID"];
                this.columnRoleName = base.Columns["RoleName"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnStaffName = base.Columns["StaffName"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnRoleID = base.Columns["RoleID"];
                this.columnStaffRoleID = base.Columns["StaffRoleID"];
                this.columnRoleUserID = base.Columns["RoleUserID"];
                this.columnAttendanceYear = base.Columns["AttendanceYear"];
                this.columnAttendanceMonth = base.Columns["AttendanceMonth"];
                this.columnApplicationDate = base.Columns["ApplicationDate"];
                this.columnJoiningDate = base.Columns["JoiningDate"];
                this.columnAdmissiondate = base.Columns["Admissiondate"];
                this.columnStatus_ = base.Columns["Status "];
                this.columnNotFilled = base.Columns["NotFilled"];
                this.columnPresent = base.Columns["Present"];
                this.columnAbsent = base.Columns["Absent"];
                this.columnPresentCount = base.Columns["PresentCount"];
                this.columnAbsentCount = base.Columns["AbsentCount"];
                this.columnLeaveStatus = base.Columns["LeaveStatus"];
                this.columnMonthSequenceNo = base.Columns["MonthSequenceNo"];
                this.columnMonthYear = base.Columns["MonthYear"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnMonth = new global::System.Data.DataColumn("Month", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonth);
                this.columnYear = new global::System.Data.DataColumn("Year", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYear);
                this.columnDay = new global::System.Data.DataColumn("Day", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay);
                this.columnWeekDayName = new global::System.Data.DataColumn("WeekDayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeekDayName);
                this.columnAttendanceID = new global::System.Data.DataColumn("AttendanceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceID);
                this.columnStaffID = new global::System.Data.DataColumn("StaffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffID);
                this.columnHeadID = new global::System.Data.DataColumn("HeadID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeadID);
                this.columnHeadName = new global::System.Data.DataColumn("HeadName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeadName);
                this.columnHeadCategory = new global::System.Data.DataColumn("HeadCategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeadCategory);
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive);
                this.columnAttendanceDate = new global::System.Data.DataColumn("AttendanceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceDate);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnInTime = new global::System.Data.DataColumn("InTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInTime);
                this.columnOutTime = new global::System.Data.DataColumn("OutTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutTime);
                this.columnTagfield1 = new global::System.Data.DataColumn("Tagfield1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagfield1);
                this.columnTagfield2 = new global::System.Data.DataColumn("Tagfield2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagfield2);
                this.columnTagfield3 = new global::System.Data.DataColumn("Tagfield3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagfield3);
                this.columnSequenceNo = new global::System.Data.DataColumn("SequenceNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequenceNo);
                this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnRoleName = new global::System.Data.DataColumn("RoleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleName);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnStaffName = new global::System.Data.DataColumn("StaffName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffName);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
                this.columnStaffRoleID = new global::System.Data.DataColumn("StaffRoleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffRoleID);
                this.columnRoleUserID = new global::System.Data.DataColumn("RoleUserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleUserID);
                this.columnAttendanceYear = new global::System.Data.DataColumn("AttendanceYear", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceYear);
                this.columnAttendanceMonth = new global::System.Data.DataColumn("AttendanceMonth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendanceMonth);
                this.columnApplicationDate = new global::System.Data.DataColumn("ApplicationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApplicationDate);
                this.columnJoiningDate = new global::System.Data.DataColumn("JoiningDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJoiningDate);
                this.columnAdmissiondate = new global::System.Data.DataColumn("Admissiondate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissiondate);
                this.columnStatus_ = new global::System.Data.DataColumn("Status ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus_);
                this.columnNotFilled = new global::System.Data.DataColumn("NotFilled", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotFilled);
                this.columnPresent = new global::System.Data.DataColumn("Present", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPresent);
                this.columnAbsent = new global::System.Data.DataColumn("Absent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbsent);
                this.columnPresentCount = new global::System.Data.DataColumn("PresentCount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPresentCount);
                this.columnAbsentCount = new global::System.Data.DataColumn("AbsentCount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbsentCount);
                this.columnLeaveStatus = new global::System.Data.DataColumn("LeaveStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeaveStatus);
                this.columnMonthSequenceNo = new global::System.Data.DataColumn("MonthSequenceNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonthSequenceNo);
                this.columnMonthYear = new global::System.Data.DataColumn("MonthYear", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonthYear);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblstaffAttendanceRow NewtblstaffAttendanceRow() {
                return ((tblstaffAttendanceRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblstaffAttendanceRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(tblstaffAttendanceRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblstaffAttendanceRowChanged != null)) {
                    this.tblstaffAttendanceRowChanged(this, new tblstaffAttendanceRowChangeEvent(((tblstaffAttendanceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblstaffAttendanceRowChanging != null)) {
                    this.tblstaffAttendanceRowChanging(this, new tblstaffAttendanceRowChangeEvent(((tblstaffAttendanceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblstaffAttendanceRowDeleted != null)) {
                    this.tblstaffAttendanceRowDeleted(this, new tblstaffAttendanceRowChangeEvent(((tblstaffAttendanceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblstaffAttendanceRowDeleting != null)) {
                    this.tblstaffAttendanceRowDeleting(this, new tblstaffAttendanceRowChangeEvent(((tblstaffAttendanceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemovetblstaffAttendanceRow(tblstaffAttendanceRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Attendance ds = new Attendance();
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
                attribute2.FixedValue = "tblstaffAttendanceDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AttendanceInOutRow : global::System.Data.DataRow {
            
            private AttendanceInOutDataTable tableAttendanceInOut;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal AttendanceInOutRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAttendanceInOut = ((AttendanceInOutDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string StudentsName {
                get {
                    try {
                        return ((string)(this[this.tableAttendanceInOut.StudentsNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentsName\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.StudentsNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BGDName {
                get {
                    try {
                        return ((string)(this[this.tableAttendanceInOut.BGDNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BGDName\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.BGDNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string JoiningDate {
                get {
                    try {
                        return ((string)(this[this.tableAttendanceInOut.JoiningDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JoiningDate\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.JoiningDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string AttendanceType {
                get {
                    try {
                        return ((string)(this[this.tableAttendanceInOut.AttendanceTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendanceType\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.AttendanceTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string AttendanceDate {
                get {
                    try {
                        return ((string)(this[this.tableAttendanceInOut.AttendanceDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendanceDate\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.AttendanceDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string InTime {
                get {
                    try {
                        return ((string)(this[this.tableAttendanceInOut.InTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InTime\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.InTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string OutTime {
                get {
                    try {
                        return ((string)(this[this.tableAttendanceInOut.OutTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutTime\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.OutTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int HoursPresent {
                get {
                    try {
                        return ((int)(this[this.tableAttendanceInOut.HoursPresentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HoursPresent\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.HoursPresentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string AttendanceHead {
                get {
                    try {
                        return ((string)(this[this.tableAttendanceInOut.AttendanceHeadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendanceHead\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.AttendanceHeadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string VehicleName {
                get {
                    try {
                        return ((string)(this[this.tableAttendanceInOut.VehicleNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VehicleName\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.VehicleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tableAttendanceInOut.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remarks\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string MonthName {
                get {
                    try {
                        return ((string)(this[this.tableAttendanceInOut.MonthNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MonthName\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.MonthNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Month {
                get {
                    try {
                        return ((string)(this[this.tableAttendanceInOut.MonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Month\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.MonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Year {
                get {
                    try {
                        return ((int)(this[this.tableAttendanceInOut.YearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Year\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.YearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string AttendanceDirection {
                get {
                    try {
                        return ((string)(this[this.tableAttendanceInOut.AttendanceDirectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendanceDirection\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.AttendanceDirectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string AttendanceSequnece {
                get {
                    try {
                        return ((string)(this[this.tableAttendanceInOut.AttendanceSequneceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendanceSequnece\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.AttendanceSequneceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int YearMonthSequnece {
                get {
                    try {
                        return ((int)(this[this.tableAttendanceInOut.YearMonthSequneceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'YearMonthSequnece\' in table \'AttendanceInOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttendanceInOut.YearMonthSequneceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsStudentsNameNull() {
                return this.IsNull(this.tableAttendanceInOut.StudentsNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetStudentsNameNull() {
                this[this.tableAttendanceInOut.StudentsNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBGDNameNull() {
                return this.IsNull(this.tableAttendanceInOut.BGDNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBGDNameNull() {
                this[this.tableAttendanceInOut.BGDNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsJoiningDateNull() {
                return this.IsNull(this.tableAttendanceInOut.JoiningDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetJoiningDateNull() {
                this[this.tableAttendanceInOut.JoiningDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAttendanceTypeNull() {
                return this.IsNull(this.tableAttendanceInOut.AttendanceTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAttendanceTypeNull() {
                this[this.tableAttendanceInOut.AttendanceTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAttendanceDateNull() {
                return this.IsNull(this.tableAttendanceInOut.AttendanceDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAttendanceDateNull() {
                this[this.tableAttendanceInOut.AttendanceDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsInTimeNull() {
                return this.IsNull(this.tableAttendanceInOut.InTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetInTimeNull() {
                this[this.tableAttendanceInOut.InTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOutTimeNull() {
                return this.IsNull(this.tableAttendanceInOut.OutTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOutTimeNull() {
                this[this.tableAttendanceInOut.OutTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsHoursPresentNull() {
                return this.IsNull(this.tableAttendanceInOut.HoursPresentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetHoursPresentNull() {
                this[this.tableAttendanceInOut.HoursPresentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAttendanceHeadNull() {
                return this.IsNull(this.tableAttendanceInOut.AttendanceHeadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAttendanceHeadNull() {
                this[this.tableAttendanceInOut.AttendanceHeadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsVehicleNameNull() {
                return this.IsNull(this.tableAttendanceInOut.VehicleNameColumn);
            }
        }
    }
}

#pragma warning restore 1591
