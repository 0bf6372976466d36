#pragma warning disable 1591

namespace School.API.DataAccess {
    
    
    public partial class StaffData : global::System.Data.DataSet {
        
        public partial class StaffBGD_tblDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StaffBGD_tblRow AddStaffBGD_tblRow(string AdmissionID, string Boardname, string Classname, string Rolename, string Firstname, string Lastname, string EnrollmentNo, string Fathername, string SchoolyearboardID, string BoardclassID, string RoleID, string StaffRoleID, string Fromdate, string Todate, string RoleUserID, string Tag1, string Tag2, string Tag3, string Tag4, string IsActive, string DivisionID, string DivisionName, string DvisionCpacity, string Occupied, string AllBoardclassID, string StaffBGDID, string MappedAdmissionID, string MappedBoardclassID, string MappedDivisionID, string MappedIsActive, string MappedTag1, string MappedTag2, string MappedTag3, string MappedTag4, string MappedFromdate, string MappedTodate, string Name) {
                StaffBGD_tblRow rowStaffBGD_tblRow = ((StaffBGD_tblRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        AdmissionID,
                        Boardname,
                        Classname,
                        Rolename,
                        Firstname,
                        Lastname,
                        EnrollmentNo,
                        Fathername,
                        SchoolyearboardID,
                        BoardclassID,
                        RoleID,
                        StaffRoleID,
                        Fromdate,
                        Todate,
                        RoleUserID,
                        Tag1,
                        Tag2,
                        Tag3,
                        Tag4,
                        IsActive,
                        DivisionID,
                        DivisionName,
                        DvisionCpacity,
                        Occupied,
                        AllBoardclassID,
                        StaffBGDID,
                        MappedAdmissionID,
                        MappedBoardclassID,
                        MappedDivisionID,
                        MappedIsActive,
                        MappedTag1,
                        MappedTag2,
                        MappedTag3,
                        MappedTag4,
                        MappedFromdate,
                        MappedTodate,
                        Name};
                rowStaffBGD_tblRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowStaffBGD_tblRow);
                return rowStaffBGD_tblRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                StaffBGD_tblDataTable cln = ((StaffBGD_tblDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StaffBGD_tblDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAdmissionID = base.Columns["AdmissionID"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnRolename = base.Columns["Rolename"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnSchoolyearboardID = base.Columns["SchoolyearboardID"];
                this.columnBoardclassID = base.Columns["BoardclassID"];
                this.columnRoleID = base.Columns["RoleID"];
                this.columnStaffRoleID = base.Columns["StaffRoleID"];
                this.columnFromdate = base.Columns["Fromdate"];
                this.columnTodate = base.Columns["Todate"];
                this.columnRoleUserID = base.Columns["RoleUserID"];
                this.columnTag1 = base.Columns["Tag1"];
                this.columnTag2 = base.Columns["Tag2"];
                this.columnTag3 = base.Columns["Tag3"];
                this.columnTag4 = base.Columns["Tag4"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnDivisionID = base.Columns["DivisionID"];
                this.columnDivisionName = base.Columns["DivisionName"];
                this.columnDvisionCpacity = base.Columns["DvisionCpacity"];
                this.columnOccupied = base.Columns["Occupied"];
                this.columnAllBoardclassID = base.Columns["AllBoardclassID"];
                this.columnStaffBGDID = base.Columns["StaffBGDID"];
                this.columnMappedAdmissionID = base.Columns["MappedAdmissionID"];
                this.columnMappedBoardclassID = base.Columns["MappedBoardclassID"];
                this.columnMappedDivisionID = base.Columns["MappedDivisionID"];
                this.columnMappedIsActive = base.Columns["MappedIsActive"];
                this.columnMappedTag1 = base.Columns["MappedTag1"];
                this.columnMappedTag2 = base.Columns["MappedTag2"];
                this.columnMappedTag3 = base.Columns["MappedTag3"];
                this.columnMappedTag4 = base.Columns["MappedTag4"];
                this.columnMappedFromdate = base.Columns["MappedFromdate"];
                this.columnMappedTodate = base.Columns["MappedTodate"];
                this.columnName = base.Columns["Name"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnRolename = new global::System.Data.DataColumn("Rolename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRolename);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnrollmentNo);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnSchoolyearboardID = new global::System.Data.DataColumn("SchoolyearboardID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchoolyearboardID);
                this.columnBoardclassID = new global::System.Data.DataColumn("BoardclassID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardclassID);
                this.columnRoleID = new global::System.Data.DataColumn("RoleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleID);
                this.columnStaffRoleID = new global::System.Data.DataColumn("StaffRoleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffRoleID);
                this.columnFromdate = new global::System.Data.DataColumn("Fromdate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromdate);
                this.columnTodate = new global::System.Data.DataColumn("Todate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTodate);
                this.columnRoleUserID = new global::System.Data.DataColumn("RoleUserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoleUserID);
                this.columnTag1 = new global::System.Data.DataColumn("Tag1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag1);
                this.columnTag2 = new global::System.Data.DataColumn("Tag2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag2);
                this.columnTag3 = new global::System.Data.DataColumn("Tag3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag3);
                this.columnTag4 = new global::System.Data.DataColumn("Tag4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag4);
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive);
                this.columnDivisionID = new global::System.Data.DataColumn("DivisionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionID);
                this.columnDivisionName = new global::System.Data.DataColumn("DivisionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionName);
                this.columnDvisionCpacity = new global::System.Data.DataColumn("DvisionCpacity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDvisionCpacity);
                this.columnOccupied = new global::System.Data.DataColumn("Occupied", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOccupied);
                this.columnAllBoardclassID = new global::System.Data.DataColumn("AllBoardclassID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllBoardclassID);
                this.columnStaffBGDID = new global::System.Data.DataColumn("StaffBGDID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStaffBGDID);
                this.columnMappedAdmissionID = new global::System.Data.DataColumn("MappedAdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedAdmissionID);
                this.columnMappedBoardclassID = new global::System.Data.DataColumn("MappedBoardclassID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedBoardclassID);
                this.columnMappedDivisionID = new global::System.Data.DataColumn("MappedDivisionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedDivisionID);
                this.columnMappedIsActive = new global::System.Data.DataColumn("MappedIsActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedIsActive);
                this.columnMappedTag1 = new global::System.Data.DataColumn("MappedTag1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedTag1);
                this.columnMappedTag2 = new global::System.Data.DataColumn("MappedTag2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedTag2);
                this.columnMappedTag3 = new global::System.Data.DataColumn("MappedTag3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedTag3);
                this.columnMappedTag4 = new global::System.Data.DataColumn("MappedTag4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedTag4);
                this.columnMappedFromdate = new global::System.Data.DataColumn("MappedFromdate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedFromdate);
                this.columnMappedTodate = new global::System.Data.DataColumn("MappedTodate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMappedTodate);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StaffBGD_tblRow NewStaffBGD_tblRow() {
                return ((StaffBGD_tblRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StaffBGD_tblRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StaffBGD_tblRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.aq != null)) {
                    this.aq(this, new StaffBGD_tblRowChangeEvent(((StaffBGD_tblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ap != null)) {
                    this.ap(this, new StaffBGD_tblRowChangeEvent(((StaffBGD_tblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.at != null)) {
                    this.at(this, new StaffBGD_tblRowChangeEvent(((StaffBGD_tblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ar != null)) {
                    this.ar(this, new StaffBGD_tblRowChangeEvent(((StaffBGD_tblRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStaffBGD_tblRow(StaffBGD_tblRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                StaffData ds = new StaffData();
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
                attribute2.FixedValue = "StaffBGD_tblDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tbl_HR_Resignation_LeftDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnResignationLeftID;
            
            private global::System.Data.DataColumn columnResignationRequestID;
            
            private global::System.Data.DataColumn columnResignationNo;
            
            private global::System.Data.DataColumn columnApplicationDate;
            
            private global::System.Data.DataColumn columnReason;
            
            private global::System.Data.DataColumn columnStaffLeft;
            
            private global::System.Data.DataColumn columnStaffLeftDate;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnCreateBy;
            
            private global::System.Data.DataColumn columnModifyDate;
            
            private global::System.Data.DataColumn columnModifyBy;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnTag1;
            
            private global::System.Data.DataColumn columnTag2;
            
            private global::System.Data.DataColumn columnTag3;
            
            private global::System.Data.DataColumn columnTag4;
            
            private global::System.Data.DataColumn columnTag5;
            
            private global::System.Data.DataColumn columnResignationTypeID;
            
            private global::System.Data.DataColumn columnResignationType;
            
            private global::System.Data.DataColumn columnApplicationStatusID;
            
            private global::System.Data.DataColumn columnApplicationStatus;
            
            private global::System.Data.DataColumn columnStaffName;
            
            private global::System.Data.DataColumn columnEnrollmentNo_Employee;
            
            private global::System.Data.DataColumn columnRoleName_Employee;
            
            private global::System.Data.DataColumn columnAuthorityName;
            
            private global::System.Data.DataColumn columnEnrollmentNo_Authority;
            
            private global::System.Data.DataColumn columnRoleName_Authority;
            
            private tbl_HR_Resignation_LeftRowChangeEventHandler au;
            
            private tbl_HR_Resignation_LeftRowChangeEventHandler av;
            
            private tbl_HR_Resignation_LeftRowChangeEventHandler aw;
            
            private tbl_HR_Resignation_LeftRowChangeEventHandler ax;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbl_HR_Resignation_LeftDataTable() {
                this.TableName = "tbl_HR_Resignation_Left";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbl_HR_Resignation_LeftDataTable(global::System.Data.DataTable table) {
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
            protected tbl_HR_Resignation_LeftDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResignationLeftIDColumn {
                get {
                    return this.columnResignationLeftID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResignationRequestIDColumn {
                get {
                    return this.columnResignationRequestID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResignationNoColumn {
                get {
                    return this.columnResignationNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationDateColumn {
                get {
                    return this.columnApplicationDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReasonColumn {
                get {
                    return this.columnReason;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffLeftColumn {
                get {
                    return this.columnStaffLeft;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffLeftDateColumn {
                get {
                    return this.columnStaffLeftDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateByColumn {
                get {
                    return this.columnCreateBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyDateColumn {
                get {
                    return this.columnModifyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyByColumn {
                get {
                    return this.columnModifyBy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tag1Column {
                get {
                    return this.columnTag1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tag2Column {
                get {
                    return this.columnTag2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tag3Column {
                get {
                    return this.columnTag3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tag4Column {
                get {
                    return this.columnTag4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tag5Column {
                get {
                    return this.columnTag5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResignationTypeIDColumn {
                get {
                    return this.columnResignationTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResignationTypeColumn {
                get {
                    return this.columnResignationType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationStatusIDColumn {
                get {
                    return this.columnApplicationStatusID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApplicationStatusColumn {
                get {
                    return this.columnApplicationStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StaffNameColumn {
                get {
                    return this.columnStaffName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnrollmentNo_EmployeeColumn {
                get {
                    return this.columnEnrollmentNo_Employee;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoleName_EmployeeColumn {
                get {
                    return this.columnRoleName_Employee;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AuthorityNameColumn {
                get {
                    return this.columnAuthorityName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnrollmentNo_AuthorityColumn {
                get {
                    return this.columnEnrollmentNo_Authority;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoleName_AuthorityColumn {
                get {
                    return this.columnRoleName_Authority;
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
            public tbl_HR_Resignation_LeftRow this[int index] {
                get {
                    return ((tbl_HR_Resignation_LeftRow)(this.Rows[index]));
                }
            }
            
            public event tbl_HR_Resignation_LeftRowChangeEventHandler tbl_HR_Resignation_LeftRowChanging {
                add {
                    this.au += value;
                }
                remove {
                    this.au -= value;
                }
            }
            
            public event tbl_HR_Resignation_LeftRowChangeEventHandler tbl_HR_Resignation_LeftRowChanged {
                add {
                    this.av += value;
                }
                remove {
                    this.av -= value;
                }
            }
            
            public event tbl_HR_Resignation_LeftRowChangeEventHandler tbl_HR_Resignation_LeftRowDeleting {
                add {
                    this.aw += value;
                }
                remove {
                    this.aw -= value;
                }
            }
            
            public event tbl_HR_Resignation_LeftRowChangeEventHandler tbl_HR_Resignation_LeftRowDeleted {
                add {
                    this.ax += value;
                }
                remove {
                    this.ax -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addtbl_HR_Resignation_LeftRow(tbl_HR_Resignation_LeftRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbl_HR_Resignation_LeftRow Addtbl_HR_Resignation_LeftRow(int ResignationLeftID, int ResignationRequestID, string ResignationNo, string ApplicationDate, string Reason, string StaffLeft, System.DateTime StaffLeftDate, System.DateTime CreateDate, int CreateBy, System.DateTime ModifyDate, int ModifyBy, string Remark, int Tag1, int Tag2, string Tag3, string Tag4, string Tag5, int ResignationTypeID, string ResignationType, int ApplicationStatusID, string ApplicationStatus, string StaffName, string EnrollmentNo_Employee, string RoleName_Employee, string AuthorityName, string EnrollmentNo_Authority, string RoleName_Authority) {
                tbl_HR_Resignation_LeftRow rowtbl_HR_Resignation_LeftRow = ((tbl_HR_Resignation_LeftRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ResignationLeftID,
                        ResignationRequestID,
                        ResignationNo,
                        ApplicationDate,
                        Reason,
                        StaffLeft,
                        StaffLeftDate,
                        CreateDate,
                        CreateBy,
                        ModifyDate,
                        ModifyBy,
                        Remark,
                        Tag1,
                        Tag2,
                        Tag3,
                        Tag4,
                        Tag5,
                        ResignationTypeID,
                        ResignationType,
                        ApplicationStatusID,
                        ApplicationStatus,
                        StaffName,
                        EnrollmentNo_Employee,
                        RoleName_Employee,
                        AuthorityName,
                        EnrollmentNo_Authority,
                        RoleName_Authority};
                rowtbl_HR_Resignation_LeftRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtbl_HR_Resignation_LeftRow);
                return rowtbl_HR_Resignation_LeftRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tbl_HR_Resignation_LeftDataTable cln = ((tbl_HR_Resignation_LeftDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tbl_HR_Resignation_LeftDataTable();
            }
        }
    }
}

#pragma warning restore 1591
