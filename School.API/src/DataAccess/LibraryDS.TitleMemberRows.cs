/*
 * Gives typed, per-column access to rows of four tables in the LibraryDS data set:
 * tblLibraryreceipt (null checks only here), tblTitle, tblMember and tblMemberblock. Each full row
 * class casts its owning table once in its constructor and keeps it in a field. Every property
 * then reads or writes the underlying DataRow through that table's DataColumn objects rather than
 * by column name. Getters cast the stored object to string or DateTime and rethrow a failed cast,
 * such as one on DBNull, as a StrongTypingException naming the column and table. Callers test the
 * matching IsXNull method before reading a column that may be null, and store a database null
 * through SetXNull.
 */
using System;
using System.Data;

namespace School.API.DataAccess {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class LibraryDS : DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblLibraryreceiptRow : DataRow {

            /// <summary>
            /// Stores a database null in this receipt's Classname column. Afterwards IsNull on that
            /// column reports true. If the column is declared with AllowDBNull set to false, the
            /// table rejects the assignment with NoNullAllowedException instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                // System.Convert.DBNull is the same object as DBNull.Value. The later IsNull
                // checks and any database update therefore see a true null, not an empty string.
                this[this.tabletblLibraryreceipt.ClassnameColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true only when Divisionname holds DBNull, for example after
            /// SetDivisionnameNull or after a load that brought a database null. An empty string
            /// counts as a value and returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionnameNull() {
                return this.IsNull(this.tabletblLibraryreceipt.DivisionnameColumn);
            }
            
            /// <summary>
            /// Writing through the indexer marks an Unchanged row as Modified, so the null is
            /// picked up later as a change, like any other value written to the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionnameNull() {
                this[this.tabletblLibraryreceipt.DivisionnameColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the receipt's own Titlenumber column. tblTitleRow below has its own
            /// IsTitlenumberNull for the column of the same name in tblTitle, and the two are
            /// independent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitlenumberNull() {
                return this.IsNull(this.tabletblLibraryreceipt.TitlenumberColumn);
            }
            
            /// <summary>
            /// Clears only the receipt's Titlenumber. Nothing in this method touches tblTitle, so a
            /// title row with the same number keeps its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitlenumberNull() {
                this[this.tabletblLibraryreceipt.TitlenumberColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// A stored zero or empty price is a value, so this returns false for it. Only DBNull
            /// makes it return true, which lets callers tell "no price recorded" apart from a price
            /// of nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tabletblLibraryreceipt.PriceColumn);
            }
            
            /// <summary>
            /// Once this runs, a typed read of the price fails until a new value is written.
            /// Callers that read the price afterwards must test IsPriceNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tabletblLibraryreceipt.PriceColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before reading the issue date. A typed read of a null column fails, as the
            /// getters in the classes below show with StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleissuedateNull() {
                return this.IsNull(this.tabletblLibraryreceipt.TitleissuedateColumn);
            }
            
            /// <summary>
            /// Leaves the row's other date columns, such as Schedulereturndate, unchanged. Each
            /// column is nulled on its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleissuedateNull() {
                this[this.tabletblLibraryreceipt.TitleissuedateColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when no scheduled return date is stored. An issue date may still be present,
            /// because each column is tested on its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchedulereturndateNull() {
                return this.IsNull(this.tabletblLibraryreceipt.SchedulereturndateColumn);
            }
            
            /// <summary>
            /// Sets only the scheduled return date to DBNull and leaves Titleissuedate as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchedulereturndateNull() {
                this[this.tabletblLibraryreceipt.SchedulereturndateColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether Titlereceived holds DBNull. The method says nothing about which
            /// non-null value is there. Read the column separately once this returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitlereceivedNull() {
                return this.IsNull(this.tabletblLibraryreceipt.TitlereceivedColumn);
            }
            
            /// <summary>
            /// Puts Titlereceived back to DBNull. After this call, IsTitlereceivedNull returns true
            /// until a value is written again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitlereceivedNull() {
                this[this.tabletblLibraryreceipt.TitlereceivedColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True only for DBNull in OldEnrollmentNo. A row whose OldEnrollmentNo is filled in
            /// returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOldEnrollmentNoNull() {
                return this.IsNull(this.tabletblLibraryreceipt.OldEnrollmentNoColumn);
            }
            
            /// <summary>
            /// Writes DBNull to OldEnrollmentNo and leaves every other column of the receipt
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOldEnrollmentNoNull() {
                this[this.tabletblLibraryreceipt.OldEnrollmentNoColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks Grade for DBNull. The check has no side effects and does not change RowState.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGradeNull() {
                return this.IsNull(this.tabletblLibraryreceipt.GradeColumn);
            }
            
            /// <summary>
            /// Nulls Grade. Like every SetXNull, this counts as an edit, so an Unchanged row
            /// becomes Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGradeNull() {
                this[this.tabletblLibraryreceipt.GradeColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when Name holds DBNull. An empty name is stored text and gives false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tabletblLibraryreceipt.NameColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Name. Where the table does not allow nulls in that column, the
            /// assignment throws NoNullAllowedException rather than clearing the field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tabletblLibraryreceipt.NameColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblTitleRow : DataRow {
            
            /// <summary>
            /// The owning table, cast once in the constructor. Every property and null method below
            /// uses it to reach its DataColumn, such as TitleIDColumn, without a cast or a name
            /// lookup on each access.
            /// </summary>
            private tblTitleDataTable tabletblTitle;
            
            /// <summary>
            /// DataRowBuilder instances are handed out only by DataTable when it creates rows,
            /// through NewRow or a load. A tblTitleRow is therefore always built for a table and
            /// cannot be made with new outside that path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTitleRow(DataRowBuilder rb) : 
                    base(rb) {
                // base(rb) has already tied the row to its table, so this.Table is set here. If
                // that table is not a tblTitleDataTable, this cast throws InvalidCastException and
                // no row is created.
                this.tabletblTitle = ((tblTitleDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter reads the current value and casts it to string. On DBNull the cast throws
            /// InvalidCastException, which is rethrown as StrongTypingException with the original
            /// as the inner exception. For example, after SetTitleIDNull(), IsTitleIDNull() returns
            /// true and reading TitleID throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TitleID {
                get {
                    try {
                        // The indexer reads the row's current version. On a deleted row it throws
                        // DeletedRowInaccessibleException, which the catch below does not handle,
                        // so that exception reaches the caller unchanged.
                        return ((string)(this[this.tabletblTitle.TitleIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TitleID\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the string as given, with no format or uniqueness check here. Any
                    // constraint declared on the column is enforced by the table when the value is
                    // written.
                    this[this.tabletblTitle.TitleIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Title follows the same read rule as TitleID: the getter succeeds only when the
            /// column holds a string, and on DBNull it throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.TitleColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Title\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    // Writing a title whose text equals the stored one still goes through the
                    // indexer, and the value is assigned again.
                    this[this.tabletblTitle.TitleColumn] = value;
                }
            }
            
            /// <summary>
            /// This Titlenumber is tblTitle's column. It is read and written independently of the
            /// receipt row's Titlenumber, even when both hold the same text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Titlenumber {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.TitlenumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Titlenumber\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitle.TitlenumberColumn] = value;
                }
            }
            
            /// <summary>
            /// ISBN is kept as plain text, so hyphens, spaces and digits come back exactly as
            /// stored. No check-digit or length validation takes place in this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ISBN {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.ISBNColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ISBN\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitle.ISBNColumn] = value;
                }
            }
            
            /// <summary>
            /// TitletypeID and Titletype are separate columns on the row. Setting one does not
            /// update the other, so callers that change a title's type set each column they rely
            /// on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TitletypeID {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.TitletypeIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TitletypeID\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitle.TitletypeIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Publisher is returned as stored. If the column holds DBNull, the getter throws
            /// instead of returning null or an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Publisher {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.PublisherColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Publisher\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitle.PublisherColumn] = value;
                }
            }
            
            /// <summary>
            /// Language is a free string column. Any comparison the caller makes is on that text,
            /// so letter case and spelling must match exactly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Language {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.LanguageColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Language\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitle.LanguageColumn] = value;
                }
            }
            
            /// <summary>
            /// Keywords is a single string for the whole title. Any splitting into separate terms
            /// is left to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Keywords {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.KeywordsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Keywords\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitle.KeywordsColumn] = value;
                }
            }
            
            /// <summary>
            /// Isperiodical is typed as string, not bool. Callers compare its text, and DBNull is a
            /// third state that must be ruled out with IsIsperiodicalNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Isperiodical {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.IsperiodicalColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Isperiodical\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitle.IsperiodicalColumn] = value;
                }
            }
            
            /// <summary>
            /// Fineamount is a string, so arithmetic needs parsing first. For example,
            /// decimal.Parse(row.Fineamount) on "2.50" gives 2.50, while empty or non-numeric text
            /// throws FormatException from Parse, separately from the StrongTypingException this
            /// getter raises on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fineamount {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.FineamountColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Fineamount\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitle.FineamountColumn] = value;
                }
            }
            
            /// <summary>
            /// Finepercentage is also text. "10" must be parsed to 10 before it can be applied to
            /// any amount, and DBNull has to be excluded first through IsFinepercentageNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Finepercentage {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.FinepercentageColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Finepercentage\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitle.FinepercentageColumn] = value;
                }
            }
            
            /// <summary>
            /// Fineinterval is returned as a string, with no conversion to a number or a time span
            /// here. Callers parse it in whatever unit they expect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fineinterval {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.FineintervalColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Fineinterval\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitle.FineintervalColumn] = value;
                }
            }
            
            /// <summary>
            /// Issuedays is text. int.Parse on "14" gives 14, which can then be added to a date
            /// with AddDays. Comparing two values as strings instead would rank "14" below "7".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Issuedays {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.IssuedaysColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Issuedays\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitle.IssuedaysColumn] = value;
                }
            }
            
            /// <summary>
            /// Abbreviation is read and written like the other string columns. Only DBNull makes
            /// the getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Abbreviation {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.AbbreviationColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Abbreviation\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitle.AbbreviationColumn] = value;
                }
            }
            
            /// <summary>
            /// Titletype is the text column next to TitletypeID. Writing it does not change
            /// TitletypeID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Titletype {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.TitletypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Titletype\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitle.TitletypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Subjecttype is a single string value. Reading it on DBNull raises
            /// StrongTypingException with this column's name in the message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subjecttype {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.SubjecttypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Subjecttype\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitle.SubjecttypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Authors holds one string for the title. How several names are separated inside it is
            /// not defined by this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Authors {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.AuthorsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Authors\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitle.AuthorsColumn] = value;
                }
            }
            
            /// <summary>
            /// Membertypes holds a single string per title. Any matching against a member's type is
            /// done by the caller on that text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Membertypes {
                get {
                    try {
                        return ((string)(this[this.tabletblTitle.MembertypesColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Membertypes\' in table \'tblTitle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitle.MembertypesColumn] = value;
                }
            }
            
            /// <summary>
            /// Guard for the TitleID getter: it returns true exactly when reading TitleID would
            /// throw because of DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleIDNull() {
                return this.IsNull(this.tabletblTitle.TitleIDColumn);
            }
            
            /// <summary>
            /// Lets a title row drop its TitleID. If the column is a key or disallows nulls, the
            /// table rejects the write with an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleIDNull() {
                this[this.tabletblTitle.TitleIDColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tabletblTitle.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.tabletblTitle.TitleColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitlenumberNull() {
                return this.IsNull(this.tabletblTitle.TitlenumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitlenumberNull() {
                this[this.tabletblTitle.TitlenumberColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// The usual pattern is: if (!row.IsISBNNull()) use row.ISBN. This avoids the
            /// StrongTypingException raised when the value is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsISBNNull() {
                return this.IsNull(this.tabletblTitle.ISBNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetISBNNull() {
                this[this.tabletblTitle.ISBNColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitletypeIDNull() {
                return this.IsNull(this.tabletblTitle.TitletypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitletypeIDNull() {
                this[this.tabletblTitle.TitletypeIDColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPublisherNull() {
                return this.IsNull(this.tabletblTitle.PublisherColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPublisherNull() {
                this[this.tabletblTitle.PublisherColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLanguageNull() {
                return this.IsNull(this.tabletblTitle.LanguageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLanguageNull() {
                this[this.tabletblTitle.LanguageColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKeywordsNull() {
                return this.IsNull(this.tabletblTitle.KeywordsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKeywordsNull() {
                this[this.tabletblTitle.KeywordsColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the Isperiodical column itself. A false result means some text is stored;
            /// which text it is must be read separately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsperiodicalNull() {
                return this.IsNull(this.tabletblTitle.IsperiodicalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsperiodicalNull() {
                this[this.tabletblTitle.IsperiodicalColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Needed before parsing a fine. If this is true, Fineamount cannot be read at all, so
            /// callers pick their own default, such as no fine, before parsing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFineamountNull() {
                return this.IsNull(this.tabletblTitle.FineamountColumn);
            }
            
            /// <summary>
            /// Turns the fine amount into DBNull. Afterwards Fineamount throws until a new string
            /// is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFineamountNull() {
                this[this.tabletblTitle.FineamountColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinepercentageNull() {
                return this.IsNull(this.tabletblTitle.FinepercentageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinepercentageNull() {
                this[this.tabletblTitle.FinepercentageColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFineintervalNull() {
                return this.IsNull(this.tabletblTitle.FineintervalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFineintervalNull() {
                this[this.tabletblTitle.FineintervalColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before converting Issuedays to a number. A null here means no issue
            /// period is stored at all, which is different from "0".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIssuedaysNull() {
                return this.IsNull(this.tabletblTitle.IssuedaysColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIssuedaysNull() {
                this[this.tabletblTitle.IssuedaysColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbbreviationNull() {
                return this.IsNull(this.tabletblTitle.AbbreviationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbbreviationNull() {
                this[this.tabletblTitle.AbbreviationColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitletypeNull() {
                return this.IsNull(this.tabletblTitle.TitletypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitletypeNull() {
                this[this.tabletblTitle.TitletypeColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Subjecttype holds DBNull. Other columns of the same row may still be
            /// filled.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjecttypeNull() {
                return this.IsNull(this.tabletblTitle.SubjecttypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjecttypeNull() {
                this[this.tabletblTitle.SubjecttypeColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuthorsNull() {
                return this.IsNull(this.tabletblTitle.AuthorsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuthorsNull() {
                this[this.tabletblTitle.AuthorsColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMembertypesNull() {
                return this.IsNull(this.tabletblTitle.MembertypesColumn);
            }
            
            /// <summary>
            /// Nulls Membertypes only. Values in tblMember rows are not touched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMembertypesNull() {
                this[this.tabletblTitle.MembertypesColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblMemberRow : DataRow {
            
            /// <summary>
            /// The owning member table, cast once in the constructor and then used by each property
            /// to reach its column.
            /// </summary>
            private tblMemberDataTable tabletblMember;
            
            /// <summary>
            /// As with tblTitleRow, only the table's row-creation path can supply the
            /// DataRowBuilder, so every tblMemberRow belongs to a tblMemberDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblMemberRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast fails with InvalidCastException if the row's table is of another type,
                // so no member row can exist detached from its typed table.
                this.tabletblMember = ((tblMemberDataTable)(this.Table));
            }
            
            /// <summary>
            /// Username is returned as stored text. On DBNull the getter throws
            /// StrongTypingException rather than returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tabletblMember.UsernameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Username\' in table \'tblMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMember.UsernameColumn] = value;
                }
            }
            
            /// <summary>
            /// Rolename is a separate string column from Membertype. This property reads and writes
            /// only Rolename.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Rolename {
                get {
                    try {
                        return ((string)(this[this.tabletblMember.RolenameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Rolename\' in table \'tblMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMember.RolenameColumn] = value;
                }
            }
            
            /// <summary>
            /// MemberID here is tblMember's column. tblMemberblockRow below has its own MemberID
            /// column, and the two stay in step only if callers write both.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MemberID {
                get {
                    try {
                        return ((string)(this[this.tabletblMember.MemberIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MemberID\' in table \'tblMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMember.MemberIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Maxbooksallowed is a string. Parse it before comparing with counts: ordinal string
            /// comparison puts "10" before "9", so a limit of 10 would wrongly look smaller than a
            /// count of 9.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Maxbooksallowed {
                get {
                    try {
                        return ((string)(this[this.tabletblMember.MaxbooksallowedColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Maxbooksallowed\' in table \'tblMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMember.MaxbooksallowedColumn] = value;
                }
            }
            
            /// <summary>
            /// Maxbooksamountallowed is also text. It must be parsed to a number before it can be
            /// compared with AmountOfBooksWithMembers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Maxbooksamountallowed {
                get {
                    try {
                        return ((string)(this[this.tabletblMember.MaxbooksamountallowedColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Maxbooksamountallowed\' in table \'tblMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMember.MaxbooksamountallowedColumn] = value;
                }
            }
            
            /// <summary>
            /// Deactivate is typed as string, not bool. Its meaning depends on the text the caller
            /// writes and checks, and DBNull must be ruled out first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Deactivate {
                get {
                    try {
                        return ((string)(this[this.tabletblMember.DeactivateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Deactivate\' in table \'tblMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMember.DeactivateColumn] = value;
                }
            }
            
            /// <summary>
            /// Membertype is a single string per member. Matching it against a title's Membertypes
            /// is done by the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Membertype {
                get {
                    try {
                        return ((string)(this[this.tabletblMember.MembertypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Membertype\' in table \'tblMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMember.MembertypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Memberblock on the member row is a plain string column. Writing it does not add,
            /// change or remove any tblMemberblockRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Memberblock {
                get {
                    try {
                        return ((string)(this[this.tabletblMember.MemberblockColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Memberblock\' in table \'tblMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMember.MemberblockColumn] = value;
                }
            }
            
            /// <summary>
            /// NoOfBooksWithMembers is held as text. For example, parsing "3" gives 3, which a
            /// caller could compare with a parsed Maxbooksallowed of 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NoOfBooksWithMembers {
                get {
                    try {
                        return ((string)(this[this.tabletblMember.NoOfBooksWithMembersColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NoOfBooksWithMembers\' in table \'tblMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMember.NoOfBooksWithMembersColumn] = value;
                }
            }
            
            /// <summary>
            /// AmountOfBooksWithMembers is a string like the other amount columns. Parse it, after
            /// checking IsAmountOfBooksWithMembersNull, before doing any arithmetic.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AmountOfBooksWithMembers {
                get {
                    try {
                        return ((string)(this[this.tabletblMember.AmountOfBooksWithMembersColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AmountOfBooksWithMembers\' in table \'tblMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMember.AmountOfBooksWithMembersColumn] = value;
                }
            }
            
            /// <summary>
            /// True exactly when the Username getter would fail because of DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsernameNull() {
                return this.IsNull(this.tabletblMember.UsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsernameNull() {
                this[this.tabletblMember.UsernameColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRolenameNull() {
                return this.IsNull(this.tabletblMember.RolenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRolenameNull() {
                this[this.tabletblMember.RolenameColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard before reading MemberID. A null ID makes the getter throw
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMemberIDNull() {
                return this.IsNull(this.tabletblMember.MemberIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMemberIDNull() {
                this[this.tabletblMember.MemberIDColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before parsing Maxbooksallowed. A null limit cannot be read, so callers
            /// decide for themselves what no stored limit means.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxbooksallowedNull() {
                return this.IsNull(this.tabletblMember.MaxbooksallowedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxbooksallowedNull() {
                this[this.tabletblMember.MaxbooksallowedColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxbooksamountallowedNull() {
                return this.IsNull(this.tabletblMember.MaxbooksamountallowedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxbooksamountallowedNull() {
                this[this.tabletblMember.MaxbooksamountallowedColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// A false result only means Deactivate holds some text. Read the value to know which.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeactivateNull() {
                return this.IsNull(this.tabletblMember.DeactivateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeactivateNull() {
                this[this.tabletblMember.DeactivateColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMembertypeNull() {
                return this.IsNull(this.tabletblMember.MembertypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMembertypeNull() {
                this[this.tabletblMember.MembertypeColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMemberblockNull() {
                return this.IsNull(this.tabletblMember.MemberblockColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMemberblockNull() {
                this[this.tabletblMember.MemberblockColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoOfBooksWithMembersNull() {
                return this.IsNull(this.tabletblMember.NoOfBooksWithMembersColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoOfBooksWithMembersNull() {
                this[this.tabletblMember.NoOfBooksWithMembersColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before parsing the amount held, so a missing value does not surface as a
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountOfBooksWithMembersNull() {
                return this.IsNull(this.tabletblMember.AmountOfBooksWithMembersColumn);
            }
            
            /// <summary>
            /// Clears the amount held by the member. Afterwards the getter throws until a new
            /// string is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountOfBooksWithMembersNull() {
                this[this.tabletblMember.AmountOfBooksWithMembersColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblMemberblockRow : DataRow {
            
            /// <summary>
            /// The owning block table, cast once in the constructor and used by every property to
            /// reach its columns.
            /// </summary>
            private tblMemberblockDataTable tabletblMemberblock;
            
            /// <summary>
            /// Built only through the table's DataRowBuilder, so every block row has a
            /// tblMemberblockDataTable behind it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblMemberblockRow(DataRowBuilder rb) : 
                    base(rb) {
                // If the table is not a tblMemberblockDataTable, this cast throws and the row is
                // not created.
                this.tabletblMemberblock = ((tblMemberblockDataTable)(this.Table));
            }
            
            /// <summary>
            /// MemberblockID is text, read with the same DBNull rule as the other string
            /// properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MemberblockID {
                get {
                    try {
                        return ((string)(this[this.tabletblMemberblock.MemberblockIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MemberblockID\' in table \'tblMemberblock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMemberblock.MemberblockIDColumn] = value;
                }
            }
            
            /// <summary>
            /// MemberID names the member this block applies to. Nothing in this row class checks
            /// that a matching tblMemberRow exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MemberID {
                get {
                    try {
                        return ((string)(this[this.tabletblMemberblock.MemberIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MemberID\' in table \'tblMemberblock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMemberblock.MemberIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike the string properties, this getter unboxes to DateTime. On DBNull the unbox
            /// throws InvalidCastException, which is rethrown as StrongTypingException, so "no
            /// date" can never come back as a value. The setter boxes the DateTime it is given, so
            /// DateTime.MinValue is stored as a real date, not as a null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Fromdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblMemberblock.FromdateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Fromdate\' in table \'tblMemberblock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMemberblock.FromdateColumn] = value;
                }
            }
            
            /// <summary>
            /// No order between Fromdate and Todate is enforced here. A Todate earlier than
            /// Fromdate is stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Todate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblMemberblock.TodateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Todate\' in table \'tblMemberblock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMemberblock.TodateColumn] = value;
                }
            }
            
            /// <summary>
            /// Isblock is a string, not a bool. Whether a block is in force depends on the text
            /// callers store and compare.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Isblock {
                get {
                    try {
                        return ((string)(this[this.tabletblMemberblock.IsblockColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Isblock\' in table \'tblMemberblock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMemberblock.IsblockColumn] = value;
                }
            }
            
            /// <summary>
            /// Blockremark is free text. Reading it on DBNull throws StrongTypingException, like
            /// the other string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Blockremark {
                get {
                    try {
                        return ((string)(this[this.tabletblMemberblock.BlockremarkColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Blockremark\' in table \'tblMemberblock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMemberblock.BlockremarkColumn] = value;
                }
            }
            
            /// <summary>
            /// Unblockdate is read by the same unboxing as Fromdate. If no unblock date is stored
            /// (DBNull), the getter throws rather than returning a default date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Unblockdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblMemberblock.UnblockdateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Unblockdate\' in table \'tblMemberblock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMemberblock.UnblockdateColumn] = value;
                }
            }
        }
    }
}
