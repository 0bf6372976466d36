/*
 * Gives typed read and write access to the columns of one StudentPaper table row: school, subject,
 * group and paper keys, marks and grades, remarks, and twenty group tag texts. Every getter reads
 * the untyped DataRow indexer with the matching DataColumn taken from the row's tableStudentPaper
 * reference, then casts the boxed value to the property's type. A failed cast, most commonly on a
 * DBNull cell, is rethrown as StrongTypingException. Each setter writes back through the same
 * indexer. The IsXNull and SetXNull pairs let a caller test for DBNull before a getter runs, or
 * store DBNull in a column.
 */
namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class StudentPaper : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StudentPaperRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Every property in this row class follows one pattern, and the DebuggerNonUserCode
            /// attribute on each lets the debugger step over these accessors by default. A property
            /// holds no value of its own; it reads and writes the shared row storage through the
            /// column object that tableStudentPaper exposes. Renaming a property therefore does not
            /// rename the column, and the reverse also holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolCode {
                get {
                    // The cast sits inside try because the indexer returns object, and any
                    // mismatch between the stored value and string shows up only here, at run
                    // time.
                    try {
                        // The cast never converts: it succeeds only when the cell holds a string.
                        // If the cell holds DBNull.Value, for example on a row added without a
                        // SchoolCode, the cast throws InvalidCastException, which is handled
                        // below.
                        return ((string)(this[this.tableStudentPaper.SchoolCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // This catches every InvalidCastException from the cast, not only the
                        // DBNull case, yet the message always says DBNull. The original exception
                        // is kept as the inner exception, so the real cause is still available.
                        // Exceptions of other types, such as DeletedRowInaccessibleException when
                        // the row has been deleted, are not caught here and reach the caller
                        // unwrapped.
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolCode\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                // The setter has no try block, so errors from the indexer, such as
                // ReadOnlyException on a read-only column or DeletedRowInaccessibleException on a
                // deleted row, go straight to the caller.
                set {
                    // Writing through the indexer updates the row's stored value, so a row that
                    // was Unchanged is reported as Modified until changes are accepted. The value
                    // then passes through the DataRow's normal change handling.
                    this[this.tableStudentPaper.SchoolCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// SubjectTypeID is read as int. Unboxing in C# needs the exact boxed type, so a cell
            /// holding a long 5 or a short 5 fails the cast below, even though either value would
            /// fit in an int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SubjectTypeID {
                get {
                    try {
                        // If the cell holds a boxed int, for example 3, the getter returns 3. If
                        // it holds DBNull.Value or any non-int box, the catch below turns the
                        // failure into StrongTypingException.
                        return ((int)(this[this.tableStudentPaper.SubjectTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The inner exception is the InvalidCastException from the unboxing, which
                        // tells a long or decimal stored in the cell apart from a missing value.
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectTypeID\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.SubjectTypeIDColumn] = value;
                }
            }
            
            /// <summary>
            /// GroupDescriptiondisplay is returned as stored text. No trimming or formatting
            /// happens here, so whatever was loaded or assigned into the column comes back
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupDescriptiondisplay {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.GroupDescriptiondisplayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupDescriptiondisplay\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.GroupDescriptiondisplayColumn] = value;
                }
            }
            
            /// <summary>
            /// Classpaperdisplay follows the same string pattern. An empty string is a real value
            /// and returns normally; only a non-string cell, most often DBNull, throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classpaperdisplay {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.ClasspaperdisplayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classpaperdisplay\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.ClasspaperdisplayColumn] = value;
                }
            }
            
            /// <summary>
            /// SchoolyearSequenceNo is typed as string, not as a number. If rows are ordered by
            /// this column, text ordering applies, so "10" sorts before "9". Padding the values or
            /// parsing them is needed for numeric order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolyearSequenceNo {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.SchoolyearSequenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearSequenceNo\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.SchoolyearSequenceNoColumn] = value;
                }
            }
            
            /// <summary>
            /// SchoolyearboardSequenceNo is also text. Equality checks on it compare characters, so
            /// "07" and "7" count as different values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolyearboardSequenceNo {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.SchoolyearboardSequenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearboardSequenceNo\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.SchoolyearboardSequenceNoColumn] = value;
                }
            }
            
            /// <summary>
            /// BoardClassSequenceNo is read as string like the two columns above. Any numeric use
            /// needs an explicit parse, and the parse fails on DBNull unless IsNull is checked
            /// first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardClassSequenceNo {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.BoardClassSequenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardClassSequenceNo\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.BoardClassSequenceNoColumn] = value;
                }
            }
            
            /// <summary>
            /// GroupSequenceNo is read as int while the nearby sequence columns are strings. Code
            /// that compares or joins it with them must convert one side first, for example
            /// int.Parse on the string or ToString on this value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GroupSequenceNo {
                get {
                    try {
                        // Unboxing to int here fails if the column stores another integer width,
                        // and that failure is reported with the same DBNull message.
                        return ((int)(this[this.tableStudentPaper.GroupSequenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupSequenceNo\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.GroupSequenceNoColumn] = value;
                }
            }
            
            /// <summary>
            /// PaperSequenceNo is text like most sequence columns. Sorting it as a string puts "2"
            /// after "10", so a numeric sort needs a parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PaperSequenceNo {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.PaperSequenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaperSequenceNo\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.PaperSequenceNoColumn] = value;
                }
            }
            
            /// <summary>
            /// Grouptypename returns the stored string unchanged; a DBNull cell throws
            /// StrongTypingException instead of returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptypename {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.GrouptypenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptypename\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.GrouptypenameColumn] = value;
                }
            }
            
            /// <summary>
            /// TermID is held as string, not as a numeric key. Comparing it to an integer id needs
            /// a conversion, and "01" does not equal "1" as text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TermID {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.TermIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TermID\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.TermIDColumn] = value;
                }
            }
            
            /// <summary>
            /// GroupmarksID is likewise string-typed, so any lookup that uses it must match its
            /// exact text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupmarksID {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.GroupmarksIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupmarksID\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.GroupmarksIDColumn] = value;
                }
            }
            
            /// <summary>
            /// SGMMarks is a string while SGMOutof below is decimal. Arithmetic across the two
            /// needs a parse: for example, with "45" and 50m, decimal.Parse("45") / 50m gives 0.9.
            /// A value such as "AB" makes the parse throw FormatException, so callers must handle
            /// non-numeric text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SGMMarks {
                get {
                    try {
                        // Returns the text exactly as stored, so a value may hold characters that
                        // are not digits. Nothing here checks that it is numeric.
                        return ((string)(this[this.tableStudentPaper.SGMMarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SGMMarks\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.SGMMarksColumn] = value;
                }
            }
            
            /// <summary>
            /// SGMOutof is unboxed as decimal. A cell holding a boxed double or int fails the cast,
            /// even for a value such as 50, because the boxed type must match exactly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SGMOutof {
                get {
                    try {
                        // Example: a cell holding 100m returns 100m. A cell holding DBNull.Value
                        // lands in the catch below.
                        return ((decimal)(this[this.tableStudentPaper.SGMOutofColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SGMOutof\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.SGMOutofColumn] = value;
                }
            }
            
            /// <summary>
            /// MarksGrades is read as long. A column storing Int32 would fail the unboxing here,
            /// although an int assigned through the setter below is held according to the column's
            /// own type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long MarksGrades {
                get {
                    try {
                        return ((long)(this[this.tableStudentPaper.MarksGradesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarksGrades\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.MarksGradesColumn] = value;
                }
            }
            
            /// <summary>
            /// Grades is decimal, not text or integer, so a value such as 8.5m keeps its fraction.
            /// Dividing by it throws DivideByZeroException if the stored value is 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Grades {
                get {
                    try {
                        return ((decimal)(this[this.tableStudentPaper.GradesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grades\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.GradesColumn] = value;
                }
            }
            
            /// <summary>
            /// ENRID is a long. Passing it where an int is expected needs an explicit cast, and
            /// values above int.MaxValue (2147483647) would overflow that cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ENRID {
                get {
                    try {
                        // Unboxing to long succeeds only for a boxed Int64. A missing value or a
                        // boxed int gives the same StrongTypingException.
                        return ((long)(this[this.tableStudentPaper.ENRIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ENRID\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.ENRIDColumn] = value;
                }
            }
            
            /// <summary>
            /// MarksandGrade is a single text value that is stored and returned as a whole. Nothing
            /// in this class splits it or keeps it in step with MarksGrades or Grades.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarksandGrade {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.MarksandGradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarksandGrade\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.MarksandGradeColumn] = value;
                }
            }
            
            /// <summary>
            /// GroupTagfield1 returns raw text, and an empty string is a valid result. A caller
            /// that needs to tell "no value" from "empty" must check IsNull on the column before
            /// reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupTagfield1 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.GroupTagfield1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupTagfield1\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.GroupTagfield1Column] = value;
                }
            }
            
            /// <summary>
            /// SubjectRemarks may hold text of any length the column allows. Nothing here trims or
            /// limits it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubjectRemarks {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.SubjectRemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubjectRemarks\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.SubjectRemarksColumn] = value;
                }
            }
            
            /// <summary>
            /// Remarks is separate from SubjectRemarks: each property reads its own column, so
            /// writing one never changes the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remarks\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.RemarksColumn] = value;
                }
            }
            
            /// <summary>
            /// Grouptag1 through Grouptag20 are twenty separate string columns that share one
            /// pattern. Each getter fails on its own DBNull, so a row can fill some tags and leave
            /// others null. Reading them all in a loop therefore needs an IsNull check per column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag1 {
                get {
                    try {
                        // The tag number in the property name picks the matching GrouptagNColumn.
                        // Adding a tag means adding both the column and a property like this one.
                        return ((string)(this[this.tableStudentPaper.Grouptag1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag1\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag1Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag2 reads only its own column, and a DBNull value here throws even when
            /// Grouptag1 holds text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag2 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag2\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag2Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag3 follows the same cast-or-throw rule, so missing values must be checked
            /// with IsNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag3 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag3\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag3Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag4 returns the stored string exactly, including any leading or trailing
            /// spaces.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag4 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag4\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag4Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag5 setter writes through the indexer, so assigning it marks an unchanged row
            /// as modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag5 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag5\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag5Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag6 gives StrongTypingException, whose inner exception is an
            /// InvalidCastException, when the cell is not a string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag6 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag6\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag6Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag7 is independent of the other tags; clearing it leaves tags 1 to 6
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag7 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag7\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag7Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag8 uses the same try and catch wrapping as every other typed getter in this
            /// row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag8 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag8\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag8Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag9 takes its column object from tableStudentPaper on each access; nothing is
            /// cached in the row itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag9 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag9\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag9Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag10 is read as text, so numeric tag values need a parse by the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag10 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag10\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag10Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag11 getter fails on a deleted row with DeletedRowInaccessibleException, which
            /// the catch does not wrap.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag11 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag11\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag11Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag12 setter has no checks of its own; constraints on the column, such as
            /// read-only, are enforced by the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag12 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag12\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag12Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag13 returns an empty string as a normal value; only a non-string cell raises
            /// an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag13 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag13\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag13Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag14 reads the row's current data through the indexer, the same way as the
            /// other tag properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag14 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag14\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag14Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag15 follows the same rule: a DBNull cell becomes StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag15 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag15\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag15Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag16 setter writes the given string into its own column and touches no other
            /// tag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag16 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag16\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag16Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag17 uses the column reference from tableStudentPaper, so it depends on that
            /// table having this column defined.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag17 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag17\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag17Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag18 wraps the cast failure so callers can catch a single
            /// StrongTypingException type for any typed read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag18 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag18Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag18\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag18Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag19 text is stored and returned unchanged; no encoding or trimming happens
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag19 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag19Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag19\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag19Column] = value;
                }
            }
            
            /// <summary>
            /// Grouptag20 is the last tag column, and it follows the same cast-or-throw pattern as
            /// Grouptag1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grouptag20 {
                get {
                    try {
                        return ((string)(this[this.tableStudentPaper.Grouptag20Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grouptag20\' in table \'StudentPaper\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudentPaper.Grouptag20Column] = value;
                }
            }
            
            /// <summary>
            /// IsBoardNull passes the Board column to DataRow.IsNull, which is true when the cell
            /// holds DBNull. Calling this before reading the column avoids the
            /// StrongTypingException that a typed getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardNull() {
                return this.IsNull(this.tableStudentPaper.BoardColumn);
            }

            /// <summary>
            /// SetBoardNull stores Convert.DBNull, which is DBNull.Value, instead of a C# null. If
            /// the column disallows DBNull, this assignment throws NoNullAllowedException. After
            /// the call, IsBoardNull returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardNull() {
                this[this.tableStudentPaper.BoardColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each Is/Set pair below works like the Board pair: the check uses DataRow.IsNull, and
            /// the setter assigns DBNull through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassNull() {
                return this.IsNull(this.tableStudentPaper.ClassColumn);
            }

            /// <summary>
            /// Clears the Class cell, and marks an unchanged row as modified, just as a normal
            /// assignment would.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassNull() {
                this[this.tableStudentPaper.ClassColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when SubjectTypename holds DBNull; an empty string returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectTypenameNull() {
                return this.IsNull(this.tableStudentPaper.SubjectTypenameColumn);
            }

            /// <summary>
            /// Stores DBNull in SubjectTypename; this fails if the column does not allow nulls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectTypenameNull() {
                this[this.tableStudentPaper.SubjectTypenameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the Subjectname cell for DBNull before any typed read of that column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectnameNull() {
                return this.IsNull(this.tableStudentPaper.SubjectnameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectnameNull() {
                this[this.tableStudentPaper.SubjectnameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsIsOptionalNull checks the IsOptional column; the doubled "Is" comes from adding
            /// the Is prefix to the column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsOptionalNull() {
                return this.IsNull(this.tableStudentPaper.IsOptionalColumn);
            }

            /// <summary>
            /// Sets IsOptional to DBNull, which is a third state beside any stored true or false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsOptionalNull() {
                this[this.tableStudentPaper.IsOptionalColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the Allowaccesment column, whose name is used as spelled.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllowaccesmentNull() {
                return this.IsNull(this.tableStudentPaper.AllowaccesmentColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllowaccesmentNull() {
                this[this.tableStudentPaper.AllowaccesmentColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the indent column, which is named in lower case.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsindentNull() {
                return this.IsNull(this.tableStudentPaper.indentColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetindentNull() {
                this[this.tableStudentPaper.indentColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks GroupDescription; this column is separate from GroupDescriptiondisplay, which
            /// has a typed getter above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupDescriptionNull() {
                return this.IsNull(this.tableStudentPaper.GroupDescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupDescriptionNull() {
                this[this.tableStudentPaper.GroupDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks Classpaper, a separate column from Classpaperdisplay above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClasspaperNull() {
                return this.IsNull(this.tableStudentPaper.ClasspaperColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClasspaperNull() {
                this[this.tableStudentPaper.ClasspaperColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether Termname holds DBNull; TermID is a different column with its own
            /// typed getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermnameNull() {
                return this.IsNull(this.tableStudentPaper.TermnameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermnameNull() {
                this[this.tableStudentPaper.TermnameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks SequenceNo, which is distinct from the several named sequence columns above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSequenceNoNull() {
                return this.IsNull(this.tableStudentPaper.SequenceNoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSequenceNoNull() {
                this[this.tableStudentPaper.SequenceNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the Student column for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentNull() {
                return this.IsNull(this.tableStudentPaper.StudentColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentNull() {
                this[this.tableStudentPaper.StudentColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks EnrollmentNo; ENRID is a separate long column with its own getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                return this.IsNull(this.tableStudentPaper.EnrollmentNoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                this[this.tableStudentPaper.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the Division column for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionNull() {
                return this.IsNull(this.tableStudentPaper.DivisionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionNull() {
                this[this.tableStudentPaper.DivisionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the Mapped column for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedNull() {
                return this.IsNull(this.tableStudentPaper.MappedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedNull() {
                this[this.tableStudentPaper.MappedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the ID column; a DBNull here means that no ID value is stored in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableStudentPaper.IDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableStudentPaper.IDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks AdmissionID for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionIDNull() {
                return this.IsNull(this.tableStudentPaper.AdmissionIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionIDNull() {
                this[this.tableStudentPaper.AdmissionIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks ClasspapermarksID, which is separate from GroupmarksID above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClasspapermarksIDNull() {
                return this.IsNull(this.tableStudentPaper.ClasspapermarksIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClasspapermarksIDNull() {
                this[this.tableStudentPaper.ClasspapermarksIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks MarksObtained; clearing it with the setter below does not touch SGMMarks or
            /// any other marks column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMarksObtainedNull() {
                return this.IsNull(this.tableStudentPaper.MarksObtainedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMarksObtainedNull() {
                this[this.tableStudentPaper.MarksObtainedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks ConvertedMarks, which is stored in its own column; nothing here computes it
            /// from other marks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConvertedMarksNull() {
                return this.IsNull(this.tableStudentPaper.ConvertedMarksColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConvertedMarksNull() {
                this[this.tableStudentPaper.ConvertedMarksColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the TotalMraks column, whose name is used as spelled.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalMraksNull() {
                return this.IsNull(this.tableStudentPaper.TotalMraksColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalMraksNull() {
                this[this.tableStudentPaper.TotalMraksColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks Convertto for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConverttoNull() {
                return this.IsNull(this.tableStudentPaper.ConverttoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConverttoNull() {
                this[this.tableStudentPaper.ConverttoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks Weightage; clearing it leaves GroupWeightage unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeightageNull() {
                return this.IsNull(this.tableStudentPaper.WeightageColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeightageNull() {
                this[this.tableStudentPaper.WeightageColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks IncludeinAvg, which can be DBNull as a state apart from any stored value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludeinAvgNull() {
                return this.IsNull(this.tableStudentPaper.IncludeinAvgColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludeinAvgNull() {
                this[this.tableStudentPaper.IncludeinAvgColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks GroupAverage; nothing in this class recalculates it when marks change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupAverageNull() {
                return this.IsNull(this.tableStudentPaper.GroupAverageColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupAverageNull() {
                this[this.tableStudentPaper.GroupAverageColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks GroupOutof, which is separate from SGMOutof above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupOutofNull() {
                return this.IsNull(this.tableStudentPaper.GroupOutofColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupOutofNull() {
                this[this.tableStudentPaper.GroupOutofColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks GroupWeightage for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupWeightageNull() {
                return this.IsNull(this.tableStudentPaper.GroupWeightageColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupWeightageNull() {
                this[this.tableStudentPaper.GroupWeightageColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks GroupBestof for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupBestofNull() {
                return this.IsNull(this.tableStudentPaper.GroupBestofColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupBestofNull() {
                this[this.tableStudentPaper.GroupBestofColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks GroupRemark, a column separate from Remarks and SubjectRemarks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupRemarkNull() {
                return this.IsNull(this.tableStudentPaper.GroupRemarkColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupRemarkNull() {
                this[this.tableStudentPaper.GroupRemarkColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks SubjectID for DBNull; SubjectTypeID above is a different int column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectIDNull() {
                return this.IsNull(this.tableStudentPaper.SubjectIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectIDNull() {
                this[this.tableStudentPaper.SubjectIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks BoardSequence, which is distinct from the string SchoolyearboardSequenceNo
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardSequenceNull() {
                return this.IsNull(this.tableStudentPaper.BoardSequenceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardSequenceNull() {
                this[this.tableStudentPaper.BoardSequenceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// ClassSequence is the last null-check pair. Like the others, its setter throws
            /// NoNullAllowedException if the column disallows DBNull, and the check returns true
            /// only for DBNull, not for empty text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassSequenceNull() {
                return this.IsNull(this.tableStudentPaper.ClassSequenceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassSequenceNull() {
                this[this.tableStudentPaper.ClassSequenceColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
