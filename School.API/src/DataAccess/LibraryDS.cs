/*
 * Gives a typed in-memory cache of library records on top of System.Data: a reservation table that
 * defines its own columns and constraints, plus author and title-detail row classes that read and
 * write cells through typed properties. The table builds its columns in InitClass, re-binds its
 * column fields by name in InitVars after Clone, and creates its rows through NewRowFromBuilder.
 * Row change and delete notifications reach the base DataTable events first, then the table's own
 * handler fields. Each row keeps its owning table, cast in its constructor, and uses that table's
 * column objects as keys into its cells.
 */
namespace School.API.DataAccess {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class LibraryDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblTitlereservationDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Returns a copy of the table's structure, not its rows. base.Clone builds the new
            /// instance through CreateInstance below, which is why the cast to the typed class
            /// succeeds. InitVars then points the copy's column fields at columns in the copy's own
            /// Columns collection, so typed access on the clone reads the clone's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblTitlereservationDataTable cln = ((tblTitlereservationDataTable)(base.Clone()));
                // Must run after base.Clone has copied the columns, because it finds them by name
                // in the copy's collection; calling it before the columns exist would store null
                // in every field.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base DataTable calls this when it needs a fresh empty table of the same kind, as
            /// in Clone and Copy. Returning the typed class is what lets those results be cast back
            /// to tblTitlereservationDataTable; returning a plain DataTable would make the cast in
            /// Clone throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblTitlereservationDataTable();
            }
            
            /// <summary>
            /// Looks each column up by name and stores it in its field. The string indexer of
            /// DataColumnCollection returns null for a name that is not present, so these names
            /// must match the ones given in InitClass, or the matching field silently ends up null
            /// and code that uses it gets null instead of a column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTitlereservationID = base.Columns["TitlereservationID"];
                this.columnReservationnumber = base.Columns["Reservationnumber"];
                this.columnTitleID = base.Columns["TitleID"];
                this.columnMemberID = base.Columns["MemberID"];
                this.columnFromdate = base.Columns["Fromdate"];
                this.columnTodate = base.Columns["Todate"];
                this.columnIsreserve = base.Columns["Isreserve"];
                this.columnReserveremark = base.Columns["Reserveremark"];
                this.columnReleasedate = base.Columns["Releasedate"];
                this.columnReleaseremark = base.Columns["Releaseremark"];
                this.columnCreatedBy = base.Columns["CreatedBy"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnModifyDate = base.Columns["ModifyDate"];
                this.columnTitle = base.Columns["Title"];
                this.columnUsername = base.Columns["Username"];
            }
            
            /// <summary>
            /// Builds the table's fifteen columns and then their constraints. The order of the
            /// Columns.Add calls fixes each column's ordinal, so TitlereservationID is at position
            /// 0 and Username at position 14; inserting or reordering a call shifts every later
            /// ordinal. Each column is created with no expression and MappingType.Element, so when
            /// the data is written as XML each value appears as a child element of its row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTitlereservationID = new global::System.Data.DataColumn("TitlereservationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitlereservationID);
                this.columnReservationnumber = new global::System.Data.DataColumn("Reservationnumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReservationnumber);
                this.columnTitleID = new global::System.Data.DataColumn("TitleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitleID);
                this.columnMemberID = new global::System.Data.DataColumn("MemberID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemberID);
                this.columnFromdate = new global::System.Data.DataColumn("Fromdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromdate);
                this.columnTodate = new global::System.Data.DataColumn("Todate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTodate);
                this.columnIsreserve = new global::System.Data.DataColumn("Isreserve", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsreserve);
                this.columnReserveremark = new global::System.Data.DataColumn("Reserveremark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReserveremark);
                this.columnReleasedate = new global::System.Data.DataColumn("Releasedate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReleasedate);
                this.columnReleaseremark = new global::System.Data.DataColumn("Releaseremark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReleaseremark);
                this.columnCreatedBy = new global::System.Data.DataColumn("CreatedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedBy);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnModifyDate = new global::System.Data.DataColumn("ModifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyDate);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                // ReadOnly lets the ID be given a value while a row is being built, but assigning
                // it throws ReadOnlyException once the row belongs to the table. No AllowDBNull
                // rule is set on this column, so it keeps the default and may hold DBNull.
                this.columnTitlereservationID.ReadOnly = true;
                // Ten columns are made non-nullable here and below: Reservationnumber, TitleID,
                // MemberID, Fromdate, Todate, Isreserve, Reserveremark, CreatedBy, CreateDate and
                // ModifyDate. A row holding DBNull in any of them throws NoNullAllowedException
                // when it is added or its edit ends; Releasedate, Releaseremark, Title and
                // Username are left nullable.
                this.columnReservationnumber.AllowDBNull = false;
                // MaxLength counts characters; assigning a 51-character Reservationnumber throws
                // an ArgumentException, while 50 characters are accepted.
                this.columnReservationnumber.MaxLength = 50;
                this.columnTitleID.AllowDBNull = false;
                this.columnMemberID.AllowDBNull = false;
                this.columnFromdate.AllowDBNull = false;
                this.columnTodate.AllowDBNull = false;
                this.columnIsreserve.AllowDBNull = false;
                this.columnReserveremark.AllowDBNull = false;
                // Both remark columns share the 100-character limit, but only Reserveremark is
                // also required; Releaseremark may stay DBNull.
                this.columnReserveremark.MaxLength = 100;
                this.columnReleaseremark.MaxLength = 100;
                this.columnCreatedBy.AllowDBNull = false;
                this.columnCreateDate.AllowDBNull = false;
                this.columnModifyDate.AllowDBNull = false;
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast succeeds. The returned row is
            /// detached: it is not in Rows until added, and the non-null rules set in InitClass are
            /// checked at that point, not while its cells are being filled.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblTitlereservationRow NewtblTitlereservationRow() {
                return ((tblTitlereservationRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this whenever it creates a row, whether through NewRow, loading or
            /// importing, so this is the point that decides the row class. The builder carries this
            /// table, which the row constructor reads back through the Table property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblTitlereservationRow(builder);
            }
            
            /// <summary>
            /// The base table uses the returned type when it allocates arrays of rows, so arrays it
            /// builds, such as the result of Select, have tblTitlereservationRow as their element
            /// type and their items can be cast to it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblTitlereservationRow);
            }

            /// <summary>
            /// Raises the base RowChanged event first, then, only when sq is not null, calls sq
            /// with this table and a tblTitlereservationRowChangeEvent holding the same row and
            /// action; base subscribers therefore see each change before sq does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.sq != null)) {
                    // The cast of e.Row holds because rows of this table are built by
                    // NewRowFromBuilder above.
                    this.sq(this, new tblTitlereservationRowChangeEvent(((tblTitlereservationRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same order as OnRowChanged, but for a change that has not been applied yet: if a
            /// base RowChanging subscriber throws, the exception leaves this method before sp is
            /// called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.sp != null)) {
                    this.sp(this, new tblTitlereservationRowChangeEvent(((tblTitlereservationRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Runs after the row has been deleted, so a handler that reads current values from the
            /// row gets an exception; the cast to the typed row itself still works because it is
            /// the same object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ss != null)) {
                    this.ss(this, new tblTitlereservationRowChangeEvent(((tblTitlereservationRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Runs before the deletion takes effect, so handlers reached here, the base event and
            /// then sr, can still read the row's current values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.sr != null)) {
                    this.sr(this, new tblTitlereservationRowChangeEvent(((tblTitlereservationRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection at once instead of marking it
            /// deleted as DataRow.Delete does, so no Deleted row remains for GetChanges or a later
            /// data adapter update.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblTitlereservationRow(tblTitlereservationRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Describes the table as an XML schema complex type and, as a side effect, adds the
            /// whole LibraryDS schema to xs. The content is a sequence of any elements from the XML
            /// Schema namespace, zero or more times, followed by diffgram-namespace content, both
            /// processed laxly, plus two fixed attributes that name the dataset namespace and this
            /// table class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new LibraryDS is constructed on every call; this method uses it only to supply
                // its serializable schema and its Namespace value.
                LibraryDS ds = new LibraryDS();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle expresses maxOccurs="unbounded"; with
                // MinOccurs 0 the first any element may be absent or repeat without limit.
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates a matching element only when a schema for it is known,
                // and otherwise accepts it unchecked.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 with MaxOccurs left at its default of 1 means exactly one element
                // from the diffgram namespace.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // A fixed value means an instance document may carry only the dataset's own
                // namespace in this attribute.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // This is a literal string, so renaming the class does not update it; the two must
                // be kept equal by hand.
                attribute2.FixedValue = "tblTitlereservationDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblAuthorRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table, cast once in the constructor so each property can reach the column
            /// objects without casting again.
            /// </summary>
            private tblAuthorDataTable tabletblAuthor;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblAuthorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // DataRow's constructor takes the table from the builder, so Table is already set
                // here; the cast throws InvalidCastException if that table is not a
                // tblAuthorDataTable.
                this.tabletblAuthor = ((tblAuthorDataTable)(this.Table));
            }
            
            /// <summary>
            /// Getters in this class unbox or cast the cell with no try block, so a DBNull cell
            /// surfaces as a bare InvalidCastException. Setters go through the DataRow indexer,
            /// which converts the value to the column type, applies the column's null and read-only
            /// rules, and raises the table's change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AuthorID {
                get {
                    return ((int)(this[this.tabletblAuthor.AuthorIDColumn]));
                }
                set {
                    this[this.tabletblAuthor.AuthorIDColumn] = value;
                }
            }
            
            /// <summary>
            /// DBNull cannot be cast to string, so a missing author name fails here the same way a
            /// missing number would.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Author {
                get {
                    return ((string)(this[this.tabletblAuthor.AuthorColumn]));
                }
                set {
                    this[this.tabletblAuthor.AuthorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Gender {
                get {
                    return ((string)(this[this.tabletblAuthor.GenderColumn]));
                }
                set {
                    this[this.tabletblAuthor.GenderColumn] = value;
                }
            }
            
            /// <summary>
            /// The read is an unboxing cast, so it succeeds only when the cell holds a boxed int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreatedBy {
                get {
                    return ((int)(this[this.tabletblAuthor.CreatedByColumn]));
                }
                set {
                    this[this.tabletblAuthor.CreatedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    return ((global::System.DateTime)(this[this.tabletblAuthor.CreateDateColumn]));
                }
                set {
                    this[this.tabletblAuthor.CreateDateColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblTitledetailRow : global::System.Data.DataRow {
            /// <summary>
            /// Holds the title-detail table; every property and null helper below reaches its
            /// column objects through this field, so they all depend on the constructor having set
            /// it.
            /// </summary>
            private tblTitledetailDataTable tabletblTitledetail;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTitledetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Same rule as in tblAuthorRow: the cast throws InvalidCastException if the
                // builder's table is not a tblTitledetailDataTable.
                this.tabletblTitledetail = ((tblTitledetailDataTable)(this.Table));
            }
            
            /// <summary>
            /// TitledetailID, TitleID and Titledetailnumber cast without a guard, so DBNull in them
            /// throws a bare InvalidCastException; each property from Volume onward wraps its cast
            /// instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TitledetailID {
                get {
                    return ((int)(this[this.tabletblTitledetail.TitledetailIDColumn]));
                }
                set {
                    this[this.tabletblTitledetail.TitledetailIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TitleID {
                get {
                    return ((int)(this[this.tabletblTitledetail.TitleIDColumn]));
                }
                set {
                    this[this.tabletblTitledetail.TitleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Titledetailnumber {
                get {
                    return ((string)(this[this.tabletblTitledetail.TitledetailnumberColumn]));
                }
                set {
                    this[this.tabletblTitledetail.TitledetailnumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Reading a DBNull cell makes the string cast throw InvalidCastException, which is
            /// rethrown as StrongTypingException naming the column and table, with the first
            /// exception kept as the inner one. Call IsVolumeNull first when the value may be
            /// missing; the setter has no such guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Volume {
                get {
                    try {
                        return ((string)(this[this.tabletblTitledetail.VolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Volume\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.VolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Edition {
                get {
                    try {
                        return ((string)(this[this.tabletblTitledetail.EditionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Edition\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.EditionColumn] = value;
                }
            }
            
            /// <summary>
            /// Price and Billamount are read as decimal, so an amount such as 12.50 keeps its exact
            /// digits instead of passing through binary floating point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTitledetail.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Vendor {
                get {
                    try {
                        return ((string)(this[this.tabletblTitledetail.VendorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vendor\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.VendorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Racknumber {
                get {
                    try {
                        return ((string)(this[this.tabletblTitledetail.RacknumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Racknumber\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.RacknumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Read as byte, so values run from 0 to 255, and the unboxing cast succeeds only when
            /// the cell holds a boxed byte.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte TitlestatusID {
                get {
                    try {
                        return ((byte)(this[this.tabletblTitledetail.TitlestatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TitlestatusID\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.TitlestatusIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Billnumber {
                get {
                    try {
                        return ((string)(this[this.tabletblTitledetail.BillnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Billnumber\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.BillnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Billamount {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTitledetail.BillamountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Billamount\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.BillamountColumn] = value;
                }
            }
            
            /// <summary>
            /// Referenceonly and Donated are flags whose wrapped getters throw when the cell is
            /// DBNull rather than returning false, so an unset flag must be tested with
            /// IsReferenceonlyNull or IsDonatedNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Referenceonly {
                get {
                    try {
                        return ((bool)(this[this.tabletblTitledetail.ReferenceonlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Referenceonly\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.ReferenceonlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Donated {
                get {
                    try {
                        return ((bool)(this[this.tabletblTitledetail.DonatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Donated\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.DonatedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tabletblTitledetail.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remarks\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.RemarksColumn] = value;
                }
            }
            
            /// <summary>
            /// CreatedBy, CreateDate and ModifyDate are guarded here as nullable cells, unlike the
            /// same-named columns the reservation table marks non-nullable, so values copied from
            /// this row into that table must not be DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreatedBy {
                get {
                    try {
                        return ((int)(this[this.tabletblTitledetail.CreatedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedBy\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.CreatedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTitledetail.CreateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.CreateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTitledetail.ModifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifyDate\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.ModifyDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Titlestatus is a separate string cell from TitlestatusID; reading or setting one
            /// does not touch the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Titlestatus {
                get {
                    try {
                        return ((string)(this[this.tabletblTitledetail.TitlestatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Titlestatus\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.TitlestatusColumn] = value;
                }
            }
            
            /// <summary>
            /// Issuedays and Fineinterval are read as int and Fineamount and Finepercentage as
            /// decimal, each with the same DBNull wrapping; nothing in this class derives one of
            /// these values from another.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Issuedays {
                get {
                    try {
                        return ((int)(this[this.tabletblTitledetail.IssuedaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Issuedays\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.IssuedaysColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Fineamount {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTitledetail.FineamountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fineamount\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.FineamountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Finepercentage {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTitledetail.FinepercentageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Finepercentage\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.FinepercentageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Fineinterval {
                get {
                    try {
                        return ((int)(this[this.tabletblTitledetail.FineintervalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fineinterval\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.FineintervalColumn] = value;
                }
            }
            
            /// <summary>
            /// ISBN is kept as a string, so a value such as 0-306-40615-2 keeps its leading zero
            /// and hyphens exactly as stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ISBN {
                get {
                    try {
                        return ((string)(this[this.tabletblTitledetail.ISBNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ISBN\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.ISBNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Language {
                get {
                    try {
                        return ((string)(this[this.tabletblTitledetail.LanguageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Language\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.LanguageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Titletype {
                get {
                    try {
                        return ((string)(this[this.tabletblTitledetail.TitletypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Titletype\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.TitletypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subjecttype {
                get {
                    try {
                        return ((string)(this[this.tabletblTitledetail.SubjecttypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subjecttype\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.SubjecttypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Title and Author here are plain string cells on the title-detail row, independent of
            /// any author row, and their getters follow the same DBNull wrapping.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    try {
                        return ((string)(this[this.tabletblTitledetail.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Title\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Author {
                get {
                    try {
                        return ((string)(this[this.tabletblTitledetail.AuthorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Author\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.AuthorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lyceumaccessno {
                get {
                    try {
                        return ((string)(this[this.tabletblTitledetail.LyceumaccessnoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lyceumaccessno\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.LyceumaccessnoColumn] = value;
                }
            }
            
            /// <summary>
            /// The last of the wrapped getters; a property added after it needs the same try and
            /// catch shape if callers rely on StrongTypingException to detect missing values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Publisher {
                get {
                    try {
                        return ((string)(this[this.tabletblTitledetail.PublisherColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Publisher\' in table \'tblTitledetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitledetail.PublisherColumn] = value;
                }
            }
            
            /// <summary>
            /// IsNull on the column object returns true when the cell holds DBNull, letting callers
            /// check before the Volume getter would throw. Each Is...Null and Set...Null pair below
            /// follows this shape for its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVolumeNull() {
                return this.IsNull(this.tabletblTitledetail.VolumeColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the same object as DBNull.Value. Storing it goes through the
            /// indexer, so if the column does not allow nulls the assignment throws
            /// NoNullAllowedException; otherwise the row raises the usual change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVolumeNull() {
                this[this.tabletblTitledetail.VolumeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEditionNull() {
                return this.IsNull(this.tabletblTitledetail.EditionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEditionNull() {
                this[this.tabletblTitledetail.EditionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Separates a missing price from a price of 0, which the decimal getter alone cannot
            /// express.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tabletblTitledetail.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tabletblTitledetail.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVendorNull() {
                return this.IsNull(this.tabletblTitledetail.VendorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVendorNull() {
                this[this.tabletblTitledetail.VendorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRacknumberNull() {
                return this.IsNull(this.tabletblTitledetail.RacknumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRacknumberNull() {
                this[this.tabletblTitledetail.RacknumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Independent of IsTitlestatusNull further down; the two cells can disagree, with one
            /// DBNull and the other set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitlestatusIDNull() {
                return this.IsNull(this.tabletblTitledetail.TitlestatusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitlestatusIDNull() {
                this[this.tabletblTitledetail.TitlestatusIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillnumberNull() {
                return this.IsNull(this.tabletblTitledetail.BillnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillnumberNull() {
                this[this.tabletblTitledetail.BillnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillamountNull() {
                return this.IsNull(this.tabletblTitledetail.BillamountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillamountNull() {
                this[this.tabletblTitledetail.BillamountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For the flag columns this check is the only way to tell an unset value from false
            /// without catching an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReferenceonlyNull() {
                return this.IsNull(this.tabletblTitledetail.ReferenceonlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReferenceonlyNull() {
                this[this.tabletblTitledetail.ReferenceonlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDonatedNull() {
                return this.IsNull(this.tabletblTitledetail.DonatedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDonatedNull() {
                this[this.tabletblTitledetail.DonatedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tabletblTitledetail.RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tabletblTitledetail.RemarksColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// These three pairs let callers test or store DBNull for the creator and both
            /// timestamps on this row, which the reservation table's columns of the same names
            /// would reject.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedByNull() {
                return this.IsNull(this.tabletblTitledetail.CreatedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedByNull() {
                this[this.tabletblTitledetail.CreatedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                return this.IsNull(this.tabletblTitledetail.CreateDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                this[this.tabletblTitledetail.CreateDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifyDateNull() {
                return this.IsNull(this.tabletblTitledetail.ModifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifyDateNull() {
                this[this.tabletblTitledetail.ModifyDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitlestatusNull() {
                return this.IsNull(this.tabletblTitledetail.TitlestatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitlestatusNull() {
                this[this.tabletblTitledetail.TitlestatusColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Separates no value from zero days; reading Issuedays on a DBNull cell throws instead
            /// of returning 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIssuedaysNull() {
                return this.IsNull(this.tabletblTitledetail.IssuedaysColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIssuedaysNull() {
                this[this.tabletblTitledetail.IssuedaysColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFineamountNull() {
                return this.IsNull(this.tabletblTitledetail.FineamountColumn);
            }
            
            /// <summary>
            /// After this call, reading Fineamount throws StrongTypingException until a decimal is
            /// assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFineamountNull() {
                this[this.tabletblTitledetail.FineamountColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
