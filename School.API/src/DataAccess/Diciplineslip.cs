/*
 * Holds rows of one table, tbl_diciplinslip, in memory as a DataSet subclass and exposes its 37
 * columns through typed row properties: 34 string columns and three DateTime columns. A normal
 * construction builds the table and its columns in InitClass. The XML-reading paths, and the
 * binary and include-schema deserialization paths, rebuild the table and then call InitVars, which
 * re-binds the cached table and column fields by name. The base DataTable creates its rows through
 * NewRowFromBuilder, so the casts to tbl_diciplinslipRow in the indexer, the add methods and the
 * event overrides hold. Row getters cast the stored cell and turn a DBNull into a
 * StrongTypingException, so callers test the matching IsXNull method before reading a cell that
 * may be empty.
 */
namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("Diciplineslip")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class Diciplineslip : global::System.Data.DataSet {
        /// <summary>
        /// Cached reference to the typed table. InitClass sets it directly, and InitVars re-reads
        /// it by name from base.Tables. After InitVars runs with no table of that name present, for
        /// example after Reset or a Remove, it is null and the tbl_diciplinslip property returns
        /// null.
        /// </summary>
        private tbl_diciplinslipDataTable tabletbl_diciplinslip;

        /// <summary>
        /// Backing value for the SchemaSerializationMode override. It starts as IncludeSchema, so
        /// serialization writes the schema along with the data. InitClass sets the same value
        /// again, and Clone copies whatever value this instance holds onto the copy.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Diciplineslip() {
            // InitClass runs between BeginInit and EndInit, the base set's initialization bracket,
            // so the table and its columns are added as one initialization step before the set is
            // used.
            this.BeginInit();
            this.InitClass();
            // One handler is shared by both collections. SchemaChanged ignores additions and only
            // re-binds after a removal, so the cached table field never points at a table that has
            // left Tables.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            // EndInit comes after the handlers are attached. Any collection change the base makes
            // while finishing initialization therefore already reaches SchemaChanged.
            this.EndInit();
        }

        /// <summary>
        /// Rebuilds the set from SerializationInfo. The false passed to the base constructor tells
        /// it not to build the schema itself, so this body chooses between the binary form and the
        /// XML form and restores the schema accordingly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected Diciplineslip(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary form: the base has already restored the tables. Only the table field is
            // re-bound. The false argument skips the column re-bind because the table's own
            // serialization constructor calls its InitVars.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // The early return keeps the binary path away from the XML schema handling below.
                return;
            }
            // XML form: the schema travels as a single string stored under the key XmlSchema. Both
            // branches below parse it through a StringReader.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With the schema included, it is first read into a plain DataSet. Its table can then
            // be re-created as the typed class before the data is merged.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The typed wrapper is built by the internal constructor, which adds no columns.
                // Adding it before Merge means Merge fills this typed instance instead of adding
                // an untyped table of the same name. If the schema has no such table, none is
                // added.
                if ((ds.Tables["tbl_diciplinslip"] != null)) {
                    base.Tables.Add(new tbl_diciplinslipDataTable(ds.Tables["tbl_diciplinslip"]));
                }
                // Set-level settings are copied from the parsed schema before Merge, so this set
                // takes the incoming name, prefix, namespace, locale, case rule and constraint
                // setting.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add copies the columns from ds into the empty
                // typed table. The false argument means this set's existing changes are not
                // preserved over incoming ones.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // The columns exist only after Merge, so the table and column fields are bound
                // here by name. Binding before Merge would leave every column field null.
                this.InitVars();
            }
            else {
                // Schema excluded: the schema string is read directly into this set.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded from SerializationInfo only after the schema is in place, on both
            // XML branches, so the data has columns to land in.
            this.GetSerializationData(info, context);
            // The handlers are attached last on the XML path, so the schema building above does
            // not trigger SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Returns the cached field rather than looking the table up by name, so the result
        /// reflects the last InitClass or InitVars. It is hidden from the property browser, but its
        /// contents are written when the designer serializes the set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tbl_diciplinslipDataTable tbl_diciplinslip {
            get {
                return this.tabletbl_diciplinslip;
            }
        }

        /// <summary>
        /// Overrides the base property with a plain field so the value survives Clone. It is
        /// browsable and designer-visible so it can be set at design time.
        /// </summary>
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

        /// <summary>
        /// Re-exposes base.Tables under new, only to mark it Hidden for designer serialization. It
        /// returns the same collection object as the base.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same pattern as Tables: it returns base.Relations and marks it Hidden. This set defines
        /// no relations of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        /// The base class calls this when it must rebuild the schema of a derived set. It reuses
        /// InitClass inside the same BeginInit and EndInit bracket as the public constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone copies the schema without the data. InitVars then points the copy's fields at
        /// the copy's own table and columns instead of leaving them unset. The serialization mode,
        /// kept in a field of this class, is copied across by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            Diciplineslip cln = ((Diciplineslip)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false stops the designer serializer from writing the Tables collection. The
        /// table is created in InitClass, so persisting it as well would add it twice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Returning false keeps the Relations collection out of designer serialization, matching
        /// ShouldSerializeTables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Handles reads through IXmlSerializable. When the schema is included, it resets the set,
        /// reads schema and data into a plain DataSet, then rebuilds the typed table and merges, as
        /// the serialization constructor does. Otherwise it reads straight into this set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears all tables and relations. This removes the table made by InitClass
                // and fires SchemaChanged, which nulls the table field until a fresh typed table
                // is added below.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain set takes both the inline schema and the rows from the same
                // reader.
                ds.ReadXml(reader);
                // A document without this table leaves the set empty. InitVars then sets the table
                // field to null.
                if ((ds.Tables["tbl_diciplinslip"] != null)) {
                    base.Tables.Add(new tbl_diciplinslipDataTable(ds.Tables["tbl_diciplinslip"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge adds the columns to the empty typed table and brings in the rows. InitVars
                // afterwards binds the column fields.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema, ReadXml reads into the existing typed table. InitVars
                // re-binds in case the read altered the tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Returns this set's schema as an XmlSchema object. It writes the schema to a memory
        /// stream and parses it back. Both schema provider methods use it to fill the XmlSchemaSet
        /// they receive.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter write UTF-8 into the stream.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The position is rewound to 0 because the writer leaves it at the end. Reading from
            // there would find no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // The lookup is by name, and the table under that name must be the typed class or the
            // cast throws. A missing table yields null.
            this.tabletbl_diciplinslip = ((tbl_diciplinslipDataTable)(base.Tables["tbl_diciplinslip"]));
            if ((initTable == true)) {
                // The null check lets the set exist without the table, for example after Reset
                // with no matching table read back.
                if ((this.tabletbl_diciplinslip != null)) {
                    this.tabletbl_diciplinslip.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "Diciplineslip";
            this.Prefix = "";
            // GetTypedDataSetSchema and GetTypedTableSchema read ds.Namespace from a fresh set.
            // This value therefore becomes the namespace in their wildcard and their fixed
            // attribute.
            this.Namespace = "http://tempuri.org/Diciplineslip.xsd";
            // The table defines no keys or unique constraints, so enforcement has nothing to check
            // until such constraints are added.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabletbl_diciplinslip = new tbl_diciplinslipDataTable();
            // The table joins base.Tables after the field is set, so the Add event has nothing for
            // SchemaChanged to handle, since that handler only reacts to Remove.
            base.Tables.Add(this.tabletbl_diciplinslip);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetbl_diciplinslip() {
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
            // A throwaway set is built only to produce its schema. Its constructor always runs
            // InitClass, so the schema describes the full table whatever state any live instance
            // is in.
            Diciplineslip ds = new Diciplineslip();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The wildcard accepts elements only from the set's namespace, which matches the
            // schema added to xs just above.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// Signature shared by the four typed row events on the table. Handlers receive the row
        /// already cast to tbl_diciplinslipRow.
        /// </summary>
        public delegate void tbl_diciplinslipRowChangeEventHandler(object sender, tbl_diciplinslipRowChangeEvent e);

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tbl_diciplinslipDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field caches the DataColumn that InitClass added or that InitVars found
            /// by name. The row properties reach their cells through these fields, so a field left
            /// null makes the matching property throw.
            /// </summary>
            private global::System.Data.DataColumn columnMessageBroadCastID;
            
            private global::System.Data.DataColumn columnMessagename;
            
            private global::System.Data.DataColumn columnMessage;
            
            private global::System.Data.DataColumn columnDisplayname;
            
            private global::System.Data.DataColumn columnIsActive;
            
            private global::System.Data.DataColumn columnSequenceNo;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnTagfield;
            
            private global::System.Data.DataColumn columnTagfield1;
            
            private global::System.Data.DataColumn columnFromUser;
            
            private global::System.Data.DataColumn columnForAll;
            
            private global::System.Data.DataColumn columnMessageBroadCastUserID;
            
            private global::System.Data.DataColumn columnToID;
            
            /// <summary>
            /// Startdatetime, Enddatetime and CreateDate are the only DateTime columns. Every other
            /// column holds a string, including IsActive, ForAll and the sequence numbers.
            /// </summary>
            private global::System.Data.DataColumn columnStartdatetime;
            
            private global::System.Data.DataColumn columnEnddatetime;
            
            private global::System.Data.DataColumn columnMBUIsActive;
            
            private global::System.Data.DataColumn columnMBUSequenceNo;
            
            private global::System.Data.DataColumn columnMBURemark;
            
            private global::System.Data.DataColumn columnMBUTagfield;
            
            private global::System.Data.DataColumn columnMBUTagfield1;
            
            private global::System.Data.DataColumn columnMBUDisplayname;
            
            private global::System.Data.DataColumn columnUsername;
            
            private global::System.Data.DataColumn columnRolename;
            
            private global::System.Data.DataColumn columnTagfield2;
            
            private global::System.Data.DataColumn columnTagfield3;
            
            private global::System.Data.DataColumn columnTagfield4;
            
            private global::System.Data.DataColumn columnTagfield5;
            
            private global::System.Data.DataColumn columnMBUTagfield2;
            
            private global::System.Data.DataColumn columnMBUTagfield3;
            
            private global::System.Data.DataColumn columnMBUTagfield4;
            
            private global::System.Data.DataColumn columnMBUTagfield5;
            
            private global::System.Data.DataColumn columnStudentName;
            
            private global::System.Data.DataColumn columnGrade;
            
            private global::System.Data.DataColumn columnBoardname;
            
            private global::System.Data.DataColumn columnclassname;
            
            private global::System.Data.DataColumn columnDivisionname;
            
            /// <summary>
            /// CreateDate is the last column, at index 36 of the 37-element ItemArray.
            /// </summary>
            private global::System.Data.DataColumn columnCreateDate;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbl_diciplinslipDataTable() {
                this.TableName = "tbl_diciplinslip";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbl_diciplinslipDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Only settings that differ from the parent set are copied. Matching values stay
                // unset here and are inherited from whichever set this table joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, so two culture objects for the same
                // culture count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, since they are not
                // inherited from the set.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tbl_diciplinslipDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Returns the cached column. The result is null if InitVars ran on a table with no
            /// column of this name. The same holds for every column property below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MessageBroadCastIDColumn {
                get {
                    return this.columnMessageBroadCastID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MessagenameColumn {
                get {
                    return this.columnMessagename;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MessageColumn {
                get {
                    return this.columnMessage;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplaynameColumn {
                get {
                    return this.columnDisplayname;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsActiveColumn {
                get {
                    return this.columnIsActive;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SequenceNoColumn {
                get {
                    return this.columnSequenceNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagfieldColumn {
                get {
                    return this.columnTagfield;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tagfield1Column {
                get {
                    return this.columnTagfield1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FromUserColumn {
                get {
                    return this.columnFromUser;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ForAllColumn {
                get {
                    return this.columnForAll;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MessageBroadCastUserIDColumn {
                get {
                    return this.columnMessageBroadCastUserID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ToIDColumn {
                get {
                    return this.columnToID;
                }
            }

            /// <summary>
            /// One of the three DateTime columns. Its row property casts to DateTime rather than
            /// string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartdatetimeColumn {
                get {
                    return this.columnStartdatetime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnddatetimeColumn {
                get {
                    return this.columnEnddatetime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MBUIsActiveColumn {
                get {
                    return this.columnMBUIsActive;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MBUSequenceNoColumn {
                get {
                    return this.columnMBUSequenceNo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MBURemarkColumn {
                get {
                    return this.columnMBURemark;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MBUTagfieldColumn {
                get {
                    return this.columnMBUTagfield;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MBUTagfield1Column {
                get {
                    return this.columnMBUTagfield1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MBUDisplaynameColumn {
                get {
                    return this.columnMBUDisplayname;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UsernameColumn {
                get {
                    return this.columnUsername;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RolenameColumn {
                get {
                    return this.columnRolename;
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
            public global::System.Data.DataColumn Tagfield4Column {
                get {
                    return this.columnTagfield4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Tagfield5Column {
                get {
                    return this.columnTagfield5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MBUTagfield2Column {
                get {
                    return this.columnMBUTagfield2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MBUTagfield3Column {
                get {
                    return this.columnMBUTagfield3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MBUTagfield4Column {
                get {
                    return this.columnMBUTagfield4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MBUTagfield5Column {
                get {
                    return this.columnMBUTagfield5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StudentNameColumn {
                get {
                    return this.columnStudentName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GradeColumn {
                get {
                    return this.columnGrade;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BoardnameColumn {
                get {
                    return this.columnBoardname;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn classnameColumn {
                get {
                    return this.columnclassname;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DivisionnameColumn {
                get {
                    return this.columnDivisionname;
                }
            }

            /// <summary>
            /// The last column. Together with Startdatetime and Enddatetime it is one of the three
            /// DateTime columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
                }
            }

            /// <summary>
            /// Counts Rows, which still includes rows marked Deleted until AcceptChanges runs.
            /// Indexes from 0 to Count - 1 are valid for the indexer below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at the given position. Positions outside 0 to Count - 1 throw from
            /// Rows, and Deleted rows are returned like any other row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbl_diciplinslipRow this[int index] {
                get {
                    return ((tbl_diciplinslipRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Raised by OnRowChanging after the base RowChanging event, with the row already cast.
            /// </summary>
            public event tbl_diciplinslipRowChangeEventHandler tbl_diciplinslipRowChanging;

            /// <summary>
            /// Raised by OnRowChanged after the base RowChanged event, for example with action Add
            /// when a row joins the table or Change after a cell is set.
            /// </summary>
            public event tbl_diciplinslipRowChangeEventHandler tbl_diciplinslipRowChanged;

            /// <summary>
            /// Raised by OnRowDeleting after the base RowDeleting event, before a row is marked
            /// Deleted.
            /// </summary>
            public event tbl_diciplinslipRowChangeEventHandler tbl_diciplinslipRowDeleting;

            /// <summary>
            /// Raised by OnRowDeleted after the base RowDeleted event, once a row is marked
            /// Deleted.
            /// </summary>
            public event tbl_diciplinslipRowChangeEventHandler tbl_diciplinslipRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addtbl_diciplinslipRow(tbl_diciplinslipRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbl_diciplinslipRow Addtbl_diciplinslipRow(string MessageBroadCastID, string Messagename, string Message, string Displayname, string IsActive, string SequenceNo, string Remark, string Tagfield, string Tagfield1, string FromUser, string ForAll, string MessageBroadCastUserID, string ToID, System.DateTime Startdatetime, System.DateTime Enddatetime, string MBUIsActive, string MBUSequenceNo, string MBURemark, string MBUTagfield, string MBUTagfield1, string MBUDisplayname, string Username, string Rolename, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string MBUTagfield2, string MBUTagfield3, string MBUTagfield4, string MBUTagfield5, string StudentName, string Grade, string Boardname, string classname, string Divisionname, System.DateTime CreateDate) {
                tbl_diciplinslipRow rowtbl_diciplinslipRow = ((tbl_diciplinslipRow)(this.NewRow()));
                // The array order must match the column order in InitClass: 37 values, with the
                // DateTime values at indexes 13, 14 and 36 (zero-based). Reordering columns
                // without reordering this array shifts every later value.
                object[] columnValuesArray = new object[] {
                        MessageBroadCastID,
                        Messagename,
                        Message,
                        Displayname,
                        IsActive,
                        SequenceNo,
                        Remark,
                        Tagfield,
                        Tagfield1,
                        FromUser,
                        ForAll,
                        MessageBroadCastUserID,
                        ToID,
                        Startdatetime,
                        Enddatetime,
                        MBUIsActive,
                        MBUSequenceNo,
                        MBURemark,
                        MBUTagfield,
                        MBUTagfield1,
                        MBUDisplayname,
                        Username,
                        Rolename,
                        Tagfield2,
                        Tagfield3,
                        Tagfield4,
                        Tagfield5,
                        MBUTagfield2,
                        MBUTagfield3,
                        MBUTagfield4,
                        MBUTagfield5,
                        StudentName,
                        Grade,
                        Boardname,
                        classname,
                        Divisionname,
                        CreateDate};
                // Setting ItemArray writes every cell in column order. A value that does not
                // convert to its column's type throws before the row is added.
                rowtbl_diciplinslipRow.ItemArray = columnValuesArray;
                // The row stays detached until this Add. The Add fires RowChanging and RowChanged
                // with action Add, which reach the typed events.
                this.Rows.Add(rowtbl_diciplinslipRow);
                return rowtbl_diciplinslipRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tbl_diciplinslipDataTable cln = ((tbl_diciplinslipDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tbl_diciplinslipDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMessageBroadCastID = base.Columns["MessageBroadCastID"];
                this.columnMessagename = base.Columns["Messagename"];
                this.columnMessage = base.Columns["Message"];
                this.columnDisplayname = base.Columns["Displayname"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnSequenceNo = base.Columns["SequenceNo"];
                this.columnRemark = base.Columns["Remark"];
                this.columnTagfield = base.Columns["Tagfield"];
                this.columnTagfield1 = base.Columns["Tagfield1"];
                this.columnFromUser = base.Columns["FromUser"];
                this.columnForAll = base.Columns["ForAll"];
                this.columnMessageBroadCastUserID = base.Columns["MessageBroadCastUserID"];
                this.columnToID = base.Columns["ToID"];
                this.columnStartdatetime = base.Columns["Startdatetime"];
                this.columnEnddatetime = base.Columns["Enddatetime"];
                this.columnMBUIsActive = base.Columns["MBUIsActive"];
                this.columnMBUSequenceNo = base.Columns["MBUSequenceNo"];
                this.columnMBURemark = base.Columns["MBURemark"];
                this.columnMBUTagfield = base.Columns["MBUTagfield"];
                this.columnMBUTagfield1 = base.Columns["MBUTagfield1"];
                this.columnMBUDisplayname = base.Columns["MBUDisplayname"];
                this.columnUsername = base.Columns["Username"];
                this.columnRolename = base.Columns["Rolename"];
                this.columnTagfield2 = base.Columns["Tagfield2"];
                this.columnTagfield3 = base.Columns["Tagfield3"];
                this.columnTagfield4 = base.Columns["Tagfield4"];
                this.columnTagfield5 = base.Columns["Tagfield5"];
                this.columnMBUTagfield2 = base.Columns["MBUTagfield2"];
                this.columnMBUTagfield3 = base.Columns["MBUTagfield3"];
                this.columnMBUTagfield4 = base.Columns["MBUTagfield4"];
                this.columnMBUTagfield5 = base.Columns["MBUTagfield5"];
                this.columnStudentName = base.Columns["StudentName"];
                this.columnGrade = base.Columns["Grade"];
                this.columnBoardname = base.Columns["Boardname"];
                this.columnclassname = base.Columns["classname"];
                this.columnDivisionname = base.Columns["Divisionname"];
                this.columnCreateDate = base.Columns["CreateDate"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnMessageBroadCastID = new global::System.Data.DataColumn("MessageBroadCastID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageBroadCastID);
                this.columnMessagename = new global::System.Data.DataColumn("Messagename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessagename);
                this.columnMessage = new global::System.Data.DataColumn("Message", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessage);
                this.columnDisplayname = new global::System.Data.DataColumn("Displayname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayname);
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive);
                this.columnSequenceNo = new global::System.Data.DataColumn("SequenceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSequenceNo);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnTagfield = new global::System.Data.DataColumn("Tagfield", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagfield);
                this.columnTagfield1 = new global::System.Data.DataColumn("Tagfield1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagfield1);
                this.columnFromUser = new global::System.Data.DataColumn("FromUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromUser);
                this.columnForAll = new global::System.Data.DataColumn("ForAll", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForAll);
                this.columnMessageBroadCastUserID = new global::System.Data.DataColumn("MessageBroadCastUserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageBroadCastUserID);
                this.columnToID = new global::System.Data.DataColumn("ToID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToID);
                // The first DateTime column, index 13. It is followed by Enddatetime at index 14.
                this.columnStartdatetime = new global::System.Data.DataColumn("Startdatetime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartdatetime);
                this.columnEnddatetime = new global::System.Data.DataColumn("Enddatetime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnddatetime);
                this.columnMBUIsActive = new global::System.Data.DataColumn("MBUIsActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMBUIsActive);
                this.columnMBUSequenceNo = new global::System.Data.DataColumn("MBUSequenceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMBUSequenceNo);
                this.columnMBURemark = new global::System.Data.DataColumn("MBURemark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMBURemark);
                this.columnMBUTagfield = new global::System.Data.DataColumn("MBUTagfield", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMBUTagfield);
                this.columnMBUTagfield1 = new global::System.Data.DataColumn("MBUTagfield1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMBUTagfield1);
                this.columnMBUDisplayname = new global::System.Data.DataColumn("MBUDisplayname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMBUDisplayname);
                this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsername);
                this.columnRolename = new global::System.Data.DataColumn("Rolename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRolename);
                this.columnTagfield2 = new global::System.Data.DataColumn("Tagfield2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagfield2);
                this.columnTagfield3 = new global::System.Data.DataColumn("Tagfield3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagfield3);
                this.columnTagfield4 = new global::System.Data.DataColumn("Tagfield4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagfield4);
                this.columnTagfield5 = new global::System.Data.DataColumn("Tagfield5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagfield5);
                this.columnMBUTagfield2 = new global::System.Data.DataColumn("MBUTagfield2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMBUTagfield2);
                this.columnMBUTagfield3 = new global::System.Data.DataColumn("MBUTagfield3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMBUTagfield3);
                this.columnMBUTagfield4 = new global::System.Data.DataColumn("MBUTagfield4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMBUTagfield4);
                this.columnMBUTagfield5 = new global::System.Data.DataColumn("MBUTagfield5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMBUTagfield5);
                this.columnStudentName = new global::System.Data.DataColumn("StudentName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudentName);
                this.columnGrade = new global::System.Data.DataColumn("Grade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrade);
                this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardname);
                this.columnclassname = new global::System.Data.DataColumn("classname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclassname);
                this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisionname);
                // The last column added, index 36, and the third DateTime column.
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbl_diciplinslipRow Newtbl_diciplinslipRow() {
                return ((tbl_diciplinslipRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tbl_diciplinslipRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tbl_diciplinslipRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tbl_diciplinslipRowChanged != null)) {
                    this.tbl_diciplinslipRowChanged(this, new tbl_diciplinslipRowChangeEvent(((tbl_diciplinslipRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tbl_diciplinslipRowChanging != null)) {
                    this.tbl_diciplinslipRowChanging(this, new tbl_diciplinslipRowChangeEvent(((tbl_diciplinslipRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tbl_diciplinslipRowDeleted != null)) {
                    this.tbl_diciplinslipRowDeleted(this, new tbl_diciplinslipRowChangeEvent(((tbl_diciplinslipRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tbl_diciplinslipRowDeleting != null)) {
                    this.tbl_diciplinslipRowDeleting(this, new tbl_diciplinslipRowChangeEvent(((tbl_diciplinslipRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removetbl_diciplinslipRow(tbl_diciplinslipRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Diciplineslip ds = new Diciplineslip();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue makes this wildcard for XML Schema
                // elements optional and unbounded.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates wildcard content only where a matching schema is known,
                // and skips it otherwise.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The DiffGram wildcard must occur at least once. With no MaxOccurs set, the
                // default of one applies.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed value comes from a fresh set, so it is the namespace that InitClass
                // sets.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The fixed tableTypeName attribute names the typed table class in the schema.
                attribute2.FixedValue = "tbl_diciplinslipDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tbl_diciplinslipRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table that owns the row, cached at construction. Each property can then reach
            /// its column field without casting Table again.
            /// </summary>
            private tbl_diciplinslipDataTable tabletbl_diciplinslip;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbl_diciplinslipRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletbl_diciplinslip = ((tbl_diciplinslipDataTable)(this.Table));
            }

            /// <summary>
            /// Index 0. Reading a DBNull cell makes the string cast throw InvalidCastException,
            /// which is rethrown as StrongTypingException with the original inside. Call
            /// IsMessageBroadCastIDNull first. The setter writes through the row indexer, which
            /// raises the table's column and row change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MessageBroadCastID {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.MessageBroadCastIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MessageBroadCastID\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.MessageBroadCastIDColumn] = value;
                }
            }

            /// <summary>
            /// Index 1. Same read rule as MessageBroadCastID: a DBNull cell throws
            /// StrongTypingException instead of returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Messagename {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.MessagenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Messagename\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.MessagenameColumn] = value;
                }
            }

            /// <summary>
            /// Index 2. The getter throws on DBNull; an empty string is a real value and reads back
            /// normally.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Message {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.MessageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Message\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.MessageColumn] = value;
                }
            }

            /// <summary>
            /// Index 3. Reads and writes the Displayname cell through the cached column field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Displayname {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.DisplaynameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Displayname\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.DisplaynameColumn] = value;
                }
            }

            /// <summary>
            /// Index 4. The column is a string, so it holds text rather than a bool, and callers
            /// compare the text themselves.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsActive {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.IsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.IsActiveColumn] = value;
                }
            }

            /// <summary>
            /// Index 5. Stored as text, so sorting by this column is textual: "10" sorts before
            /// "9".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SequenceNo {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.SequenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SequenceNo\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.SequenceNoColumn] = value;
                }
            }

            /// <summary>
            /// Index 6. Throws StrongTypingException on DBNull, like the other getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.RemarkColumn] = value;
                }
            }

            /// <summary>
            /// Index 7. The first of six Tagfield columns, indexes 7, 8 and 23 to 26.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tagfield {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.TagfieldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tagfield\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.TagfieldColumn] = value;
                }
            }

            /// <summary>
            /// Index 8. Sits between Tagfield and FromUser in the ItemArray order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tagfield1 {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.Tagfield1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tagfield1\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.Tagfield1Column] = value;
                }
            }

            /// <summary>
            /// Index 9. String cell, read with the same DBNull rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FromUser {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.FromUserColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FromUser\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.FromUserColumn] = value;
                }
            }

            /// <summary>
            /// Index 10. A string column, so any flag value is text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ForAll {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.ForAllColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ForAll\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.ForAllColumn] = value;
                }
            }

            /// <summary>
            /// Index 11. Stored as a string, not a number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MessageBroadCastUserID {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.MessageBroadCastUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MessageBroadCastUserID\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.MessageBroadCastUserIDColumn] = value;
                }
            }

            /// <summary>
            /// Index 12. The last string column before the two DateTime columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ToID {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.ToIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ToID\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.ToIDColumn] = value;
                }
            }

            /// <summary>
            /// Index 13. Unboxing a DBNull cell to DateTime throws InvalidCastException, which is
            /// rethrown as StrongTypingException. A DateTime property cannot return null, so
            /// IsStartdatetimeNull is the only way to detect an empty cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Startdatetime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbl_diciplinslip.StartdatetimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Startdatetime\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.StartdatetimeColumn] = value;
                }
            }

            /// <summary>
            /// Index 14. Same unboxing rule as Startdatetime. Assigning a DateTime stores it boxed,
            /// and only SetEnddatetimeNull empties the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Enddatetime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbl_diciplinslip.EnddatetimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Enddatetime\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.EnddatetimeColumn] = value;
                }
            }

            /// <summary>
            /// Index 15. The first of the MBU-prefixed columns, which run through index 30, with
            /// Username and the Tagfield2 to Tagfield5 columns placed among them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MBUIsActive {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.MBUIsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MBUIsActive\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.MBUIsActiveColumn] = value;
                }
            }

            /// <summary>
            /// Index 16. Text, like SequenceNo, so it compares as text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MBUSequenceNo {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.MBUSequenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MBUSequenceNo\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.MBUSequenceNoColumn] = value;
                }
            }

            /// <summary>
            /// Index 17. String cell with the usual DBNull rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MBURemark {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.MBURemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MBURemark\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.MBURemarkColumn] = value;
                }
            }

            /// <summary>
            /// Index 18. Followed by MBUTagfield1 at 19. The remaining MBUTagfield columns sit at
            /// 27 to 30.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MBUTagfield {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.MBUTagfieldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MBUTagfield\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.MBUTagfieldColumn] = value;
                }
            }

            /// <summary>
            /// Index 19. Reads the cell through the cached column field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MBUTagfield1 {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.MBUTagfield1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MBUTagfield1\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.MBUTagfield1Column] = value;
                }
            }

            /// <summary>
            /// Index 20. The last MBU column before Username and Rolename.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MBUDisplayname {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.MBUDisplaynameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MBUDisplayname\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.MBUDisplaynameColumn] = value;
                }
            }

            /// <summary>
            /// Index 21. String cell. Throws StrongTypingException when the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Username\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.UsernameColumn] = value;
                }
            }

            /// <summary>
            /// Index 22. Followed by the Tagfield2 to Tagfield5 block.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Rolename {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.RolenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rolename\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.RolenameColumn] = value;
                }
            }

            /// <summary>
            /// Index 23. The first of four consecutive Tagfield columns, 23 to 26.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tagfield2 {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.Tagfield2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tagfield2\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.Tagfield2Column] = value;
                }
            }

            /// <summary>
            /// Index 24. Same pattern as Tagfield2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tagfield3 {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.Tagfield3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tagfield3\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.Tagfield3Column] = value;
                }
            }

            /// <summary>
            /// Index 25. Same pattern as Tagfield2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tagfield4 {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.Tagfield4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tagfield4\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.Tagfield4Column] = value;
                }
            }

            /// <summary>
            /// Index 26. The last of the non-MBU Tagfield columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tagfield5 {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.Tagfield5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tagfield5\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.Tagfield5Column] = value;
                }
            }

            /// <summary>
            /// Index 27. The first of MBUTagfield2 to MBUTagfield5, indexes 27 to 30.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MBUTagfield2 {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.MBUTagfield2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MBUTagfield2\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.MBUTagfield2Column] = value;
                }
            }

            /// <summary>
            /// Index 28. Same pattern as MBUTagfield2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MBUTagfield3 {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.MBUTagfield3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MBUTagfield3\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.MBUTagfield3Column] = value;
                }
            }

            /// <summary>
            /// Index 29. Same pattern as MBUTagfield2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MBUTagfield4 {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.MBUTagfield4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MBUTagfield4\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.MBUTagfield4Column] = value;
                }
            }

            /// <summary>
            /// Index 30. The last MBU column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MBUTagfield5 {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.MBUTagfield5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MBUTagfield5\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.MBUTagfield5Column] = value;
                }
            }

            /// <summary>
            /// Index 31. It begins the block of StudentName, Grade, Boardname, classname and
            /// Divisionname, indexes 31 to 35.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudentName {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.StudentNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentName\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.StudentNameColumn] = value;
                }
            }

            /// <summary>
            /// Index 32. Stored as a string, so any numeric grade is compared as text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grade {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.GradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grade\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.GradeColumn] = value;
                }
            }

            /// <summary>
            /// Index 33. String cell with the usual DBNull rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.BoardnameColumn] = value;
                }
            }

            /// <summary>
            /// Index 34. The lower-case name is used as is, both for the column and for the
            /// property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string classname {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.classnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'classname\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.classnameColumn] = value;
                }
            }

            /// <summary>
            /// Index 35. The last string column. CreateDate follows at 36.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tabletbl_diciplinslip.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.DivisionnameColumn] = value;
                }
            }

            /// <summary>
            /// Index 36, the final column. DateTime unboxing of DBNull throws
            /// StrongTypingException, so check IsCreateDateNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbl_diciplinslip.CreateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'tbl_diciplinslip\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_diciplinslip.CreateDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Each IsXNull method is the check to make before the matching getter. It returns true
            /// only for DBNull, so an empty string reports false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMessageBroadCastIDNull() {
                return this.IsNull(this.tabletbl_diciplinslip.MessageBroadCastIDColumn);
            }
            
            /// <summary>
            /// Each SetXNull method stores Convert.DBNull, the value that makes the matching getter
            /// throw. The write goes through the row indexer and raises change events like any
            /// setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMessageBroadCastIDNull() {
                this[this.tabletbl_diciplinslip.MessageBroadCastIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMessagenameNull() {
                return this.IsNull(this.tabletbl_diciplinslip.MessagenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMessagenameNull() {
                this[this.tabletbl_diciplinslip.MessagenameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMessageNull() {
                return this.IsNull(this.tabletbl_diciplinslip.MessageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMessageNull() {
                this[this.tabletbl_diciplinslip.MessageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisplaynameNull() {
                return this.IsNull(this.tabletbl_diciplinslip.DisplaynameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisplaynameNull() {
                this[this.tabletbl_diciplinslip.DisplaynameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports DBNull only. A stored empty or whitespace string in IsActive counts as a
            /// value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsActiveNull() {
                return this.IsNull(this.tabletbl_diciplinslip.IsActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsActiveNull() {
                this[this.tabletbl_diciplinslip.IsActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSequenceNoNull() {
                return this.IsNull(this.tabletbl_diciplinslip.SequenceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSequenceNoNull() {
                this[this.tabletbl_diciplinslip.SequenceNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tabletbl_diciplinslip.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tabletbl_diciplinslip.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagfieldNull() {
                return this.IsNull(this.tabletbl_diciplinslip.TagfieldColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagfieldNull() {
                this[this.tabletbl_diciplinslip.TagfieldColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagfield1Null() {
                return this.IsNull(this.tabletbl_diciplinslip.Tagfield1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagfield1Null() {
                this[this.tabletbl_diciplinslip.Tagfield1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromUserNull() {
                return this.IsNull(this.tabletbl_diciplinslip.FromUserColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromUserNull() {
                this[this.tabletbl_diciplinslip.FromUserColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsForAllNull() {
                return this.IsNull(this.tabletbl_diciplinslip.ForAllColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetForAllNull() {
                this[this.tabletbl_diciplinslip.ForAllColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMessageBroadCastUserIDNull() {
                return this.IsNull(this.tabletbl_diciplinslip.MessageBroadCastUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMessageBroadCastUserIDNull() {
                this[this.tabletbl_diciplinslip.MessageBroadCastUserIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check before reading ToID. The getter throws on DBNull rather than returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToIDNull() {
                return this.IsNull(this.tabletbl_diciplinslip.ToIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToIDNull() {
                this[this.tabletbl_diciplinslip.ToIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The only way to learn that Startdatetime is empty. The DateTime getter cannot signal
            /// it with a null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartdatetimeNull() {
                return this.IsNull(this.tabletbl_diciplinslip.StartdatetimeColumn);
            }
            
            /// <summary>
            /// Addtbl_diciplinslipRow always writes a DateTime here. Call this afterwards to leave
            /// the start empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartdatetimeNull() {
                this[this.tabletbl_diciplinslip.StartdatetimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check before reading Enddatetime, for the same reason as Startdatetime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnddatetimeNull() {
                return this.IsNull(this.tabletbl_diciplinslip.EnddatetimeColumn);
            }
            
            /// <summary>
            /// Empties Enddatetime after a row was added with a placeholder date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnddatetimeNull() {
                this[this.tabletbl_diciplinslip.EnddatetimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMBUIsActiveNull() {
                return this.IsNull(this.tabletbl_diciplinslip.MBUIsActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMBUIsActiveNull() {
                this[this.tabletbl_diciplinslip.MBUIsActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMBUSequenceNoNull() {
                return this.IsNull(this.tabletbl_diciplinslip.MBUSequenceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMBUSequenceNoNull() {
                this[this.tabletbl_diciplinslip.MBUSequenceNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMBURemarkNull() {
                return this.IsNull(this.tabletbl_diciplinslip.MBURemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMBURemarkNull() {
                this[this.tabletbl_diciplinslip.MBURemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMBUTagfieldNull() {
                return this.IsNull(this.tabletbl_diciplinslip.MBUTagfieldColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMBUTagfieldNull() {
                this[this.tabletbl_diciplinslip.MBUTagfieldColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMBUTagfield1Null() {
                return this.IsNull(this.tabletbl_diciplinslip.MBUTagfield1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMBUTagfield1Null() {
                this[this.tabletbl_diciplinslip.MBUTagfield1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMBUDisplaynameNull() {
                return this.IsNull(this.tabletbl_diciplinslip.MBUDisplaynameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMBUDisplaynameNull() {
                this[this.tabletbl_diciplinslip.MBUDisplaynameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsernameNull() {
                return this.IsNull(this.tabletbl_diciplinslip.UsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsernameNull() {
                this[this.tabletbl_diciplinslip.UsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRolenameNull() {
                return this.IsNull(this.tabletbl_diciplinslip.RolenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRolenameNull() {
                this[this.tabletbl_diciplinslip.RolenameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagfield2Null() {
                return this.IsNull(this.tabletbl_diciplinslip.Tagfield2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagfield2Null() {
                this[this.tabletbl_diciplinslip.Tagfield2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagfield3Null() {
                return this.IsNull(this.tabletbl_diciplinslip.Tagfield3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagfield3Null() {
                this[this.tabletbl_diciplinslip.Tagfield3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagfield4Null() {
                return this.IsNull(this.tabletbl_diciplinslip.Tagfield4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagfield4Null() {
                this[this.tabletbl_diciplinslip.Tagfield4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagfield5Null() {
                return this.IsNull(this.tabletbl_diciplinslip.Tagfield5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagfield5Null() {
                this[this.tabletbl_diciplinslip.Tagfield5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMBUTagfield2Null() {
                return this.IsNull(this.tabletbl_diciplinslip.MBUTagfield2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMBUTagfield2Null() {
                this[this.tabletbl_diciplinslip.MBUTagfield2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMBUTagfield3Null() {
                return this.IsNull(this.tabletbl_diciplinslip.MBUTagfield3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMBUTagfield3Null() {
                this[this.tabletbl_diciplinslip.MBUTagfield3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMBUTagfield4Null() {
                return this.IsNull(this.tabletbl_diciplinslip.MBUTagfield4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMBUTagfield4Null() {
                this[this.tabletbl_diciplinslip.MBUTagfield4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMBUTagfield5Null() {
                return this.IsNull(this.tabletbl_diciplinslip.MBUTagfield5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMBUTagfield5Null() {
                this[this.tabletbl_diciplinslip.MBUTagfield5Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when StudentName is DBNull. New rows start that way until a value is
            /// written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentNameNull() {
                return this.IsNull(this.tabletbl_diciplinslip.StudentNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentNameNull() {
                this[this.tabletbl_diciplinslip.StudentNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGradeNull() {
                return this.IsNull(this.tabletbl_diciplinslip.GradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGradeNull() {
                this[this.tabletbl_diciplinslip.GradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tabletbl_diciplinslip.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                this[this.tabletbl_diciplinslip.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsclassnameNull() {
                return this.IsNull(this.tabletbl_diciplinslip.classnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetclassnameNull() {
                this[this.tabletbl_diciplinslip.classnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionnameNull() {
                return this.IsNull(this.tabletbl_diciplinslip.DivisionnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionnameNull() {
                this[this.tabletbl_diciplinslip.DivisionnameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check before reading CreateDate. Rows from Newtbl_diciplinslipRow start with it
            /// empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                return this.IsNull(this.tabletbl_diciplinslip.CreateDateColumn);
            }
            
            /// <summary>
            /// Empties CreateDate, which Addtbl_diciplinslipRow can only fill with a DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                this[this.tabletbl_diciplinslip.CreateDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tbl_diciplinslipRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row that raised the event, already cast by the table's override before the event
            /// is created.
            /// </summary>
            private tbl_diciplinslipRow eventRow;

            /// <summary>
            /// What happened to the row, taken unchanged from the base event arguments, such as
            /// Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbl_diciplinslipRowChangeEvent(tbl_diciplinslipRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The affected row. In RowDeleted handlers its current values are no longer readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbl_diciplinslipRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The action that the base DataRowChangeEventArgs reported, passed through without
            /// translation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
