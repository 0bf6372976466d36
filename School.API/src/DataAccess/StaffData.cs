/*
 * Defines typed row classes for two tables of the StaffData DataSet: StaffBGD_tblRow, with string
 * accessors for MappedTodate and Name plus a null test and a null setter for each of its columns,
 * and StaffBGDSubject_tblRow, which exposes its columns as string properties. Every member reaches
 * data through the owning table's column objects and the base DataRow indexer, so stored values,
 * row state and change events stay inside DataRow. A typed read casts the stored object, and a
 * DBNull cell makes that cast fail, which is rethrown as StrongTypingException naming the column
 * and table. For StaffBGD_tblRow, call a column's IsXNull before reading it and its SetXNull to
 * clear it.
 */
namespace School.API.DataAccess {
    public partial class StaffData : global::System.Data.DataSet {
        public partial class StaffBGD_tblRow : global::System.Data.DataRow {

            /// <summary>
            /// MappedTodate is read and written through the DataRow indexer, keyed by the column
            /// object held in tableStaffBGD_tbl, so the row must belong to that table for the
            /// lookup to work.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedTodate {
                get {
                    // Only InvalidCastException is caught, so other exceptions from the indexer
                    // pass to the caller unchanged, such as reading a deleted row.
                    try {
                        // The indexer returns object, and this cast is where a DBNull cell fails.
                        // Example: after SetMappedTodateNull the cast throws, while after
                        // MappedTodate = "x" it returns "x".
                        return ((string)(this[this.tableStaffBGD_tbl.MappedTodateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Keeps the cast failure as the inner exception and adds the column and
                        // table names to the message. Testing IsMappedTodateNull first is how a
                        // caller avoids reaching this line.
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedTodate\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    // Writing through the indexer marks an Unchanged row Modified and raises the
                    // table's ColumnChanging and ColumnChanged events. Inside BeginEdit the value
                    // stays proposed until EndEdit.
                    this[this.tableStaffBGD_tbl.MappedTodateColumn] = value;
                }
            }

            /// <summary>
            /// Name uses the same read and write path as MappedTodate, against NameColumn. Its
            /// guard and clear methods, IsNameNull and SetNameNull, sit at the end of this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        // Example: when the Name cell holds DBNull this cast throws and becomes
                        // the exception below. A stored "A" comes back as the same string.
                        return ((string)(this[this.tableStaffBGD_tbl.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names only Name and StaffBGD_tbl. The inner exception
                        // carries the original cast failure for callers that log it.
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'StaffBGD_tbl\' is DBNull.", e);
                    }
                }
                set {
                    // Any stored string clears the null state, so IsNameNull returns false from
                    // then until SetNameNull runs.
                    this[this.tableStaffBGD_tbl.NameColumn] = value;
                }
            }

            /// <summary>
            /// DataRow.IsNull reports DBNull without throwing, so null tests like this one are the
            /// guard to run before any typed read of the same column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionIDNull() {
                // IsNull reads the row's default version. During BeginEdit that is the proposed
                // value, so a clear done inside the edit is already visible here.
                return this.IsNull(this.tableStaffBGD_tbl.AdmissionIDColumn);
            }

            /// <summary>
            /// Clearing uses the same indexer as an ordinary assignment, so it changes row state
            /// and raises column events just like any other write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionIDNull() {
                // Convert.DBNull is the same object as DBNull.Value. If AdmissionIDColumn
                // disallows nulls, the indexer throws NoNullAllowedException instead of storing
                // it.
                this[this.tableStaffBGD_tbl.AdmissionIDColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Example: on a row from NewRow, where Boardname has no DefaultValue, this returns
            /// true until some value is assigned, because the default DefaultValue is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tableStaffBGD_tbl.BoardnameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                // After this call IsBoardnameNull returns true. RejectChanges before AcceptChanges
                // brings back the earlier value, because the clear is an ordinary edit.
                this[this.tableStaffBGD_tbl.BoardnameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                // Each null test is bound to a single column object, so a true result for
                // Classname says nothing about Boardname or Rolename.
                return this.IsNull(this.tableStaffBGD_tbl.ClassnameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                // Clearing a column that is ReadOnly throws ReadOnlyException from the indexer
                // once the row belongs to a table, as any other write would.
                this[this.tableStaffBGD_tbl.ClassnameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRolenameNull() {
                // Returns false whenever a string is stored, whatever its content. Only DBNull
                // counts as null here.
                return this.IsNull(this.tableStaffBGD_tbl.RolenameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRolenameNull() {
                // After this clear and AcceptChanges, both the original and the current version of
                // Rolename hold DBNull, so RejectChanges no longer restores an older value.
                this[this.tableStaffBGD_tbl.RolenameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                // Firstname and Lastname are separate cells with separate null states. Test each
                // one before reading it.
                return this.IsNull(this.tableStaffBGD_tbl.FirstnameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                // Inside one BeginEdit/EndEdit block, several clears such as this one and
                // SetLastnameNull each raise column events, while row-level validation runs once
                // at EndEdit.
                this[this.tableStaffBGD_tbl.FirstnameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                // Pairs with SetLastnameNull below. The two leave the row in the state this test
                // reports as true.
                return this.IsNull(this.tableStaffBGD_tbl.LastnameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                this[this.tableStaffBGD_tbl.LastnameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                // Pattern for every null test here: "Is" plus the column name plus "Null", each
                // checking exactly the column whose name it contains.
                return this.IsNull(this.tableStaffBGD_tbl.EnrollmentNoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                // Example: a row holding "E1" in EnrollmentNo reports IsEnrollmentNoNull false,
                // and true once this call has run.
                this[this.tableStaffBGD_tbl.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                // The test reads through tableStaffBGD_tbl's column object, so it needs a row that
                // belongs to a StaffBGD_tbl table.
                return this.IsNull(this.tableStaffBGD_tbl.FathernameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                // Any ColumnChanging handler on the table sees the DBNull proposed by this call
                // and can reject it by throwing before it is stored.
                this[this.tableStaffBGD_tbl.FathernameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolyearboardIDNull() {
                // SchoolyearboardID has its own null state, separate from the board and class name
                // columns tested above.
                return this.IsNull(this.tableStaffBGD_tbl.SchoolyearboardIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolyearboardIDNull() {
                // Clears only SchoolyearboardID. Related identifier columns such as BoardclassID
                // are left as they were.
                this[this.tableStaffBGD_tbl.SchoolyearboardIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardclassIDNull() {
                // BoardclassID and AllBoardclassID, further down, are different columns, so a null
                // in one implies nothing about the other.
                return this.IsNull(this.tableStaffBGD_tbl.BoardclassIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardclassIDNull() {
                this[this.tableStaffBGD_tbl.BoardclassIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleIDNull() {
                // RoleID, StaffRoleID and RoleUserID are three distinct columns, each with its own
                // test and clear pair.
                return this.IsNull(this.tableStaffBGD_tbl.RoleIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleIDNull() {
                this[this.tableStaffBGD_tbl.RoleIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStaffRoleIDNull() {
                // Returns true only for a DBNull cell in StaffRoleID. Checking RoleID does not
                // cover this column.
                return this.IsNull(this.tableStaffBGD_tbl.StaffRoleIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStaffRoleIDNull() {
                this[this.tableStaffBGD_tbl.StaffRoleIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromdateNull() {
                // Fromdate and Todate are tested separately. Neither pair checks anything about
                // the other column's value.
                return this.IsNull(this.tableStaffBGD_tbl.FromdateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromdateNull() {
                // Clearing Fromdate does not touch Todate or MappedFromdate. Each clear writes a
                // single column.
                this[this.tableStaffBGD_tbl.FromdateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTodateNull() {
                // Guard for Todate. The Mapped variant, MappedTodate, is tested by
                // IsMappedTodateNull further down.
                return this.IsNull(this.tableStaffBGD_tbl.TodateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTodateNull() {
                this[this.tableStaffBGD_tbl.TodateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleUserIDNull() {
                // RoleUserID has its own null state, separate from RoleID and StaffRoleID.
                return this.IsNull(this.tableStaffBGD_tbl.RoleUserIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleUserIDNull() {
                this[this.tableStaffBGD_tbl.RoleUserIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTag1Null() {
                // Tag1 through Tag4 each have their own pair. Clearing one tag leaves the other
                // three unchanged.
                return this.IsNull(this.tableStaffBGD_tbl.Tag1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTag1Null() {
                // Example: with Tag1 "a" and Tag2 "b", this call makes IsTag1Null true while
                // IsTag2Null stays false.
                this[this.tableStaffBGD_tbl.Tag1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTag2Null() {
                return this.IsNull(this.tableStaffBGD_tbl.Tag2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTag2Null() {
                this[this.tableStaffBGD_tbl.Tag2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTag3Null() {
                // Same guard as for Tag1 and Tag2, applied to Tag3Column alone.
                return this.IsNull(this.tableStaffBGD_tbl.Tag3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTag3Null() {
                this[this.tableStaffBGD_tbl.Tag3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTag4Null() {
                // The last of the four tag guards, reading Tag4Column through the cached table
                // reference.
                return this.IsNull(this.tableStaffBGD_tbl.Tag4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTag4Null() {
                this[this.tableStaffBGD_tbl.Tag4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsActiveNull() {
                // The doubled "Is" comes from the naming pattern applied to a column called
                // IsActive. It tests for DBNull, not for a true or false value.
                return this.IsNull(this.tableStaffBGD_tbl.IsActiveColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsActiveNull() {
                // Stores DBNull in IsActive, leaving the cell neither set nor unset in value
                // terms, so IsIsActiveNull then returns true.
                this[this.tableStaffBGD_tbl.IsActiveColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionIDNull() {
                // DivisionID and DivisionName are separate columns. A value in one does not
                // guarantee a value in the other.
                return this.IsNull(this.tableStaffBGD_tbl.DivisionIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionIDNull() {
                this[this.tableStaffBGD_tbl.DivisionIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionNameNull() {
                // Tests DivisionNameColumn only. Its identifier counterpart is covered by
                // IsDivisionIDNull above.
                return this.IsNull(this.tableStaffBGD_tbl.DivisionNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionNameNull() {
                this[this.tableStaffBGD_tbl.DivisionNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDvisionCpacityNull() {
                // DvisionCpacity is spelled here exactly as its column property
                // DvisionCpacityColumn is, and the test checks that column.
                return this.IsNull(this.tableStaffBGD_tbl.DvisionCpacityColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDvisionCpacityNull() {
                // Writes DBNull into DvisionCpacityColumn. Occupied, tested next, is not changed
                // by this call.
                this[this.tableStaffBGD_tbl.DvisionCpacityColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOccupiedNull() {
                // Occupied has its own null state, independent of DvisionCpacity.
                return this.IsNull(this.tableStaffBGD_tbl.OccupiedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOccupiedNull() {
                this[this.tableStaffBGD_tbl.OccupiedColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllBoardclassIDNull() {
                // AllBoardclassID is tested apart from BoardclassID. The two names refer to
                // different column objects.
                return this.IsNull(this.tableStaffBGD_tbl.AllBoardclassIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllBoardclassIDNull() {
                this[this.tableStaffBGD_tbl.AllBoardclassIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStaffBGDIDNull() {
                // StaffBGDID is read through the same DataRow.IsNull call as every other test. A
                // true result means the cell holds DBNull.
                return this.IsNull(this.tableStaffBGD_tbl.StaffBGDIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStaffBGDIDNull() {
                // Clearing StaffBGDID goes through the same indexer rules: a column that disallows
                // nulls throws instead of storing DBNull.
                this[this.tableStaffBGD_tbl.StaffBGDIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedAdmissionIDNull() {
                // The Mapped columns keep their own null states. MappedAdmissionID can be null
                // while AdmissionID holds a value, and the reverse.
                return this.IsNull(this.tableStaffBGD_tbl.MappedAdmissionIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedAdmissionIDNull() {
                // Clears MappedAdmissionID only. AdmissionID keeps whatever it held.
                this[this.tableStaffBGD_tbl.MappedAdmissionIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedBoardclassIDNull() {
                // Guard for MappedBoardclassID, separate from both BoardclassID and
                // AllBoardclassID.
                return this.IsNull(this.tableStaffBGD_tbl.MappedBoardclassIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedBoardclassIDNull() {
                this[this.tableStaffBGD_tbl.MappedBoardclassIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedDivisionIDNull() {
                // MappedDivisionID is checked here, and DivisionID by its own test above. Neither
                // implies the other.
                return this.IsNull(this.tableStaffBGD_tbl.MappedDivisionIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedDivisionIDNull() {
                this[this.tableStaffBGD_tbl.MappedDivisionIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedIsActiveNull() {
                // Tests the MappedIsActive cell for DBNull. It says nothing about what a stored
                // value contains.
                return this.IsNull(this.tableStaffBGD_tbl.MappedIsActiveColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedIsActiveNull() {
                this[this.tableStaffBGD_tbl.MappedIsActiveColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedTag1Null() {
                // MappedTag1 through MappedTag4 mirror the four tag columns, each with an
                // independent null state.
                return this.IsNull(this.tableStaffBGD_tbl.MappedTag1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedTag1Null() {
                // Example: with Tag1 "a" and MappedTag1 "b", this call makes only IsMappedTag1Null
                // true, and Tag1 still reads "a".
                this[this.tableStaffBGD_tbl.MappedTag1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedTag2Null() {
                return this.IsNull(this.tableStaffBGD_tbl.MappedTag2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedTag2Null() {
                this[this.tableStaffBGD_tbl.MappedTag2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedTag3Null() {
                // Guard for MappedTag3Column, independent of Tag3Column.
                return this.IsNull(this.tableStaffBGD_tbl.MappedTag3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedTag3Null() {
                this[this.tableStaffBGD_tbl.MappedTag3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedTag4Null() {
                // The last Mapped tag guard, bound to MappedTag4Column.
                return this.IsNull(this.tableStaffBGD_tbl.MappedTag4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedTag4Null() {
                this[this.tableStaffBGD_tbl.MappedTag4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedFromdateNull() {
                // MappedFromdate is tested on its own. No check ties it to Fromdate or to
                // MappedTodate.
                return this.IsNull(this.tableStaffBGD_tbl.MappedFromdateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedFromdateNull() {
                this[this.tableStaffBGD_tbl.MappedFromdateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMappedTodateNull() {
                // Guard for the MappedTodate getter at the top of this class. A true result means
                // that getter would throw StrongTypingException.
                return this.IsNull(this.tableStaffBGD_tbl.MappedTodateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMappedTodateNull() {
                // Makes IsMappedTodateNull true and the MappedTodate getter throw until a string
                // is stored again.
                this[this.tableStaffBGD_tbl.MappedTodateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                // Guard for the Name getter. Returns true exactly when reading Name would fail the
                // cast.
                return this.IsNull(this.tableStaffBGD_tbl.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                // After this call, reading Name throws StrongTypingException. Assigning Name = "A"
                // makes it readable again.
                this[this.tableStaffBGD_tbl.NameColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StaffBGDSubject_tblRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference, assigned once in the constructor. Every accessor reaches its
            /// column objects through it, so it must be the table that owns the row.
            /// </summary>
            private StaffBGDSubject_tblDataTable tableStaffBGDSubject_tbl;
            
            /// <summary>
            /// The DataRowBuilder comes from the owning table when it creates a row, so rows are
            /// obtained through that table. Being internal keeps other assemblies from calling it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StaffBGDSubject_tblRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast fails with InvalidCastException if the builder belongs to a table that
                // is not a StaffBGDSubject_tblDataTable, so rows cannot be built for other table
                // types.
                this.tableStaffBGDSubject_tbl = ((StaffBGDSubject_tblDataTable)(this.Table));
            }
            
            /// <summary>
            /// AdmissionID is stored and returned as a string. To check a cell that may hold
            /// DBNull, call the base DataRow.IsNull with AdmissionIDColumn before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdmissionID {
                get {
                    try {
                        // Example: a stored "A1" returns "A1", while a DBNull cell fails this cast
                        // and is rethrown below with the column name.
                        return ((string)(this[this.tableStaffBGDSubject_tbl.AdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names AdmissionID and StaffBGDSubject_tbl. The inner
                        // exception keeps the original cast failure.
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionID\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    // The assignment can be rejected by a table ColumnChanging handler that
                    // throws, in which case the cell keeps its old value.
                    this[this.tableStaffBGDSubject_tbl.AdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        // Returns the reference held in the row. Strings are immutable, so callers
                        // cannot change the cell through the returned value.
                        return ((string)(this[this.tableStaffBGDSubject_tbl.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    // Writes during BeginEdit stay proposed. CancelEdit discards them and EndEdit
                    // commits them to the current version.
                    this[this.tableStaffBGDSubject_tbl.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    // If ClassnameColumn has a MaxLength set, a longer string makes the indexer
                    // throw ArgumentException and the value is not stored.
                    this[this.tableStaffBGDSubject_tbl.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Rolename {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.RolenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rolename\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    // Writing to a ReadOnly column throws ReadOnlyException once the row belongs
                    // to a table.
                    this[this.tableStaffBGDSubject_tbl.RolenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        // Firstname, Lastname and EmpName are three distinct cells. Reading one
                        // says nothing about whether the others hold DBNull.
                        return ((string)(this[this.tableStaffBGDSubject_tbl.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmpName {
                get {
                    try {
                        // EmpName is read like the other columns. Writing Firstname or Lastname
                        // never updates it.
                        return ((string)(this[this.tableStaffBGDSubject_tbl.EmpNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmpName\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.EmpNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        // Example: with EnrollmentNo holding "E1" the getter returns "E1". After
                        // the base SetNull-style assignment of DBNull it throws
                        // StrongTypingException.
                        return ((string)(this[this.tableStaffBGDSubject_tbl.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolyearboardID {
                get {
                    try {
                        // The identifier is exposed as a string, so callers that need a number
                        // must parse the returned text themselves.
                        return ((string)(this[this.tableStaffBGDSubject_tbl.SchoolyearboardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearboardID\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.SchoolyearboardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardclassID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.BoardclassIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardclassID\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.BoardclassIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag1 {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.Tag1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag1\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.Tag1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RoleID {
                get {
                    try {
                        // RoleID, StaffRoleID and RoleUserID are separate cells, each read with
                        // its own cast and DBNull failure.
                        return ((string)(this[this.tableStaffBGDSubject_tbl.RoleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleID\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.RoleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StaffRoleID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.StaffRoleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffRoleID\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.StaffRoleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fromdate {
                get {
                    try {
                        // Fromdate is kept as plain text, and nothing here parses or orders it
                        // against Todate.
                        return ((string)(this[this.tableStaffBGDSubject_tbl.FromdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fromdate\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.FromdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Todate {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.TodateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Todate\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    // Any string is accepted, so Fromdate "b" with Todate "a" is stored exactly as
                    // given.
                    this[this.tableStaffBGDSubject_tbl.TodateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RoleUserID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.RoleUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleUserID\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.RoleUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag2 {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.Tag2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag2\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.Tag2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag3 {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.Tag3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag3\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.Tag3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag4 {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.Tag4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag4\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.Tag4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsActive {
                get {
                    try {
                        // IsActive is typed string here, so the getter returns the stored text
                        // with no boolean conversion.
                        return ((string)(this[this.tableStaffBGDSubject_tbl.IsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    // Stores whatever text is assigned. Interpreting it as active or inactive is
                    // left to the caller.
                    this[this.tableStaffBGDSubject_tbl.IsActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DivisionID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.DivisionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DivisionID\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.DivisionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DivisionName {
                get {
                    try {
                        // DivisionName and DivisionID are separate columns. Setting one leaves the
                        // other as it was.
                        return ((string)(this[this.tableStaffBGDSubject_tbl.DivisionNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DivisionName\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.DivisionNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StaffBGDID {
                get {
                    try {
                        // StaffBGDID is read through the same cast-and-rethrow path, so a DBNull
                        // cell produces a StrongTypingException naming StaffBGDID.
                        return ((string)(this[this.tableStaffBGDSubject_tbl.StaffBGDIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffBGDID\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.StaffBGDIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedAdmissionID {
                get {
                    try {
                        // MappedAdmissionID is a separate cell from AdmissionID. Reading one never
                        // consults the other.
                        return ((string)(this[this.tableStaffBGDSubject_tbl.MappedAdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedAdmissionID\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    // Changing MappedAdmissionID marks the row Modified just like any other column
                    // write, and raises the same column events.
                    this[this.tableStaffBGDSubject_tbl.MappedAdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedBoardclassID {
                get {
                    try {
                        return ((string)(this[this.tableStaffBGDSubject_tbl.MappedBoardclassIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedBoardclassID\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.MappedBoardclassIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedDivisionID {
                get {
                    try {
                        // MappedDivisionID is read independently of DivisionID, and each fails on
                        // its own DBNull.
                        return ((string)(this[this.tableStaffBGDSubject_tbl.MappedDivisionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedDivisionID\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.MappedDivisionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedIsActive {
                get {
                    try {
                        // MappedIsActive is text like IsActive. No conversion happens in either
                        // direction.
                        return ((string)(this[this.tableStaffBGDSubject_tbl.MappedIsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedIsActive\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.MappedIsActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedTag1 {
                get {
                    try {
                        // MappedTag1 and Tag1 are separate cells. A value in Tag1 does not fill
                        // this one.
                        return ((string)(this[this.tableStaffBGDSubject_tbl.MappedTag1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedTag1\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStaffBGDSubject_tbl.MappedTag1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MappedTag2 {
                get {
                    try {
                        // Same cast and DBNull rethrow as the other accessors, here for
                        // MappedTag2Column.
                        return ((string)(this[this.tableStaffBGDSubject_tbl.MappedTag2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MappedTag2\' in table \'StaffBGDSubject_tbl\' is DBNull.", e);
                    }
                }
                set {
                    // Writing MappedTag2 leaves Tag2 untouched. Each setter writes exactly one
                    // column of the row.
                    this[this.tableStaffBGDSubject_tbl.MappedTag2Column] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
