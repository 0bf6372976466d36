#pragma warning disable 1591

namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class StudentDetail : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblStudentDetailRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotherMobile {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.MotherMobileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherMobile\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.MotherMobileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GuardianMobile {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.GuardianMobileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GuardianMobile\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.GuardianMobileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FatherEmail {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.FatherEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FatherEmail\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.FatherEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotherEmail {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.MotherEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherEmail\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.MotherEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GuardianEmail {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.GuardianEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GuardianEmail\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.GuardianEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FatherAddress {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.FatherAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FatherAddress\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.FatherAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotherAddress {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.MotherAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherAddress\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.MotherAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GuardianAddress {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.GuardianAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GuardianAddress\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.GuardianAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grade {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.GradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grade\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.GradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amounttopay {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStudentDetail.AmounttopayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Amounttopay\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.AmounttopayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amountpaid {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStudentDetail.AmountpaidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Amountpaid\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.AmountpaidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Outstanding {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStudentDetail.OutstandingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Outstanding\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.OutstandingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreferredAddress {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.PreferredAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreferredAddress\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.PreferredAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmounttopayAsondate {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStudentDetail.AmounttopayAsondateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmounttopayAsondate\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.AmounttopayAsondateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountpaidAsondate {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStudentDetail.AmountpaidAsondateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmountpaidAsondate\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.AmountpaidAsondateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Feetype {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.FeetypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Feetype\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.FeetypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Collectionschedule {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.CollectionscheduleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Collectionschedule\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.CollectionscheduleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomSchedule {
                get {
                    try {
                        return ((string)(this[this.tabletblStudentDetail.CustomScheduleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomSchedule\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.CustomScheduleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AdmStatusSequence {
                get {
                    try {
                        return ((int)(this[this.tabletblStudentDetail.AdmStatusSequenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmStatusSequence\' in table \'tblStudentDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStudentDetail.AdmStatusSequenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolyearIDNull() {
                return this.IsNull(this.tabletblStudentDetail.SchoolyearIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolyearIDNull() {
                this[this.tabletblStudentDetail.SchoolyearIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                return this.IsNull(this.tabletblStudentDetail.FirstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                this[this.tabletblStudentDetail.FirstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                return this.IsNull(this.tabletblStudentDetail.LastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                this[this.tabletblStudentDetail.LastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                return this.IsNull(this.tabletblStudentDetail.FathernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                this[this.tabletblStudentDetail.FathernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMothernameNull() {
                return this.IsNull(this.tabletblStudentDetail.MothernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMothernameNull() {
                this[this.tabletblStudentDetail.MothernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGenderNull() {
                return this.IsNull(this.tabletblStudentDetail.GenderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGenderNull() {
                this[this.tabletblStudentDetail.GenderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBirthdateNull() {
                return this.IsNull(this.tabletblStudentDetail.BirthdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBirthdateNull() {
                this[this.tabletblStudentDetail.BirthdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBirthplaceNull() {
                return this.IsNull(this.tabletblStudentDetail.BirthplaceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBirthplaceNull() {
                this[this.tabletblStudentDetail.BirthplaceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNationalityNull() {
                return this.IsNull(this.tabletblStudentDetail.NationalityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNationalityNull() {
                this[this.tabletblStudentDetail.NationalityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReligionNull() {
                return this.IsNull(this.tabletblStudentDetail.ReligionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReligionNull() {
                this[this.tabletblStudentDetail.ReligionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCasteNull() {
                return this.IsNull(this.tabletblStudentDetail.CasteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCasteNull() {
                this[this.tabletblStudentDetail.CasteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubcasteNull() {
                return this.IsNull(this.tabletblStudentDetail.SubcasteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubcasteNull() {
                this[this.tabletblStudentDetail.SubcasteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHomelanguageNull() {
                return this.IsNull(this.tabletblStudentDetail.HomelanguageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHomelanguageNull() {
                this[this.tabletblStudentDetail.HomelanguageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHouseNull() {
                return this.IsNull(this.tabletblStudentDetail.HouseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHouseNull() {
                this[this.tabletblStudentDetail.HouseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathersfullnameNull() {
                return this.IsNull(this.tabletblStudentDetail.FathersfullnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathersfullnameNull() {
                this[this.tabletblStudentDetail.FathersfullnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMothersfullnameNull() {
                return this.IsNull(this.tabletblStudentDetail.MothersfullnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMothersfullnameNull() {
                this[this.tabletblStudentDetail.MothersfullnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGuardiansfullnameNull() {
                return this.IsNull(this.tabletblStudentDetail.GuardiansfullnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGuardiansfullnameNull() {
                this[this.tabletblStudentDetail.GuardiansfullnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParentsseparatedNull() {
                return this.IsNull(this.tabletblStudentDetail.ParentsseparatedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParentsseparatedNull() {
                this[this.tabletblStudentDetail.ParentsseparatedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChildcustodyNull() {
                return this.IsNull(this.tabletblStudentDetail.ChildcustodyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChildcustodyNull() {
                this[this.tabletblStudentDetail.ChildcustodyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGuardianrelationshipNull() {
                return this.IsNull(this.tabletblStudentDetail.GuardianrelationshipColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGuardianrelationshipNull() {
                this[this.tabletblStudentDetail.GuardianrelationshipColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReferencenumberNull() {
                return this.IsNull(this.tabletblStudentDetail.ReferencenumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReferencenumberNull() {
                this[this.tabletblStudentDetail.ReferencenumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGRnumberNull() {
                return this.IsNull(this.tabletblStudentDetail.GRnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGRnumberNull() {
                this[this.tabletblStudentDetail.GRnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                return this.IsNull(this.tabletblStudentDetail.EnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                this[this.tabletblStudentDetail.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOldEnrollmentNoNull() {
                return this.IsNull(this.tabletblStudentDetail.OldEnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOldEnrollmentNoNull() {
                this[this.tabletblStudentDetail.OldEnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationNoNull() {
                return this.IsNull(this.tabletblStudentDetail.ApplicationNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationNoNull() {
                this[this.tabletblStudentDetail.ApplicationNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationdateNull() {
                return this.IsNull(this.tabletblStudentDetail.ApplicationdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationdateNull() {
                this[this.tabletblStudentDetail.ApplicationdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJoiningdateNull() {
                return this.IsNull(this.tabletblStudentDetail.JoiningdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJoiningdateNull() {
                this[this.tabletblStudentDetail.JoiningdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionstatusNull() {
                return this.IsNull(this.tabletblStudentDetail.AdmissionstatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionstatusNull() {
                this[this.tabletblStudentDetail.AdmissionstatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissiondateNull() {
                return this.IsNull(this.tabletblStudentDetail.AdmissiondateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissiondateNull() {
                this[this.tabletblStudentDetail.AdmissiondateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentTypeNull() {
                return this.IsNull(this.tabletblStudentDetail.StudentTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentTypeNull() {
                this[this.tabletblStudentDetail.StudentTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInquiryNoNull() {
                return this.IsNull(this.tabletblStudentDetail.InquiryNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInquiryNoNull() {
                this[this.tabletblStudentDetail.InquiryNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tabletblStudentDetail.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                this[this.tabletblStudentDetail.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                return this.IsNull(this.tabletblStudentDetail.ClassnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                this[this.tabletblStudentDetail.ClassnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionnameNull() {
                return this.IsNull(this.tabletblStudentDetail.DivisionnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionnameNull() {
                this[this.tabletblStudentDetail.DivisionnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tabletblStudentDetail.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tabletblStudentDetail.AddressColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAreaNull() {
                return this.IsNull(this.tabletblStudentDetail.AreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAreaNull() {
                this[this.tabletblStudentDetail.AreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPincodeNull() {
                return this.IsNull(this.tabletblStudentDetail.PincodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPincodeNull() {
                this[this.tabletblStudentDetail.PincodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreferred_addressNull() {
                return this.IsNull(this.tabletblStudentDetail.Preferred_addressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreferred_addressNull() {
                this[this.tabletblStudentDetail.Preferred_addressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactnumberNull() {
                return this.IsNull(this.tabletblStudentDetail.ContactnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactnumberNull() {
                this[this.tabletblStudentDetail.ContactnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreferred_contactNull() {
                return this.IsNull(this.tabletblStudentDetail.Preferred_contactColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreferred_contactNull() {
                this[this.tabletblStudentDetail.Preferred_contactColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInformationtype_mailNull() {
                return this.IsNull(this.tabletblStudentDetail.Informationtype_mailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInformationtype_mailNull() {
                this[this.tabletblStudentDetail.Informationtype_mailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tabletblStudentDetail.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tabletblStudentDetail.EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreferred_mailNull() {
                return this.IsNull(this.tabletblStudentDetail.Preferred_mailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreferred_mailNull() {
                this[this.tabletblStudentDetail.Preferred_mailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOtherInformationNull() {
                return this.IsNull(this.tabletblStudentDetail.OtherInformationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOtherInformationNull() {
                this[this.tabletblStudentDetail.OtherInformationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBloodGroupNull() {
                return this.IsNull(this.tabletblStudentDetail.BloodGroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBloodGroupNull() {
                this[this.tabletblStudentDetail.BloodGroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLandlineNull() {
                return this.IsNull(this.tabletblStudentDetail.LandlineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLandlineNull() {
                this[this.tabletblStudentDetail.LandlineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFatherMobileNull() {
                return this.IsNull(this.tabletblStudentDetail.FatherMobileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFatherMobileNull() {
                this[this.tabletblStudentDetail.FatherMobileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMotherMobileNull() {
                return this.IsNull(this.tabletblStudentDetail.MotherMobileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMotherMobileNull() {
                this[this.tabletblStudentDetail.MotherMobileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGuardianMobileNull() {
                return this.IsNull(this.tabletblStudentDetail.GuardianMobileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGuardianMobileNull() {
                this[this.tabletblStudentDetail.GuardianMobileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFatherEmailNull() {
                return this.IsNull(this.tabletblStudentDetail.FatherEmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFatherEmailNull() {
                this[this.tabletblStudentDetail.FatherEmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMotherEmailNull() {
                return this.IsNull(this.tabletblStudentDetail.MotherEmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMotherEmailNull() {
                this[this.tabletblStudentDetail.MotherEmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGuardianEmailNull() {
                return this.IsNull(this.tabletblStudentDetail.GuardianEmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGuardianEmailNull() {
                this[this.tabletblStudentDetail.GuardianEmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFatherAddressNull() {
                return this.IsNull(this.tabletblStudentDetail.FatherAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFatherAddressNull() {
                this[this.tabletblStudentDetail.FatherAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMotherAddressNull() {
                return this.IsNull(this.tabletblStudentDetail.MotherAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMotherAddressNull() {
                this[this.tabletblStudentDetail.MotherAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGuardianAddressNull() {
                return this.IsNull(this.tabletblStudentDetail.GuardianAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGuardianAddressNull() {
                this[this.tabletblStudentDetail.GuardianAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGradeNull() {
                return this.IsNull(this.tabletblStudentDetail.GradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGradeNull() {
                this[this.tabletblStudentDetail.GradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tabletblStudentDetail.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tabletblStudentDetail.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmounttopayNull() {
                return this.IsNull(this.tabletblStudentDetail.AmounttopayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmounttopayNull() {
                this[this.tabletblStudentDetail.AmounttopayColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
