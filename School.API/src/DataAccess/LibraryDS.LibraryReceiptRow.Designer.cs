namespace School.API.DataAccess {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class LibraryDS : global::System.Data.DataSet {

        public partial class tblTitleissueRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchedulereturndateNull() {
                return this.IsNull(this.tabletblTitleissue.SchedulereturndateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchedulereturndateNull() {
                this[this.tabletblTitleissue.SchedulereturndateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tabletblTitleissue.RemarkColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tabletblTitleissue.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCancelledentryNull() {
                return this.IsNull(this.tabletblTitleissue.CancelledentryColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCancelledentryNull() {
                this[this.tabletblTitleissue.CancelledentryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitlereceivedNull() {
                return this.IsNull(this.tabletblTitleissue.TitlereceivedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitlereceivedNull() {
                this[this.tabletblTitleissue.TitlereceivedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedByNull() {
                return this.IsNull(this.tabletblTitleissue.CreatedByColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedByNull() {
                this[this.tabletblTitleissue.CreatedByColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                return this.IsNull(this.tabletblTitleissue.CreateDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                this[this.tabletblTitleissue.CreateDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifyDateNull() {
                return this.IsNull(this.tabletblTitleissue.ModifyDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifyDateNull() {
                this[this.tabletblTitleissue.ModifyDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitledetailnumberNull() {
                return this.IsNull(this.tabletblTitleissue.TitledetailnumberColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitledetailnumberNull() {
                this[this.tabletblTitleissue.TitledetailnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tabletblTitleissue.TitleColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.tabletblTitleissue.TitleColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMemberNull() {
                return this.IsNull(this.tabletblTitleissue.MemberColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMemberNull() {
                this[this.tabletblTitleissue.MemberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReservationnumberNull() {
                return this.IsNull(this.tabletblTitleissue.ReservationnumberColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReservationnumberNull() {
                this[this.tabletblTitleissue.ReservationnumberColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tabletblTitleissue.PriceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tabletblTitleissue.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFineamountNull() {
                return this.IsNull(this.tabletblTitleissue.FineamountColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFineamountNull() {
                this[this.tabletblTitleissue.FineamountColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinepercentageNull() {
                return this.IsNull(this.tabletblTitleissue.FinepercentageColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinepercentageNull() {
                this[this.tabletblTitleissue.FinepercentageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFineintervalNull() {
                return this.IsNull(this.tabletblTitleissue.FineintervalColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFineintervalNull() {
                this[this.tabletblTitleissue.FineintervalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitlereceiptdateNull() {
                return this.IsNull(this.tabletblTitleissue.TitlereceiptdateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitlereceiptdateNull() {
                this[this.tabletblTitleissue.TitlereceiptdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLyceumaccessnoNull() {
                return this.IsNull(this.tabletblTitleissue.LyceumaccessnoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLyceumaccessnoNull() {
                this[this.tabletblTitleissue.LyceumaccessnoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tabletblTitleissue.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tabletblTitleissue.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGradeNull() {
                return this.IsNull(this.tabletblTitleissue.GradeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGradeNull() {
                this[this.tabletblTitleissue.GradeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblLibraryreceiptRow : global::System.Data.DataRow {
            
            private tblLibraryreceiptDataTable tabletblLibraryreceipt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLibraryreceiptRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblLibraryreceipt = ((tblLibraryreceiptDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TitlereceiptID {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.TitlereceiptIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TitlereceiptID\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.TitlereceiptIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Titlereceiptnumber {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.TitlereceiptnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Titlereceiptnumber\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.TitlereceiptnumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Titlereceiptdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblLibraryreceipt.TitlereceiptdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Titlereceiptdate\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.TitlereceiptdateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TitlestatusID {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.TitlestatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TitlestatusID\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.TitlestatusIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Isfined {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.IsfinedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Isfined\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.IsfinedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Fineamount {
                get {
                    try {
                        return ((decimal)(this[this.tabletblLibraryreceipt.FineamountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fineamount\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.FineamountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Finepaid {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.FinepaidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Finepaid\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.FinepaidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reissue {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.ReissueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reissue\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.ReissueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Titleissuenumber {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.TitleissuenumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Titleissuenumber\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.TitleissuenumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MemberID {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.MemberIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MemberID\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.MemberIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Member {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.MemberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Member\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.MemberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TitledetailID {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.TitledetailIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TitledetailID\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.TitledetailIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Titledetailnumber {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.TitledetailnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Titledetailnumber\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.TitledetailnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Title\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Fineamountpaid {
                get {
                    try {
                        return ((decimal)(this[this.tabletblLibraryreceipt.FineamountpaidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fineamountpaid\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.FineamountpaidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lyceumaccessno {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.LyceumaccessnoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lyceumaccessno\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.LyceumaccessnoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.DivisionnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Titlenumber {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.TitlenumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Titlenumber\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.TitlenumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tabletblLibraryreceipt.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Titleissuedate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblLibraryreceipt.TitleissuedateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Titleissuedate\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.TitleissuedateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Schedulereturndate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblLibraryreceipt.SchedulereturndateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Schedulereturndate\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.SchedulereturndateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Titlereceived {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.TitlereceivedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Titlereceived\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.TitlereceivedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OldEnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.OldEnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OldEnrollmentNo\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.OldEnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grade {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.GradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grade\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.GradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tabletblLibraryreceipt.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'tblLibraryreceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLibraryreceipt.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitlereceiptIDNull() {
                return this.IsNull(this.tabletblLibraryreceipt.TitlereceiptIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitlereceiptIDNull() {
                this[this.tabletblLibraryreceipt.TitlereceiptIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitlereceiptnumberNull() {
                return this.IsNull(this.tabletblLibraryreceipt.TitlereceiptnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitlereceiptnumberNull() {
                this[this.tabletblLibraryreceipt.TitlereceiptnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitlereceiptdateNull() {
                return this.IsNull(this.tabletblLibraryreceipt.TitlereceiptdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitlereceiptdateNull() {
                this[this.tabletblLibraryreceipt.TitlereceiptdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitlestatusIDNull() {
                return this.IsNull(this.tabletblLibraryreceipt.TitlestatusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitlestatusIDNull() {
                this[this.tabletblLibraryreceipt.TitlestatusIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsfinedNull() {
                return this.IsNull(this.tabletblLibraryreceipt.IsfinedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsfinedNull() {
                this[this.tabletblLibraryreceipt.IsfinedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFineamountNull() {
                return this.IsNull(this.tabletblLibraryreceipt.FineamountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFineamountNull() {
                this[this.tabletblLibraryreceipt.FineamountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinepaidNull() {
                return this.IsNull(this.tabletblLibraryreceipt.FinepaidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinepaidNull() {
                this[this.tabletblLibraryreceipt.FinepaidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tabletblLibraryreceipt.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tabletblLibraryreceipt.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReissueNull() {
                return this.IsNull(this.tabletblLibraryreceipt.ReissueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReissueNull() {
                this[this.tabletblLibraryreceipt.ReissueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleissuenumberNull() {
                return this.IsNull(this.tabletblLibraryreceipt.TitleissuenumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleissuenumberNull() {
                this[this.tabletblLibraryreceipt.TitleissuenumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMemberIDNull() {
                return this.IsNull(this.tabletblLibraryreceipt.MemberIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMemberIDNull() {
                this[this.tabletblLibraryreceipt.MemberIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMemberNull() {
                return this.IsNull(this.tabletblLibraryreceipt.MemberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMemberNull() {
                this[this.tabletblLibraryreceipt.MemberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitledetailIDNull() {
                return this.IsNull(this.tabletblLibraryreceipt.TitledetailIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitledetailIDNull() {
                this[this.tabletblLibraryreceipt.TitledetailIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitledetailnumberNull() {
                return this.IsNull(this.tabletblLibraryreceipt.TitledetailnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitledetailnumberNull() {
                this[this.tabletblLibraryreceipt.TitledetailnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tabletblLibraryreceipt.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.tabletblLibraryreceipt.TitleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFineamountpaidNull() {
                return this.IsNull(this.tabletblLibraryreceipt.FineamountpaidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFineamountpaidNull() {
                this[this.tabletblLibraryreceipt.FineamountpaidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLyceumaccessnoNull() {
                return this.IsNull(this.tabletblLibraryreceipt.LyceumaccessnoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLyceumaccessnoNull() {
                this[this.tabletblLibraryreceipt.LyceumaccessnoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                return this.IsNull(this.tabletblLibraryreceipt.FirstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                this[this.tabletblLibraryreceipt.FirstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                return this.IsNull(this.tabletblLibraryreceipt.LastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                this[this.tabletblLibraryreceipt.LastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                return this.IsNull(this.tabletblLibraryreceipt.FathernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                this[this.tabletblLibraryreceipt.FathernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tabletblLibraryreceipt.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                this[this.tabletblLibraryreceipt.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                return this.IsNull(this.tabletblLibraryreceipt.ClassnameColumn);
            }         
        }
    }
}
