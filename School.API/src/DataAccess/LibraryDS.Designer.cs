namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class LibraryDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblAuthorDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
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
                attribute2.FixedValue = "tblAuthorDataTable";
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
        public class tblTitledetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTitledetailID;
            
            private global::System.Data.DataColumn columnTitleID;
            
            private global::System.Data.DataColumn columnTitledetailnumber;
            
            private global::System.Data.DataColumn columnVolume;
            
            private global::System.Data.DataColumn columnEdition;
            
            private global::System.Data.DataColumn columnPrice;
            
            private global::System.Data.DataColumn columnVendor;
            
            private global::System.Data.DataColumn columnRacknumber;
            
            private global::System.Data.DataColumn columnTitlestatusID;
            
            private global::System.Data.DataColumn columnBillnumber;
            
            private global::System.Data.DataColumn columnBillamount;
            
            private global::System.Data.DataColumn columnReferenceonly;
            
            private global::System.Data.DataColumn columnDonated;
            
            private global::System.Data.DataColumn columnRemarks;
            
            private global::System.Data.DataColumn columnCreatedBy;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnModifyDate;
            
            private global::System.Data.DataColumn columnTitlestatus;
            
            private global::System.Data.DataColumn columnIssuedays;
            
            private global::System.Data.DataColumn columnFineamount;
            
            private global::System.Data.DataColumn columnFinepercentage;
            
            private global::System.Data.DataColumn columnFineinterval;
            
            private global::System.Data.DataColumn columnISBN;
            
            private global::System.Data.DataColumn columnLanguage;
            
            private global::System.Data.DataColumn columnTitletype;
            
            private global::System.Data.DataColumn columnSubjecttype;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnAuthor;
            
            private global::System.Data.DataColumn columnLyceumaccessno;
            
            private global::System.Data.DataColumn columnPublisher;

            private tblTitledetailRowChangeEventHandler tblTitledetailRowChangingEvent;

            private tblTitledetailRowChangeEventHandler tblTitledetailRowChangedEvent;

            private tblTitledetailRowChangeEventHandler tblTitledetailRowDeletingEvent;

            private tblTitledetailRowChangeEventHandler tblTitledetailRowDeletedEvent;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTitledetailDataTable() {
                this.TableName = "tblTitledetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTitledetailDataTable(global::System.Data.DataTable table) {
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
            protected tblTitledetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitledetailIDColumn {
                get {
                    return this.columnTitledetailID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitleIDColumn {
                get {
                    return this.columnTitleID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitledetailnumberColumn {
                get {
                    return this.columnTitledetailnumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VolumeColumn {
                get {
                    return this.columnVolume;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EditionColumn {
                get {
                    return this.columnEdition;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VendorColumn {
                get {
                    return this.columnVendor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RacknumberColumn {
                get {
                    return this.columnRacknumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitlestatusIDColumn {
                get {
                    return this.columnTitlestatusID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillnumberColumn {
                get {
                    return this.columnBillnumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillamountColumn {
                get {
                    return this.columnBillamount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReferenceonlyColumn {
                get {
                    return this.columnReferenceonly;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DonatedColumn {
                get {
                    return this.columnDonated;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarksColumn {
                get {
                    return this.columnRemarks;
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
            public global::System.Data.DataColumn ModifyDateColumn {
                get {
                    return this.columnModifyDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitlestatusColumn {
                get {
                    return this.columnTitlestatus;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IssuedaysColumn {
                get {
                    return this.columnIssuedays;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FineamountColumn {
                get {
                    return this.columnFineamount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FinepercentageColumn {
                get {
                    return this.columnFinepercentage;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FineintervalColumn {
                get {
                    return this.columnFineinterval;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ISBNColumn {
                get {
                    return this.columnISBN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LanguageColumn {
                get {
                    return this.columnLanguage;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitletypeColumn {
                get {
                    return this.columnTitletype;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubjecttypeColumn {
                get {
                    return this.columnSubjecttype;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitleColumn {
                get {
                    return this.columnTitle;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AuthorColumn {
                get {
                    return this.columnAuthor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LyceumaccessnoColumn {
                get {
                    return this.columnLyceumaccessno;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PublisherColumn {
                get {
                    return this.columnPublisher;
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
            public tblTitledetailRow this[int index] {
                get {
                    return ((tblTitledetailRow)(this.Rows[index]));
                }
            }

            /// <summary>
            ///Represents the method that handles the <see cref="tblTitledetailRowChanging">tblTitledetailRowChanging</see> event.
            ///</summary>
            public event tblTitledetailRowChangeEventHandler tblTitledetailRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tblTitledetailRowChangingEvent = ((tblTitledetailRowChangeEventHandler)(global::System.Delegate.Combine(this.tblTitledetailRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tblTitledetailRowChangingEvent = ((tblTitledetailRowChangeEventHandler)(global::System.Delegate.Remove(this.tblTitledetailRowChangingEvent, value)));
                }
            }

            /// <summary>
            ///Represents the method that handles the <see cref="tblTitledetailRowChanged">tblTitledetailRowChanged</see> event.
            ///</summary>
            public event tblTitledetailRowChangeEventHandler tblTitledetailRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tblTitledetailRowChangedEvent = ((tblTitledetailRowChangeEventHandler)(global::System.Delegate.Combine(this.tblTitledetailRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tblTitledetailRowChangedEvent = ((tblTitledetailRowChangeEventHandler)(global::System.Delegate.Remove(this.tblTitledetailRowChangedEvent, value)));
                }
            }

            /// <summary>
            ///Represents the method that handles the <see cref="tblTitledetailRowDeleting">tblTitledetailRowDeleting</see> event.
            ///</summary>
            public event tblTitledetailRowChangeEventHandler tblTitledetailRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tblTitledetailRowDeletingEvent = ((tblTitledetailRowChangeEventHandler)(global::System.Delegate.Combine(this.tblTitledetailRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tblTitledetailRowDeletingEvent = ((tblTitledetailRowChangeEventHandler)(global::System.Delegate.Remove(this.tblTitledetailRowDeletingEvent, value)));
                }
            }

            /// <summary>
            ///Represents the method that handles the <see cref="tblTitledetailRowDeleted">tblTitledetailRowDeleted</see> event.
            ///</summary>
            public event tblTitledetailRowChangeEventHandler tblTitledetailRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tblTitledetailRowDeletedEvent = ((tblTitledetailRowChangeEventHandler)(global::System.Delegate.Combine(this.tblTitledetailRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tblTitledetailRowDeletedEvent = ((tblTitledetailRowChangeEventHandler)(global::System.Delegate.Remove(this.tblTitledetailRowDeletedEvent, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblTitledetailRow(tblTitledetailRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTitledetailRow AddtblTitledetailRow(int TitledetailID, int TitleID, string Titledetailnumber, string Volume, string Edition, decimal Price, string Vendor, string Racknumber, byte TitlestatusID, string Billnumber, decimal Billamount, bool Referenceonly, bool Donated, string Remarks, int CreatedBy, System.DateTime CreateDate, System.DateTime ModifyDate, string Titlestatus, int Issuedays, decimal Fineamount, decimal Finepercentage, int Fineinterval, string ISBN, string Language, string Titletype, string Subjecttype, string Title, string Author, string Lyceumaccessno, string Publisher) {
                tblTitledetailRow rowtblTitledetailRow = ((tblTitledetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TitledetailID,
                        TitleID,
                        Titledetailnumber,
                        Volume,
                        Edition,
                        Price,
                        Vendor,
                        Racknumber,
                        TitlestatusID,
                        Billnumber,
                        Billamount,
                        Referenceonly,
                        Donated,
                        Remarks,
                        CreatedBy,
                        CreateDate,
                        ModifyDate,
                        Titlestatus,
                        Issuedays,
                        Fineamount,
                        Finepercentage,
                        Fineinterval,
                        ISBN,
                        Language,
                        Titletype,
                        Subjecttype,
                        Title,
                        Author,
                        Lyceumaccessno,
                        Publisher};
                rowtblTitledetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblTitledetailRow);
                return rowtblTitledetailRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblTitledetailDataTable cln = ((tblTitledetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblTitledetailDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTitledetailID = base.Columns["TitledetailID"];
                this.columnTitleID = base.Columns["TitleID"];
                this.columnTitledetailnumber = base.Columns["Titledetailnumber"];
                this.columnVolume = base.Columns["Volume"];
                this.columnEdition = base.Columns["Edition"];
                this.columnPrice = base.Columns["Price"];
                this.columnVendor = base.Columns["Vendor"];
                this.columnRacknumber = base.Columns["Racknumber"];
                this.columnTitlestatusID = base.Columns["TitlestatusID"];
                this.columnBillnumber = base.Columns["Billnumber"];
                this.columnBillamount = base.Columns["Billamount"];
                this.columnReferenceonly = base.Columns["Referenceonly"];
                this.columnDonated = base.Columns["Donated"];
                this.columnRemarks = base.Columns["Remarks"];
                this.columnCreatedBy = base.Columns["CreatedBy"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnModifyDate = base.Columns["ModifyDate"];
                this.columnTitlestatus = base.Columns["Titlestatus"];
                this.columnIssuedays = base.Columns["Issuedays"];
                this.columnFineamount = base.Columns["Fineamount"];
                this.columnFinepercentage = base.Columns["Finepercentage"];
                this.columnFineinterval = base.Columns["Fineinterval"];
                this.columnISBN = base.Columns["ISBN"];
                this.columnLanguage = base.Columns["Language"];
                this.columnTitletype = base.Columns["Titletype"];
                this.columnSubjecttype = base.Columns["Subjecttype"];
                this.columnTitle = base.Columns["Title"];
                this.columnAuthor = base.Columns["Author"];
                this.columnLyceumaccessno = base.Columns["Lyceumaccessno"];
                this.columnPublisher = base.Columns["Publisher"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTitledetailID = new global::System.Data.DataColumn("TitledetailID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitledetailID);
                this.columnTitleID = new global::System.Data.DataColumn("TitleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitleID);
                this.columnTitledetailnumber = new global::System.Data.DataColumn("Titledetailnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitledetailnumber);
                this.columnVolume = new global::System.Data.DataColumn("Volume", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolume);
                this.columnEdition = new global::System.Data.DataColumn("Edition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEdition);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnVendor = new global::System.Data.DataColumn("Vendor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVendor);
                this.columnRacknumber = new global::System.Data.DataColumn("Racknumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRacknumber);
                this.columnTitlestatusID = new global::System.Data.DataColumn("TitlestatusID", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitlestatusID);
                this.columnBillnumber = new global::System.Data.DataColumn("Billnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillnumber);
                this.columnBillamount = new global::System.Data.DataColumn("Billamount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillamount);
                this.columnReferenceonly = new global::System.Data.DataColumn("Referenceonly", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReferenceonly);
                this.columnDonated = new global::System.Data.DataColumn("Donated", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDonated);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.columnCreatedBy = new global::System.Data.DataColumn("CreatedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedBy);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnModifyDate = new global::System.Data.DataColumn("ModifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyDate);
                this.columnTitlestatus = new global::System.Data.DataColumn("Titlestatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitlestatus);
                this.columnIssuedays = new global::System.Data.DataColumn("Issuedays", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIssuedays);
                this.columnFineamount = new global::System.Data.DataColumn("Fineamount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFineamount);
                this.columnFinepercentage = new global::System.Data.DataColumn("Finepercentage", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinepercentage);
                this.columnFineinterval = new global::System.Data.DataColumn("Fineinterval", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFineinterval);
                this.columnISBN = new global::System.Data.DataColumn("ISBN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISBN);
                this.columnLanguage = new global::System.Data.DataColumn("Language", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguage);
                this.columnTitletype = new global::System.Data.DataColumn("Titletype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitletype);
                this.columnSubjecttype = new global::System.Data.DataColumn("Subjecttype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubjecttype);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnAuthor = new global::System.Data.DataColumn("Author", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthor);
                this.columnLyceumaccessno = new global::System.Data.DataColumn("Lyceumaccessno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLyceumaccessno);
                this.columnPublisher = new global::System.Data.DataColumn("Publisher", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPublisher);
                this.columnTitledetailID.AllowDBNull = false;
                this.columnTitledetailID.ReadOnly = true;
                this.columnTitleID.AllowDBNull = false;
                this.columnTitledetailnumber.AllowDBNull = false;
                this.columnTitledetailnumber.MaxLength = 50;
                this.columnVolume.MaxLength = 50;
                this.columnEdition.MaxLength = 50;
                this.columnVendor.MaxLength = 100;
                this.columnRacknumber.MaxLength = 50;
                this.columnBillnumber.MaxLength = 50;
                this.columnRemarks.MaxLength = 100;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTitledetailRow NewtblTitledetailRow() {
                return ((tblTitledetailRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblTitledetailRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblTitledetailRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblTitledetailRowChangedEvent != null)) {
                    this.tblTitledetailRowChangedEvent(this, new tblTitledetailRowChangeEvent(((tblTitledetailRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblTitledetailRowChangingEvent != null)) {
                    this.tblTitledetailRowChangingEvent(this, new tblTitledetailRowChangeEvent(((tblTitledetailRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblTitledetailRowDeletedEvent != null)) {
                    this.tblTitledetailRowDeletedEvent(this, new tblTitledetailRowChangeEvent(((tblTitledetailRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblTitledetailRowDeletingEvent != null)) {
                    this.tblTitledetailRowDeletingEvent(this, new tblTitledetailRowChangeEvent(((tblTitledetailRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblTitledetailRow(tblTitledetailRow row) {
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
                attribute2.FixedValue = "tblTitledetailDataTable";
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
        public partial class tblPeriodicalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPeriodicalID;
            
            private global::System.Data.DataColumn columnTitleID;
            
            private global::System.Data.DataColumn columnSubscriptionnumber;
            
            private global::System.Data.DataColumn columnSubscribewith;
            
            private global::System.Data.DataColumn columnBillnumber;
            
            private global::System.Data.DataColumn columnSubscriptioncharge;
            
            private global::System.Data.DataColumn columnFromdate;
            
            private global::System.Data.DataColumn columnTodate;
            
            private global::System.Data.DataColumn columnAmountpervolume;
            
            private global::System.Data.DataColumn columnFullsubscriptionpaid;
            
            private global::System.Data.DataColumn columnPeriodindays;
            
            private global::System.Data.DataColumn columnCreatedBy;
            
            private global::System.Data.DataColumn columnCreateDate;
            
            private global::System.Data.DataColumn columnModifyDate;
            
            private global::System.Data.DataColumn columnTitle;

            private tblPeriodicalRowChangeEventHandler tblPeriodicalRowChangingEvent;

            private tblPeriodicalRowChangeEventHandler tblPeriodicalRowChangedEvent;

            private tblPeriodicalRowChangeEventHandler tblPeriodicalRowDeletingEvent;

            private tblPeriodicalRowChangeEventHandler tblPeriodicalRowDeletedEvent;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPeriodicalDataTable() {
                this.TableName = "tblPeriodical";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblPeriodicalDataTable(global::System.Data.DataTable table) {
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
            protected tblPeriodicalDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PeriodicalIDColumn {
                get {
                    return this.columnPeriodicalID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitleIDColumn {
                get {
                    return this.columnTitleID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubscriptionnumberColumn {
                get {
                    return this.columnSubscriptionnumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubscribewithColumn {
                get {
                    return this.columnSubscribewith;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BillnumberColumn {
                get {
                    return this.columnBillnumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubscriptionchargeColumn {
                get {
                    return this.columnSubscriptioncharge;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FromdateColumn {
                get {
                    return this.columnFromdate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TodateColumn {
                get {
                    return this.columnTodate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountpervolumeColumn {
                get {
                    return this.columnAmountpervolume;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FullsubscriptionpaidColumn {
                get {
                    return this.columnFullsubscriptionpaid;
                }
            }
        }
    }
}
