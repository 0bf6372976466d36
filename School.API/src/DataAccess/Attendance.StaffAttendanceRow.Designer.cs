#pragma warning disable 1591

namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("Attendance")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class Attendance : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblstaffAttendanceRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HeadCategory {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.HeadCategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HeadCategory\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.HeadCategoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsActive {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.IsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.IsActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AttendanceDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblstaffAttendance.AttendanceDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendanceDate\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.AttendanceDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InTime {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.InTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InTime\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.InTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutTime {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.OutTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutTime\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.OutTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tagfield1 {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.Tagfield1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tagfield1\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.Tagfield1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tagfield2 {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.Tagfield2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tagfield2\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.Tagfield2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tagfield3 {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.Tagfield3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tagfield3\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.Tagfield3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SequenceNo {
                get {
                    try {
                        return ((int)(this[this.tabletblstaffAttendance.SequenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SequenceNo\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.SequenceNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AdmissionID {
                get {
                    try {
                        return ((int)(this[this.tabletblstaffAttendance.AdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionID\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.AdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RoleName {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.RoleNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleName\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.RoleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StaffName {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.StaffNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffName\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.StaffNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoleID {
                get {
                    try {
                        return ((int)(this[this.tabletblstaffAttendance.RoleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleID\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.RoleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StaffRoleID {
                get {
                    try {
                        return ((int)(this[this.tabletblstaffAttendance.StaffRoleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffRoleID\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.StaffRoleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoleUserID {
                get {
                    try {
                        return ((int)(this[this.tabletblstaffAttendance.RoleUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleUserID\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.RoleUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long AttendanceYear {
                get {
                    try {
                        return ((long)(this[this.tabletblstaffAttendance.AttendanceYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendanceYear\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.AttendanceYearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AttendanceMonth {
                get {
                    try {
                        return ((int)(this[this.tabletblstaffAttendance.AttendanceMonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendanceMonth\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.AttendanceMonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ApplicationDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblstaffAttendance.ApplicationDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationDate\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.ApplicationDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime JoiningDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblstaffAttendance.JoiningDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JoiningDate\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.JoiningDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Admissiondate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblstaffAttendance.AdmissiondateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Admissiondate\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.AdmissiondateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status_ {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.Status_Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status \' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.Status_Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NotFilled {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.NotFilledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NotFilled\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.NotFilledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Present {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.PresentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Present\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.PresentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Absent {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.AbsentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Absent\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.AbsentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PresentCount {
                get {
                    try {
                        return ((decimal)(this[this.tabletblstaffAttendance.PresentCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PresentCount\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.PresentCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AbsentCount {
                get {
                    try {
                        return ((decimal)(this[this.tabletblstaffAttendance.AbsentCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AbsentCount\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.AbsentCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LeaveStatus {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.LeaveStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeaveStatus\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.LeaveStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MonthSequenceNo {
                get {
                    try {
                        return ((int)(this[this.tabletblstaffAttendance.MonthSequenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MonthSequenceNo\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.MonthSequenceNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MonthYear {
                get {
                    try {
                        return ((string)(this[this.tabletblstaffAttendance.MonthYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MonthYear\' in table \'tblstaffAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstaffAttendance.MonthYearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                return this.IsNull(this.tabletblstaffAttendance.DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                this[this.tabletblstaffAttendance.DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonthNull() {
                return this.IsNull(this.tabletblstaffAttendance.MonthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonthNull() {
                this[this.tabletblstaffAttendance.MonthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYearNull() {
                return this.IsNull(this.tabletblstaffAttendance.YearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYearNull() {
                this[this.tabletblstaffAttendance.YearColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDayNull() {
                return this.IsNull(this.tabletblstaffAttendance.DayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDayNull() {
                this[this.tabletblstaffAttendance.DayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeekDayNameNull() {
                return this.IsNull(this.tabletblstaffAttendance.WeekDayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeekDayNameNull() {
                this[this.tabletblstaffAttendance.WeekDayNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttendanceIDNull() {
                return this.IsNull(this.tabletblstaffAttendance.AttendanceIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttendanceIDNull() {
                this[this.tabletblstaffAttendance.AttendanceIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStaffIDNull() {
                return this.IsNull(this.tabletblstaffAttendance.StaffIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStaffIDNull() {
                this[this.tabletblstaffAttendance.StaffIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHeadIDNull() {
                return this.IsNull(this.tabletblstaffAttendance.HeadIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHeadIDNull() {
                this[this.tabletblstaffAttendance.HeadIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHeadNameNull() {
                return this.IsNull(this.tabletblstaffAttendance.HeadNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHeadNameNull() {
                this[this.tabletblstaffAttendance.HeadNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHeadCategoryNull() {
                return this.IsNull(this.tabletblstaffAttendance.HeadCategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHeadCategoryNull() {
                this[this.tabletblstaffAttendance.HeadCategoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsActiveNull() {
                return this.IsNull(this.tabletblstaffAttendance.IsActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsActiveNull() {
                this[this.tabletblstaffAttendance.IsActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttendanceDateNull() {
                return this.IsNull(this.tabletblstaffAttendance.AttendanceDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttendanceDateNull() {
                this[this.tabletblstaffAttendance.AttendanceDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tabletblstaffAttendance.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tabletblstaffAttendance.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInTimeNull() {
                return this.IsNull(this.tabletblstaffAttendance.InTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInTimeNull() {
                this[this.tabletblstaffAttendance.InTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOutTimeNull() {
                return this.IsNull(this.tabletblstaffAttendance.OutTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOutTimeNull() {
                this[this.tabletblstaffAttendance.OutTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagfield1Null() {
                return this.IsNull(this.tabletblstaffAttendance.Tagfield1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagfield1Null() {
                this[this.tabletblstaffAttendance.Tagfield1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagfield2Null() {
                return this.IsNull(this.tabletblstaffAttendance.Tagfield2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagfield2Null() {
                this[this.tabletblstaffAttendance.Tagfield2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagfield3Null() {
                return this.IsNull(this.tabletblstaffAttendance.Tagfield3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagfield3Null() {
                this[this.tabletblstaffAttendance.Tagfield3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSequenceNoNull() {
                return this.IsNull(this.tabletblstaffAttendance.SequenceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSequenceNoNull() {
                this[this.tabletblstaffAttendance.SequenceNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionIDNull() {
                return this.IsNull(this.tabletblstaffAttendance.AdmissionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionIDNull() {
                this[this.tabletblstaffAttendance.AdmissionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleNameNull() {
                return this.IsNull(this.tabletblstaffAttendance.RoleNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleNameNull() {
                this[this.tabletblstaffAttendance.RoleNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                return this.IsNull(this.tabletblstaffAttendance.FirstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                this[this.tabletblstaffAttendance.FirstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                return this.IsNull(this.tabletblstaffAttendance.LastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                this[this.tabletblstaffAttendance.LastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStaffNameNull() {
                return this.IsNull(this.tabletblstaffAttendance.StaffNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStaffNameNull() {
                this[this.tabletblstaffAttendance.StaffNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                return this.IsNull(this.tabletblstaffAttendance.EnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                this[this.tabletblstaffAttendance.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                return this.IsNull(this.tabletblstaffAttendance.FathernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                this[this.tabletblstaffAttendance.FathernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleIDNull() {
                return this.IsNull(this.tabletblstaffAttendance.RoleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleIDNull() {
                this[this.tabletblstaffAttendance.RoleIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStaffRoleIDNull() {
                return this.IsNull(this.tabletblstaffAttendance.StaffRoleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStaffRoleIDNull() {
                this[this.tabletblstaffAttendance.StaffRoleIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleUserIDNull() {
                return this.IsNull(this.tabletblstaffAttendance.RoleUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleUserIDNull() {
                this[this.tabletblstaffAttendance.RoleUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttendanceYearNull() {
                return this.IsNull(this.tabletblstaffAttendance.AttendanceYearColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttendanceYearNull() {
                this[this.tabletblstaffAttendance.AttendanceYearColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttendanceMonthNull() {
                return this.IsNull(this.tabletblstaffAttendance.AttendanceMonthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttendanceMonthNull() {
                this[this.tabletblstaffAttendance.AttendanceMonthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationDateNull() {
                return this.IsNull(this.tabletblstaffAttendance.ApplicationDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationDateNull() {
                this[this.tabletblstaffAttendance.ApplicationDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJoiningDateNull() {
                return this.IsNull(this.tabletblstaffAttendance.JoiningDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJoiningDateNull() {
                this[this.tabletblstaffAttendance.JoiningDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissiondateNull() {
                return this.IsNull(this.tabletblstaffAttendance.AdmissiondateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissiondateNull() {
                this[this.tabletblstaffAttendance.AdmissiondateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatus_Null() {
                return this.IsNull(this.tabletblstaffAttendance.Status_Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatus_Null() {
                this[this.tabletblstaffAttendance.Status_Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotFilledNull() {
                return this.IsNull(this.tabletblstaffAttendance.NotFilledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotFilledNull() {
                this[this.tabletblstaffAttendance.NotFilledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPresentNull() {
                return this.IsNull(this.tabletblstaffAttendance.PresentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPresentNull() {
                this[this.tabletblstaffAttendance.PresentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbsentNull() {
                return this.IsNull(this.tabletblstaffAttendance.AbsentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbsentNull() {
                this[this.tabletblstaffAttendance.AbsentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPresentCountNull() {
                return this.IsNull(this.tabletblstaffAttendance.PresentCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPresentCountNull() {
                this[this.tabletblstaffAttendance.PresentCountColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
