namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class LibraryDS : global::System.Data.DataSet {
        public partial class tblTitleissueDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTitleissueID = new global::System.Data.DataColumn("TitleissueID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitleissueID);
                this.columnTitleissuenumber = new global::System.Data.DataColumn("Titleissuenumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitleissuenumber);
                this.columnMemberID = new global::System.Data.DataColumn("MemberID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemberID);
                this.columnTitledetailID = new global::System.Data.DataColumn("TitledetailID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitledetailID);
                this.columnIssuedate = new global::System.Data.DataColumn("Issuedate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIssuedate);
                this.columnSchedulereturndate = new global::System.Data.DataColumn("Schedulereturndate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchedulereturndate);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnReservationID = new global::System.Data.DataColumn("ReservationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReservationID);
                this.columnCancelledentry = new global::System.Data.DataColumn("Cancelledentry", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCancelledentry);
                this.columnTitlereceived = new global::System.Data.DataColumn("Titlereceived", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitlereceived);
                this.columnCreatedBy = new global::System.Data.DataColumn("CreatedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedBy);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnModifyDate = new global::System.Data.DataColumn("ModifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyDate);
                this.columnTitledetailnumber = new global::System.Data.DataColumn("Titledetailnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitledetailnumber);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnMember = new global::System.Data.DataColumn("Member", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMember);
                this.columnReservationnumber = new global::System.Data.DataColumn("Reservationnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReservationnumber);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnFineamount = new global::System.Data.DataColumn("Fineamount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFineamount);
                this.columnFinepercentage = new global::System.Data.DataColumn("Finepercentage", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinepercentage);
                this.columnFineinterval = new global::System.Data.DataColumn("Fineinterval", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFineinterval);
                this.columnTitlereceiptdate = new global::System.Data.DataColumn("Titlereceiptdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitlereceiptdate);
                this.columnLyceumaccessno = new global::System.Data.DataColumn("Lyceumaccessno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLyceumaccessno);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnGrade = new global::System.Data.DataColumn("Grade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrade);
                this.columnTitleissueID.ReadOnly = true;
                this.columnTitleissuenumber.MaxLength = 50;
                this.columnRemark.MaxLength = 100;
                this.columnReservationID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTitleissueRow NewtblTitleissueRow() {
                return ((tblTitleissueRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblTitleissueRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblTitleissueRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rw != null)) {
                    this.rw(this, new tblTitleissueRowChangeEvent(((tblTitleissueRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rv != null)) {
                    this.rv(this, new tblTitleissueRowChangeEvent(((tblTitleissueRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ry != null)) {
                    this.ry(this, new tblTitleissueRowChangeEvent(((tblTitleissueRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rx != null)) {
                    this.rx(this, new tblTitleissueRowChangeEvent(((tblTitleissueRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblTitleissueRow(tblTitleissueRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                LibraryDS ds = new LibraryDS();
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
                attribute2.FixedValue = "tblTitleissueDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tblLibraryreceiptDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTitlereceiptID;
            
            private global::System.Data.DataColumn columnTitlereceiptnumber;
            
            private global::System.Data.DataColumn columnTitlereceiptdate;
            
            private global::System.Data.DataColumn columnTitlestatusID;
            
            private global::System.Data.DataColumn columnIsfined;
            
            private global::System.Data.DataColumn columnFineamount;
            
            private global::System.Data.DataColumn columnFinepaid;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnReissue;
            
            private global::System.Data.DataColumn columnTitleissuenumber;
            
            private global::System.Data.DataColumn columnMemberID;
            
            private global::System.Data.DataColumn columnMember;
            
            private global::System.Data.DataColumn columnTitledetailID;
            
            private global::System.Data.DataColumn columnTitledetailnumber;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnFineamountpaid;
            
            private global::System.Data.DataColumn columnLyceumaccessno;
            
            private global::System.Data.DataColumn columnFirstname;
            
            private global::System.Data.DataColumn columnLastname;
            
            private global::System.Data.DataColumn columnFathername;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnClassname;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            private global::System.Data.DataColumn columnTitlenumber;
            
            private global::System.Data.DataColumn columnPrice;
            
            private global::System.Data.DataColumn columnTitleissuedate;
            
            private global::System.Data.DataColumn columnSchedulereturndate;
            
            private global::System.Data.DataColumn columnTitlereceived;
            
            private global::System.Data.DataColumn columnOldEnrollmentNo;
            
            private global::System.Data.DataColumn columnGrade;
            
            private global::System.Data.DataColumn columnName;
            
            private tblLibraryreceiptRowChangeEventHandler rz;
            
            private tblLibraryreceiptRowChangeEventHandler sa;
            
            private tblLibraryreceiptRowChangeEventHandler sb;
            
            private tblLibraryreceiptRowChangeEventHandler sc;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLibraryreceiptDataTable() {
                this.TableName = "tblLibraryreceipt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLibraryreceiptDataTable(global::System.Data.DataTable table) {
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
            protected tblLibraryreceiptDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitlereceiptIDColumn {
                get {
                    return this.columnTitlereceiptID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitlereceiptnumberColumn {
                get {
                    return this.columnTitlereceiptnumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitlereceiptdateColumn {
                get {
                    return this.columnTitlereceiptdate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitlestatusIDColumn {
                get {
                    return this.columnTitlestatusID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsfinedColumn {
                get {
                    return this.columnIsfined;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FineamountColumn {
                get {
                    return this.columnFineamount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FinepaidColumn {
                get {
                    return this.columnFinepaid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReissueColumn {
                get {
                    return this.columnReissue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitleissuenumberColumn {
                get {
                    return this.columnTitleissuenumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MemberIDColumn {
                get {
                    return this.columnMemberID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MemberColumn {
                get {
                    return this.columnMember;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitledetailIDColumn {
                get {
                    return this.columnTitledetailID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitledetailnumberColumn {
                get {
                    return this.columnTitledetailnumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitleColumn {
                get {
                    return this.columnTitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FineamountpaidColumn {
                get {
                    return this.columnFineamountpaid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LyceumaccessnoColumn {
                get {
                    return this.columnLyceumaccessno;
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
            public global::System.Data.DataColumn TitlenumberColumn {
                get {
                    return this.columnTitlenumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitleissuedateColumn {
                get {
                    return this.columnTitleissuedate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchedulereturndateColumn {
                get {
                    return this.columnSchedulereturndate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitlereceivedColumn {
                get {
                    return this.columnTitlereceived;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OldEnrollmentNoColumn {
                get {
                    return this.columnOldEnrollmentNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GradeColumn {
                get {
                    return this.columnGrade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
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
            public tblLibraryreceiptRow this[int index] {
                get {
                    return ((tblLibraryreceiptRow)(this.Rows[index]));
                }
            }
            
            public event tblLibraryreceiptRowChangeEventHandler tblLibraryreceiptRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rz += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rz -= value;
                }
            }
            
            public event tblLibraryreceiptRowChangeEventHandler tblLibraryreceiptRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.sa += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.sa -= value;
                }
            }
            
            public event tblLibraryreceiptRowChangeEventHandler tblLibraryreceiptRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.sb += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.sb -= value;
                }
            }
            
            public event tblLibraryreceiptRowChangeEventHandler tblLibraryreceiptRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.sc += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.sc -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblLibraryreceiptRow(tblLibraryreceiptRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLibraryreceiptRow AddtblLibraryreceiptRow(string TitlereceiptID, string Titlereceiptnumber, System.DateTime Titlereceiptdate, string TitlestatusID, string Isfined, decimal Fineamount, string Finepaid, string Remark, string Reissue, string Titleissuenumber, string MemberID, string Member, string TitledetailID, string Titledetailnumber, string Title, decimal Fineamountpaid, string Lyceumaccessno, string Firstname, string Lastname, string Fathername, string Boardname, string Classname, string Divisionname, string Titlenumber, decimal Price, System.DateTime Titleissuedate, System.DateTime Schedulereturndate, string Titlereceived, string OldEnrollmentNo, string Grade, string Name) {
                tblLibraryreceiptRow rowtblLibraryreceiptRow = ((tblLibraryreceiptRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TitlereceiptID,
                        Titlereceiptnumber,
                        Titlereceiptdate,
                        TitlestatusID,
                        Isfined,
                        Fineamount,
                        Finepaid,
                        Remark,
                        Reissue,
                        Titleissuenumber,
                        MemberID,
                        Member,
                        TitledetailID,
                        Titledetailnumber,
                        Title,
                        Fineamountpaid,
                        Lyceumaccessno,
                        Firstname,
                        Lastname,
                        Fathername,
                        Boardname,
                        Classname,
                        Divisionname,
                        Titlenumber,
                        Price,
                        Titleissuedate,
                        Schedulereturndate,
                        Titlereceived,
                        OldEnrollmentNo,
                        Grade,
                        Name};
                rowtblLibraryreceiptRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblLibraryreceiptRow);
                return rowtblLibraryreceiptRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblLibraryreceiptDataTable cln = ((tblLibraryreceiptDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblLibraryreceiptDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTitlereceiptID = base.Columns["TitlereceiptID"];
                this.columnTitlereceiptnumber = base.Columns["Titlereceiptnumber"];
                this.columnTitlereceiptdate = base.Columns["Titlereceiptdate"];
                this.columnTitlestatusID = base.Columns["TitlestatusID"];
                this.columnIsfined = base.Columns["Isfined"];
                this.columnFineamount = base.Columns["Fineamount"];
                this.columnFinepaid = base.Columns["Finepaid"];
                this.columnRemark = base.Columns["Remark"];
                this.columnReissue = base.Columns["Reissue"];
                this.columnTitleissuenumber = base.Columns["Titleissuenumber"];
                this.columnMemberID = base.Columns["MemberID"];
                this.columnMember = base.Columns["Member"];
                this.columnTitledetailID = base.Columns["TitledetailID"];
                this.columnTitledetailnumber = base.Columns["Titledetailnumber"];
                this.columnTitle = base.Columns["Title"];
                this.columnFineamountpaid = base.Columns["Fineamountpaid"];
                this.columnLyceumaccessno = base.Columns["Lyceumaccessno"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFathername = base.Columns["Fathername"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnClassname = base.Columns["Classname"];
                this.columnDivisionname = base.Columns["Divisionname"];
                this.columnTitlenumber = base.Columns["Titlenumber"];
                this.columnPrice = base.Columns["Price"];
                this.columnTitleissuedate = base.Columns["Titleissuedate"];
                this.columnSchedulereturndate = base.Columns["Schedulereturndate"];
                this.columnTitlereceived = base.Columns["Titlereceived"];
                this.columnOldEnrollmentNo = base.Columns["OldEnrollmentNo"];
                this.columnGrade = base.Columns["Grade"];
                this.columnName = base.Columns["Name"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTitlereceiptID = new global::System.Data.DataColumn("TitlereceiptID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitlereceiptID);
                this.columnTitlereceiptnumber = new global::System.Data.DataColumn("Titlereceiptnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitlereceiptnumber);
                this.columnTitlereceiptdate = new global::System.Data.DataColumn("Titlereceiptdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitlereceiptdate);
                this.columnTitlestatusID = new global::System.Data.DataColumn("TitlestatusID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitlestatusID);
                this.columnIsfined = new global::System.Data.DataColumn("Isfined", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsfined);
                this.columnFineamount = new global::System.Data.DataColumn("Fineamount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFineamount);
                this.columnFinepaid = new global::System.Data.DataColumn("Finepaid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinepaid);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnReissue = new global::System.Data.DataColumn("Reissue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReissue);
                this.columnTitleissuenumber = new global::System.Data.DataColumn("Titleissuenumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitleissuenumber);
                this.columnMemberID = new global::System.Data.DataColumn("MemberID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemberID);
                this.columnMember = new global::System.Data.DataColumn("Member", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMember);
                this.columnTitledetailID = new global::System.Data.DataColumn("TitledetailID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitledetailID);
                this.columnTitledetailnumber = new global::System.Data.DataColumn("Titledetailnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitledetailnumber);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnFineamountpaid = new global::System.Data.DataColumn("Fineamountpaid", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFineamountpaid);
                this.columnLyceumaccessno = new global::System.Data.DataColumn("Lyceumaccessno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLyceumaccessno);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFathername);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassname);
                this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionname);
                this.columnTitlenumber = new global::System.Data.DataColumn("Titlenumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitlenumber);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnTitleissuedate = new global::System.Data.DataColumn("Titleissuedate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitleissuedate);
                this.columnSchedulereturndate = new global::System.Data.DataColumn("Schedulereturndate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchedulereturndate);
                this.columnTitlereceived = new global::System.Data.DataColumn("Titlereceived", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitlereceived);
                this.columnOldEnrollmentNo = new global::System.Data.DataColumn("OldEnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOldEnrollmentNo);
                this.columnGrade = new global::System.Data.DataColumn("Grade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrade);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLibraryreceiptRow NewtblLibraryreceiptRow() {
                return ((tblLibraryreceiptRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblLibraryreceiptRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblLibraryreceiptRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.sa != null)) {
                    this.sa(this, new tblLibraryreceiptRowChangeEvent(((tblLibraryreceiptRow)(e.Row)), e.Action));
                }
            }
        }
    }
}
