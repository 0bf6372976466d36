#pragma warning disable 1591

namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PDCData : global::System.Data.DataSet {

		/// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PDCNoteListtblRow : global::System.Data.DataRow {

            /// <summary>
            /// The debugger attribute makes the debugger step over this accessor under Just My
            /// Code, so stepping into a property read lands in the caller's code and not in this
            /// wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Studentname {
                // The getter reads through the DataColumn object rather than a name string, so no
                // name lookup happens per access and renaming the column in the table keeps this
                // accessor working.
                get {
                    // A DataRow cell never holds a null reference for an empty value. It holds
                    // DBNull, and that object cannot be cast to string, which is why the try block
                    // is needed.
                    try {
                        // The indexer returns object in the default row version, which is the
                        // proposed value while the row is being edited and the current value
                        // otherwise. The cast then unwraps it to string.
                        return ((string)(this[this.tablePDCNoteListtbl.StudentnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is passed as the inner exception, so
                        // the real cause stays visible. Calling IsStudentnameNull first avoids
                        // this path for an empty cell.
                        throw new global::System.Data.StrongTypingException("The value for column \'Studentname\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                // Assigning through the indexer validates the value against the column and raises
                // the table's column-changing and column-changed events before the value is
                // stored.
                set {
                    // An empty string stored here is a real value, not a null. IsStudentnameNull
                    // returns false for it, and the getter returns the empty string without
                    // throwing.
                    this[this.tablePDCNoteListtbl.StudentnameColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern as Studentname, bound to StudenttypeColumn of PDCNoteListtbl. Only the
            /// column object and the message text differ.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Studenttype {
                // A DBNull cell makes the string cast inside the try throw, so the exception path
                // below is the normal result for an empty cell, not a rare one.
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.StudenttypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names the column and table as they are known to the DataSet,
                        // which helps trace which of the many similar accessors failed.
                        throw new global::System.Data.StrongTypingException("The value for column \'Studenttype\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    // The row indexer throws if this row has been deleted or if the column is
                    // read-only. The setter adds no checks of its own.
                    this[this.tablePDCNoteListtbl.StudenttypeColumn] = value;
                }
            }
            
            /// <summary>
            /// The C# property name differs from the column it binds to. The column is called
            /// App/EnrNo, and a slash is not legal in an identifier, so the name was rewritten with
            /// underscores.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _App_EnrNo {
                get {
                    // Reads go through _App_EnrNoColumn, the column object, so the slash in the
                    // real column name never has to appear in a lookup string here.
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl._App_EnrNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The exception text uses the real column name, App/EnrNo, and not the
                        // property name. A search of logs should use that spelling.
                        throw new global::System.Data.StrongTypingException("The value for column \'App/EnrNo\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    // Writes land in the same App/EnrNo cell that Is_App_EnrNoNull and
                    // Set_App_EnrNoNull inspect and clear further down in this class.
                    this[this.tablePDCNoteListtbl._App_EnrNoColumn] = value;
                }
            }
            
            /// <summary>
            /// Username follows the same pattern against UsernameColumn of PDCNoteListtbl.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    // For a deleted row, reading the default version fails inside the indexer
                    // before the cast, and that failure is not an InvalidCastException, so it
                    // passes through this catch unchanged.
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Only cast failures are rewrapped. Any other exception from the indexer
                        // reaches the caller as it was thrown.
                        throw new global::System.Data.StrongTypingException("The value for column \'Username\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    // When the row is inside BeginEdit, this assignment only changes the proposed
                    // version. The current version changes at EndEdit, or is discarded by
                    // CancelEdit.
                    this[this.tablePDCNoteListtbl.UsernameColumn] = value;
                }
            }
            
            /// <summary>
            /// The property name keeps the lowercase spelling of its column, modifiedby, so the
            /// accessor, the column object and the null helpers all use that exact casing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string modifiedby {
                get {
                    // The cast to string fails for DBNull, which makes IsmodifiedbyNull the check
                    // to call before reading a row whose modifier was never recorded.
                    try {
                        return ((string)(this[this.tablePDCNoteListtbl.modifiedbyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Failing reads are rethrown with the table and column named, so callers
                        // can catch StrongTypingException and handle every typed column read the
                        // same way.
                        throw new global::System.Data.StrongTypingException("The value for column \'modifiedby\' in table \'PDCNoteListtbl\' is DBNull.", e);
                    }
                }
                set {
                    // The setter accepts any string. Storing a real null for this cell is done
                    // through SetmodifiedbyNull, which writes DBNull explicitly.
                    this[this.tablePDCNoteListtbl.modifiedbyColumn] = value;
                }
            }

			/// <summary>
			/// Each Is/Set pair from here down works on one column of PDCNoteListtbl. The Is method
			/// reports whether the cell holds DBNull, and the Set method stores DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCReceiptnumberNull() {
                // DataRow.IsNull returns true only when the cell currently holds DBNull. An empty
                // string or a zero value both give false.
                return this.IsNull(this.tablePDCNoteListtbl.PDCReceiptnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCReceiptnumberNull() {
                // Convert.DBNull is the same object as DBNull.Value. After this call
                // IsPDCReceiptnumberNull returns true until a real value is assigned. If the
                // column does not allow nulls, DataRow can reject the write with
                // NoNullAllowedException.
                this[this.tablePDCNoteListtbl.PDCReceiptnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCReceiptdateNull() {
                // Checking here before any typed read matters most for columns holding value
                // types, since a DateTime cannot represent a missing value and the read would
                // throw instead.
                return this.IsNull(this.tablePDCNoteListtbl.PDCReceiptdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCReceiptdateNull() {
                // Writing DBNull goes through the same indexer as a normal set, so it raises the
                // same column-change events and respects an open edit on the row.
                this[this.tablePDCNoteListtbl.PDCReceiptdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCRemarkNull() {
                // Returns true when PDCRemark holds DBNull. A remark set to an empty string counts
                // as present.
                return this.IsNull(this.tablePDCNoteListtbl.PDCRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCRemarkNull() {
                // Clears the remark by storing DBNull, not an empty string. Code that later checks
                // IsPDCRemarkNull sees the difference.
                this[this.tablePDCNoteListtbl.PDCRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCCancelledentryNull() {
                // Tests the PDCCancelledentry cell for DBNull in the row's default version.
                return this.IsNull(this.tablePDCNoteListtbl.PDCCancelledentryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCCancelledentryNull() {
                // Stores DBNull in PDCCancelledentry. Whether DBNull means not cancelled is not
                // decided here. The method only records that no value is present.
                this[this.tablePDCNoteListtbl.PDCCancelledentryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCReferenceNoNull() {
                // True when PDCReferenceNo holds DBNull. Use this before any typed read of the
                // reference number to avoid a StrongTypingException.
                return this.IsNull(this.tablePDCNoteListtbl.PDCReferenceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCReferenceNoNull() {
                // Marks the reference number as missing by writing DBNull through the row indexer.
                this[this.tablePDCNoteListtbl.PDCReferenceNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentIDNull() {
                // Reports whether StudentID is DBNull. A row without a student identifier still
                // exists in the table, so callers that join on this value need this check.
                return this.IsNull(this.tablePDCNoteListtbl.StudentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentIDNull() {
                // Stores DBNull in StudentID. If this column is part of a unique or primary key
                // constraint on the table, the write can be refused by that constraint.
                this[this.tablePDCNoteListtbl.StudentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                // The null checks for the name columns below each test one column independently. A
                // row can have Firstname present and Lastname DBNull, or the reverse.
                return this.IsNull(this.tablePDCNoteListtbl.FirstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                // Clears Firstname to DBNull. Later reads must go through IsFirstnameNull first.
                this[this.tablePDCNoteListtbl.FirstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                // True when Lastname holds DBNull in the default row version.
                return this.IsNull(this.tablePDCNoteListtbl.LastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                // Writes DBNull into Lastname through the indexer, raising the usual column-change
                // events.
                this[this.tablePDCNoteListtbl.LastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                // Tests Fathername for DBNull. The short name and the full name are separate
                // columns, checked by separate helpers.
                return this.IsNull(this.tablePDCNoteListtbl.FathernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                // Stores DBNull in Fathername and leaves Fathersfullname untouched.
                this[this.tablePDCNoteListtbl.FathernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMothernameNull() {
                // Tests Mothername for DBNull.
                return this.IsNull(this.tablePDCNoteListtbl.MothernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMothernameNull() {
                // Stores DBNull in Mothername and leaves Mothersfullname untouched.
                this[this.tablePDCNoteListtbl.MothernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathersfullnameNull() {
                // True when Fathersfullname is DBNull. This is independent of Fathername.
                return this.IsNull(this.tablePDCNoteListtbl.FathersfullnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathersfullnameNull() {
                // Clears only the full-name column for the father.
                this[this.tablePDCNoteListtbl.FathersfullnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMothersfullnameNull() {
                // True when Mothersfullname is DBNull.
                return this.IsNull(this.tablePDCNoteListtbl.MothersfullnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMothersfullnameNull() {
                // Clears only the full-name column for the mother.
                this[this.tablePDCNoteListtbl.MothersfullnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                // Reports whether EnrollmentNo is DBNull. ApplicationNo, OldEnrollmentNo and
                // App/EnrNo each have their own check.
                return this.IsNull(this.tablePDCNoteListtbl.EnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                // Stores DBNull in EnrollmentNo without changing OldEnrollmentNo or App/EnrNo.
                this[this.tablePDCNoteListtbl.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOldEnrollmentNoNull() {
                // True when OldEnrollmentNo holds DBNull.
                return this.IsNull(this.tablePDCNoteListtbl.OldEnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOldEnrollmentNoNull() {
                // Writes DBNull into OldEnrollmentNo.
                this[this.tablePDCNoteListtbl.OldEnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationNoNull() {
                // True when ApplicationNo holds DBNull.
                return this.IsNull(this.tablePDCNoteListtbl.ApplicationNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationNoNull() {
                // Writes DBNull into ApplicationNo.
                this[this.tablePDCNoteListtbl.ApplicationNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                // Tests Boardname for DBNull. Boardname, Classname and Divisionname are checked
                // separately even though they are often read together.
                return this.IsNull(this.tablePDCNoteListtbl.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                // Stores DBNull in Boardname.
                this[this.tablePDCNoteListtbl.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                // True when Classname holds DBNull.
                return this.IsNull(this.tablePDCNoteListtbl.ClassnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                // Stores DBNull in Classname.
                this[this.tablePDCNoteListtbl.ClassnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionnameNull() {
                // True when Divisionname holds DBNull.
                return this.IsNull(this.tablePDCNoteListtbl.DivisionnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionnameNull() {
                // Stores DBNull in Divisionname.
                this[this.tablePDCNoteListtbl.DivisionnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionstatusNull() {
                // True when Admissionstatus holds DBNull. Any string, including an empty one,
                // counts as present.
                return this.IsNull(this.tablePDCNoteListtbl.AdmissionstatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionstatusNull() {
                // Stores DBNull in Admissionstatus.
                this[this.tablePDCNoteListtbl.AdmissionstatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentnameNull() {
                // Pairs with the Studentname getter above. When this returns true, that getter
                // would throw StrongTypingException, so test this first.
                return this.IsNull(this.tablePDCNoteListtbl.StudentnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentnameNull() {
                // After this call the Studentname getter throws until a string is assigned again.
                this[this.tablePDCNoteListtbl.StudentnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudenttypeNull() {
                // Pairs with the Studenttype getter. True means that getter would throw.
                return this.IsNull(this.tablePDCNoteListtbl.StudenttypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudenttypeNull() {
                // Makes the Studenttype getter throw until a new value is set.
                this[this.tablePDCNoteListtbl.StudenttypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_App_EnrNoNull() {
                // The helper name keeps the underscores of the property, but it tests the
                // App/EnrNo column through _App_EnrNoColumn.
                return this.IsNull(this.tablePDCNoteListtbl._App_EnrNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_App_EnrNoNull() {
                // Clears the App/EnrNo cell. The _App_EnrNo getter then throws with a message
                // naming App/EnrNo.
                this[this.tablePDCNoteListtbl._App_EnrNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsernameNull() {
                // Pairs with the Username getter above and reports whether that read would fail.
                return this.IsNull(this.tablePDCNoteListtbl.UsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsernameNull() {
                // Stores DBNull in Username.
                this[this.tablePDCNoteListtbl.UsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmodifiedbyNull() {
                // Pairs with the modifiedby getter and keeps its lowercase spelling in the method
                // name.
                return this.IsNull(this.tablePDCNoteListtbl.modifiedbyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmodifiedbyNull() {
                // Stores DBNull in modifiedby. The modifiedby getter then throws until a value is
                // assigned.
                this[this.tablePDCNoteListtbl.modifiedbyColumn] = global::System.Convert.DBNull;
            }
        }

		/// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PDCListtblRow : global::System.Data.DataRow {
			
            /// <summary>
            /// Holds the owning table already cast to its typed class, so every accessor below
            /// reaches typed column properties without casting Table again.
            /// </summary>
            private PDCListtblDataTable tablePDCListtbl;

            /// <summary>
            /// The internal constructor keeps row creation inside this assembly. Rows are made from
            /// the DataRowBuilder that a DataTable supplies when it builds a new row, not by
            /// calling new from outside.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PDCListtblRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast runs once per row. It fails with InvalidCastException if the builder
                // belongs to a table that is not a PDCListtblDataTable, so a row of this type only
                // ever lives in that table.
                this.tablePDCListtbl = ((PDCListtblDataTable)(this.Table));
            }
            
            /// <summary>
            /// The PDCListtblRow getters follow the same pattern as the ones above: cast the cell,
            /// and turn a failure caused by DBNull into StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCReceiptnumber {
                get {
                    try {
                        // PDCReceiptnumber and PDCReceiptID are separate string columns. Reading
                        // one says nothing about whether the other is set.
                        return ((string)(this[this.tablePDCListtbl.PDCReceiptnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // This row type has no null-test helpers in view, so a caller that cannot
                        // rule out DBNull has to catch StrongTypingException or call IsNull on the
                        // column.
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReceiptnumber\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.PDCReceiptnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCReceiptID {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.PDCReceiptIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReceiptID\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.PDCReceiptIDColumn] = value;
                }
            }
            
            /// <summary>
            /// A value-type property: DateTime cannot be null, so a missing receipt date can only
            /// come out as an exception from the getter below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PDCReceiptdate {
                get {
                    try {
                        // Unboxing to DateTime succeeds only if the stored object is a boxed
                        // DateTime. DBNull fails the unbox with InvalidCastException, which is
                        // caught below.
                        return ((global::System.DateTime)(this[this.tablePDCListtbl.PDCReceiptdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReceiptdate\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    // The DateTime is boxed when stored in the cell. The DataRow does not change
                    // its Kind, so local and UTC values are kept as given.
                    this[this.tablePDCListtbl.PDCReceiptdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCRemark {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.PDCRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCRemark\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.PDCRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCCancelledentry {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.PDCCancelledentryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCCancelledentry\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.PDCCancelledentryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCReferenceNo {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.PDCReferenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReferenceNo\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.PDCReferenceNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudentID {
                get {
                    try {
                        // StudentID is a string column here. Comparing it with identifiers from
                        // other tables is a string comparison, and no number parsing happens.
                        return ((string)(this[this.tablePDCListtbl.StudentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentID\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.StudentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        // The name columns of this table repeat the student and parent fields of
                        // PDCNoteListtbl, but they are cells of a different table reached through
                        // tablePDCListtbl.
                        return ((string)(this[this.tablePDCListtbl.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mothername {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.MothernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mothername\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.MothernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathersfullname {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.FathersfullnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathersfullname\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.FathersfullnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mothersfullname {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.MothersfullnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mothersfullname\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.MothersfullnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        // EnrollmentNo, OldEnrollmentNo, ApplicationNo and App/EnrNo are four
                        // distinct columns. This getter reads only EnrollmentNo.
                        return ((string)(this[this.tablePDCListtbl.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OldEnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.OldEnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OldEnrollmentNo\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.OldEnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApplicationNo {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.ApplicationNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationNo\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.ApplicationNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.DivisionnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Admissionstatus {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.AdmissionstatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Admissionstatus\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.AdmissionstatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Studentname {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.StudentnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Studentname\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.StudentnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Studenttype {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.StudenttypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Studenttype\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.StudenttypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCReceiptdetailID {
                get {
                    try {
                        // PDCReceiptdetailID is a separate string column from PDCReceiptID, so one
                        // receipt ID can appear on several rows with different detail IDs.
                        return ((string)(this[this.tablePDCListtbl.PDCReceiptdetailIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReceiptdetailID\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.PDCReceiptdetailIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCInstrumentnumber {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.PDCInstrumentnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCInstrumentnumber\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.PDCInstrumentnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PDCInstrumentdate {
                get {
                    try {
                        // Second DateTime column. The same unboxing rule applies: DBNull gives
                        // StrongTypingException and never a default date such as
                        // DateTime.MinValue.
                        return ((global::System.DateTime)(this[this.tablePDCListtbl.PDCInstrumentdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCInstrumentdate\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.PDCInstrumentdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCBankname {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.PDCBanknameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCBankname\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.PDCBanknameColumn] = value;
                }
            }
            
            /// <summary>
            /// The decimal amount properties return exact decimal values. For example, a stored
            /// 1500.50m reads back as 1500.50m with its two decimal places.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PDCamount {
                get {
                    try {
                        // Unboxing requires the stored object to be a decimal. A DBNull cell fails
                        // here and is rethrown as StrongTypingException, and no zero is
                        // substituted.
                        return ((decimal)(this[this.tablePDCListtbl.PDCamountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCamount\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    // The decimal is boxed into the cell as is. The setter does no rounding or
                    // range check of its own.
                    this[this.tablePDCListtbl.PDCamountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PDCActamount {
                get {
                    try {
                        // PDCActamount is read independently of PDCamount. Nothing in this
                        // accessor relates the two values.
                        return ((decimal)(this[this.tablePDCListtbl.PDCActamountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCActamount\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.PDCActamountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCStatusID {
                get {
                    try {
                        // PDCStatusID and PDCStatus are two separate string columns. This getter
                        // returns only the ID column's text.
                        return ((string)(this[this.tablePDCListtbl.PDCStatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCStatusID\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.PDCStatusIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PDCAmtutilise {
                get {
                    try {
                        // PDCAmtutilise also unboxes to decimal. A missing value throws rather
                        // than reading as 0m, so sums over rows must guard each read.
                        return ((decimal)(this[this.tablePDCListtbl.PDCAmtutiliseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCAmtutilise\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.PDCAmtutiliseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCfor {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.PDCforColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCfor\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.PDCforColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCNoteRemark {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.PDCNoteRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCNoteRemark\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.PDCNoteRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCStatus {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.PDCStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCStatus\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.PDCStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _App_EnrNo {
                get {
                    try {
                        // As in PDCNoteListtblRow, the property _App_EnrNo binds to the column
                        // named App/EnrNo, and the error text below uses that real name.
                        return ((string)(this[this.tablePDCListtbl._App_EnrNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'App/EnrNo\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl._App_EnrNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Username\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.UsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string modifiedby {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.modifiedbyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'modifiedby\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.modifiedbyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FeereceiptID {
                get {
                    try {
                        // FeereceiptID and Receiptnumber are the last two columns mapped by this
                        // row. Both are strings read through the same cast-and-rewrap pattern.
                        return ((string)(this[this.tablePDCListtbl.FeereceiptIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FeereceiptID\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.FeereceiptIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Receiptnumber {
                get {
                    try {
                        // Receiptnumber is distinct from PDCReceiptnumber. Each reads its own
                        // column of PDCListtbl.
                        return ((string)(this[this.tablePDCListtbl.ReceiptnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Receiptnumber\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    // Assignment goes through the DataRow indexer like every setter in this class,
                    // so the same events, edit-version rules and deleted-row checks apply.
                    this[this.tablePDCListtbl.ReceiptnumberColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
