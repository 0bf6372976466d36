namespace School.API.DataAccess {
    using System;

    public partial class Attendance : global::System.Data.DataSet {
        public partial class AttendanceInOutRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVehicleNameNull() {
                this[this.tableAttendanceInOut.VehicleNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tableAttendanceInOut.RemarksColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tableAttendanceInOut.RemarksColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonthNameNull() {
                return this.IsNull(this.tableAttendanceInOut.MonthNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonthNameNull() {
                this[this.tableAttendanceInOut.MonthNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonthNull() {
                return this.IsNull(this.tableAttendanceInOut.MonthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonthNull() {
                this[this.tableAttendanceInOut.MonthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYearNull() {
                return this.IsNull(this.tableAttendanceInOut.YearColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYearNull() {
                this[this.tableAttendanceInOut.YearColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttendanceDirectionNull() {
                return this.IsNull(this.tableAttendanceInOut.AttendanceDirectionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttendanceDirectionNull() {
                this[this.tableAttendanceInOut.AttendanceDirectionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttendanceSequneceNull() {
                return this.IsNull(this.tableAttendanceInOut.AttendanceSequneceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttendanceSequneceNull() {
                this[this.tableAttendanceInOut.AttendanceSequneceColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYearMonthSequneceNull() {
                return this.IsNull(this.tableAttendanceInOut.YearMonthSequneceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYearMonthSequneceNull() {
                this[this.tableAttendanceInOut.YearMonthSequneceColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblAttendanceRow : global::System.Data.DataRow {
            private tblAttendanceDataTable tabletblAttendance;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblAttendanceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblAttendance = ((tblAttendanceDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AttendanceDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblAttendance.AttendanceDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendanceDate\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.AttendanceDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Day {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.DayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.DayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Present {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.PresentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Present\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.PresentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Absent {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.AbsentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Absent\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.AbsentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Extra {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.ExtraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Extra\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.ExtraColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Holiday {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.HolidayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Holiday\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.HolidayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WeekDayName {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.WeekDayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WeekDayName\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.WeekDayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime JoinDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblAttendance.JoinDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JoinDate\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.JoinDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Order {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.OrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Order\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.OrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Gender {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.GenderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Gender\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.GenderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudentID {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.StudentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentID\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.StudentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdmissionID {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.AdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionID\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.AdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Admissiondate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblAttendance.AdmissiondateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Admissiondate\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.AdmissiondateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mothername {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.MothernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mothername\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.MothernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Birthdate {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.BirthdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Birthdate\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.BirthdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OldEnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.OldEnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OldEnrollmentNo\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.OldEnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolyearboardID {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.SchoolyearboardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolyearboardID\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.SchoolyearboardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardclassID {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.BoardclassIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardclassID\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.BoardclassIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardclassdivisionID {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.BoardclassdivisionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardclassdivisionID\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.BoardclassdivisionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DivisionID {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.DivisionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DivisionID\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.DivisionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.DivisionnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudentType {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.StudentTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentType\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.StudentTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreferredAddress {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.PreferredAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreferredAddress\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.PreferredAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreferredPincode {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.PreferredPincodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreferredPincode\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.PreferredPincodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreferredArea {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.PreferredAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreferredArea\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.PreferredAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FatherAddress {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.FatherAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FatherAddress\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.FatherAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FatherPincode {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.FatherPincodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FatherPincode\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.FatherPincodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FatherArea {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.FatherAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FatherArea\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.FatherAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotherAddress {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.MotherAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherAddress\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.MotherAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotherPincode {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.MotherPincodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherPincode\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.MotherPincodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotherArea {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.MotherAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherArea\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.MotherAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GuardianAddress {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.GuardianAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GuardianAddress\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.GuardianAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GuardianArea {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.GuardianAreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GuardianArea\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.GuardianAreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreferredLandline {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.PreferredLandlineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreferredLandline\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.PreferredLandlineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FatherLandline {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.FatherLandlineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FatherLandline\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.FatherLandlineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotherLandline {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.MotherLandlineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherLandline\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.MotherLandlineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GuardianLandline {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.GuardianLandlineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GuardianLandline\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.GuardianLandlineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreferredMobile {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.PreferredMobileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreferredMobile\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.PreferredMobileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FatherMobile {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.FatherMobileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FatherMobile\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.FatherMobileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotherMobile {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.MotherMobileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherMobile\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.MotherMobileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GuardianMobile {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.GuardianMobileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GuardianMobile\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.GuardianMobileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreferredEmail {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.PreferredEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreferredEmail\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.PreferredEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FatherEmail {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.FatherEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FatherEmail\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.FatherEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotherEmail {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.MotherEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherEmail\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.MotherEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GuardianEmail {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.GuardianEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GuardianEmail\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.GuardianEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DayStatus {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.DayStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayStatus\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.DayStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DayStatusDetail {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.DayStatusDetailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayStatusDetail\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.DayStatusDetailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Month {
                get {
                    try {
                        return ((int)(this[this.tabletblAttendance.MonthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Month\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.MonthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Year {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.YearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Year\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.YearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Status {
                get {
                    try {
                        return ((short)(this[this.tabletblAttendance.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NotAttended {
                get {
                    try {
                        return ((int)(this[this.tabletblAttendance.NotAttendedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NotAttended\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.NotAttendedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MonthName {
                get {
                    try {
                        return ((string)(this[this.tabletblAttendance.MonthNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MonthName\' in table \'tblAttendance\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblAttendance.MonthNameColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
