#pragma warning disable 1591

namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class RptDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblStudentInquiryRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Residenceno {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.ResidencenoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Residenceno\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.ResidencenoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mobileno {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.MobilenoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mobileno\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.MobilenoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrentSchool {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.CurrentSchoolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentSchool\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.CurrentSchoolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrentBoardID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.CurrentBoardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentBoardID\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.CurrentBoardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrentClassID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.CurrentClassIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentClassID\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.CurrentClassIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SchoolID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.SchoolIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SchoolID\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.SchoolIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AcademicYearID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.AcademicYearIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AcademicYearID\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.AcademicYearIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.BoardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardID\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.BoardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ClassID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.ClassIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClassID\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.ClassIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AttendedDay {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblStudentInquiry.AttendedDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendedDay\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.AttendedDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdmissionStatus {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.AdmissionStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionStatus\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.AdmissionStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Siblingname {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.SiblingnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Siblingname\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.SiblingnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SiblingboardID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.SiblingboardIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SiblingboardID\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.SiblingboardIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SiblingclassID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.SiblingclassIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SiblingclassID\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.SiblingclassIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remarks\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kittaken {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.KittakenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kittaken\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.KittakenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kitnumber {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.KitnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kitnumber\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.KitnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrentBoard {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.CurrentBoardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentBoard\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.CurrentBoardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Board {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.BoardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Board\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.BoardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SiblingBoard {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.SiblingBoardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SiblingBoard\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.SiblingBoardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrentClass {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.CurrentClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentClass\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.CurrentClassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Class {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.ClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Class\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.ClassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SiblingClass {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.SiblingClassColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SiblingClass\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.SiblingClassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FromDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblStudentInquiry.FromDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FromDate\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.FromDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ToDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblStudentInquiry.ToDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ToDate\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.ToDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FinancialYearFromDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblStudentInquiry.FinancialYearFromDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FinancialYearFromDate\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.FinancialYearFromDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FinancialYearToDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblStudentInquiry.FinancialYearToDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FinancialYearToDate\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.FinancialYearToDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsCurrent {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.IsCurrentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCurrent\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.IsCurrentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Division {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.DivisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Division\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.DivisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Inquirysource {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.InquirysourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Inquirysource\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.InquirysourceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InquirysourceID {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentInquiry.InquirysourceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InquirysourceID\' in table \'tblStudentInquiry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentInquiry.InquirysourceIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolyearIDNull() {
                return this.IsNull(this.tabletblStudentInquiry.SchoolyearIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolyearIDNull() {
                this[this.tabletblStudentInquiry.SchoolyearIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInquiryNoNull() {
                return this.IsNull(this.tabletblStudentInquiry.InquiryNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInquiryNoNull() {
                this[this.tabletblStudentInquiry.InquiryNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReferencenumberNull() {
                return this.IsNull(this.tabletblStudentInquiry.ReferencenumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReferencenumberNull() {
                this[this.tabletblStudentInquiry.ReferencenumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                return this.IsNull(this.tabletblStudentInquiry.FirstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                this[this.tabletblStudentInquiry.FirstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                return this.IsNull(this.tabletblStudentInquiry.LastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                this[this.tabletblStudentInquiry.LastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                return this.IsNull(this.tabletblStudentInquiry.FathernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                this[this.tabletblStudentInquiry.FathernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMothernameNull() {
                return this.IsNull(this.tabletblStudentInquiry.MothernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMothernameNull() {
                this[this.tabletblStudentInquiry.MothernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateofbirthNull() {
                return this.IsNull(this.tabletblStudentInquiry.DateofbirthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateofbirthNull() {
                this[this.tabletblStudentInquiry.DateofbirthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tabletblStudentInquiry.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tabletblStudentInquiry.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResidencenoNull() {
                return this.IsNull(this.tabletblStudentInquiry.ResidencenoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResidencenoNull() {
                this[this.tabletblStudentInquiry.ResidencenoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMobilenoNull() {
                return this.IsNull(this.tabletblStudentInquiry.MobilenoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMobilenoNull() {
                this[this.tabletblStudentInquiry.MobilenoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tabletblStudentInquiry.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tabletblStudentInquiry.EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentSchoolNull() {
                return this.IsNull(this.tabletblStudentInquiry.CurrentSchoolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentSchoolNull() {
                this[this.tabletblStudentInquiry.CurrentSchoolColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentBoardIDNull() {
                return this.IsNull(this.tabletblStudentInquiry.CurrentBoardIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentBoardIDNull() {
                this[this.tabletblStudentInquiry.CurrentBoardIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentClassIDNull() {
                return this.IsNull(this.tabletblStudentInquiry.CurrentClassIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentClassIDNull() {
                this[this.tabletblStudentInquiry.CurrentClassIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolIDNull() {
                return this.IsNull(this.tabletblStudentInquiry.SchoolIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolIDNull() {
                this[this.tabletblStudentInquiry.SchoolIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcademicYearIDNull() {
                return this.IsNull(this.tabletblStudentInquiry.AcademicYearIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAcademicYearIDNull() {
                this[this.tabletblStudentInquiry.AcademicYearIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardIDNull() {
                return this.IsNull(this.tabletblStudentInquiry.BoardIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardIDNull() {
                this[this.tabletblStudentInquiry.BoardIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassIDNull() {
                return this.IsNull(this.tabletblStudentInquiry.ClassIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassIDNull() {
                this[this.tabletblStudentInquiry.ClassIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttendedDayNull() {
                return this.IsNull(this.tabletblStudentInquiry.AttendedDayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttendedDayNull() {
                this[this.tabletblStudentInquiry.AttendedDayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionStatusNull() {
                return this.IsNull(this.tabletblStudentInquiry.AdmissionStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionStatusNull() {
                this[this.tabletblStudentInquiry.AdmissionStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSiblingnameNull() {
                return this.IsNull(this.tabletblStudentInquiry.SiblingnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSiblingnameNull() {
                this[this.tabletblStudentInquiry.SiblingnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSiblingboardIDNull() {
                return this.IsNull(this.tabletblStudentInquiry.SiblingboardIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSiblingboardIDNull() {
                this[this.tabletblStudentInquiry.SiblingboardIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSiblingclassIDNull() {
                return this.IsNull(this.tabletblStudentInquiry.SiblingclassIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSiblingclassIDNull() {
                this[this.tabletblStudentInquiry.SiblingclassIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tabletblStudentInquiry.RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tabletblStudentInquiry.RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKittakenNull() {
                return this.IsNull(this.tabletblStudentInquiry.KittakenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKittakenNull() {
                this[this.tabletblStudentInquiry.KittakenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKitnumberNull() {
                return this.IsNull(this.tabletblStudentInquiry.KitnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKitnumberNull() {
                this[this.tabletblStudentInquiry.KitnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentBoardNull() {
                return this.IsNull(this.tabletblStudentInquiry.CurrentBoardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentBoardNull() {
                this[this.tabletblStudentInquiry.CurrentBoardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardNull() {
                return this.IsNull(this.tabletblStudentInquiry.BoardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardNull() {
                this[this.tabletblStudentInquiry.BoardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSiblingBoardNull() {
                return this.IsNull(this.tabletblStudentInquiry.SiblingBoardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSiblingBoardNull() {
                this[this.tabletblStudentInquiry.SiblingBoardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentClassNull() {
                return this.IsNull(this.tabletblStudentInquiry.CurrentClassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentClassNull() {
                this[this.tabletblStudentInquiry.CurrentClassColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassNull() {
                return this.IsNull(this.tabletblStudentInquiry.ClassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassNull() {
                this[this.tabletblStudentInquiry.ClassColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSiblingClassNull() {
                return this.IsNull(this.tabletblStudentInquiry.SiblingClassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSiblingClassNull() {
                this[this.tabletblStudentInquiry.SiblingClassColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromDateNull() {
                return this.IsNull(this.tabletblStudentInquiry.FromDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromDateNull() {
                this[this.tabletblStudentInquiry.FromDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToDateNull() {
                return this.IsNull(this.tabletblStudentInquiry.ToDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToDateNull() {
                this[this.tabletblStudentInquiry.ToDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinancialYearFromDateNull() {
                return this.IsNull(this.tabletblStudentInquiry.FinancialYearFromDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinancialYearFromDateNull() {
                this[this.tabletblStudentInquiry.FinancialYearFromDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinancialYearToDateNull() {
                return this.IsNull(this.tabletblStudentInquiry.FinancialYearToDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinancialYearToDateNull() {
                this[this.tabletblStudentInquiry.FinancialYearToDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsCurrentNull() {
                return this.IsNull(this.tabletblStudentInquiry.IsCurrentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsCurrentNull() {
                this[this.tabletblStudentInquiry.IsCurrentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionNull() {
                return this.IsNull(this.tabletblStudentInquiry.DivisionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionNull() {
                this[this.tabletblStudentInquiry.DivisionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInquirysourceNull() {
                return this.IsNull(this.tabletblStudentInquiry.InquirysourceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInquirysourceNull() {
                this[this.tabletblStudentInquiry.InquirysourceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInquirysourceIDNull() {
                return this.IsNull(this.tabletblStudentInquiry.InquirysourceIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInquirysourceIDNull() {
                this[this.tabletblStudentInquiry.InquirysourceIDColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
