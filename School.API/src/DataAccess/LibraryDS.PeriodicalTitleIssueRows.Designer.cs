namespace School.API.DataAccess {
    using System;


    public partial class LibraryDS : global::System.Data.DataSet {
        public partial class tblTitledetailRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinepercentageNull() {
                return this.IsNull(this.tabletblTitledetail.FinepercentageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinepercentageNull() {
                this[this.tabletblTitledetail.FinepercentageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFineintervalNull() {
                return this.IsNull(this.tabletblTitledetail.FineintervalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFineintervalNull() {
                this[this.tabletblTitledetail.FineintervalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsISBNNull() {
                return this.IsNull(this.tabletblTitledetail.ISBNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetISBNNull() {
                this[this.tabletblTitledetail.ISBNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLanguageNull() {
                return this.IsNull(this.tabletblTitledetail.LanguageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLanguageNull() {
                this[this.tabletblTitledetail.LanguageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitletypeNull() {
                return this.IsNull(this.tabletblTitledetail.TitletypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitletypeNull() {
                this[this.tabletblTitledetail.TitletypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjecttypeNull() {
                return this.IsNull(this.tabletblTitledetail.SubjecttypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjecttypeNull() {
                this[this.tabletblTitledetail.SubjecttypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tabletblTitledetail.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.tabletblTitledetail.TitleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuthorNull() {
                return this.IsNull(this.tabletblTitledetail.AuthorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuthorNull() {
                this[this.tabletblTitledetail.AuthorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLyceumaccessnoNull() {
                return this.IsNull(this.tabletblTitledetail.LyceumaccessnoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLyceumaccessnoNull() {
                this[this.tabletblTitledetail.LyceumaccessnoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPublisherNull() {
                return this.IsNull(this.tabletblTitledetail.PublisherColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPublisherNull() {
                this[this.tabletblTitledetail.PublisherColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblPeriodicalRow : global::System.Data.DataRow {
            
            private tblPeriodicalDataTable tabletblPeriodical;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblPeriodicalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblPeriodical = ((tblPeriodicalDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PeriodicalID {
                get {
                    try {
                        return ((int)(this[this.tabletblPeriodical.PeriodicalIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PeriodicalID\' in table \'tblPeriodical\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPeriodical.PeriodicalIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TitleID {
                get {
                    try {
                        return ((int)(this[this.tabletblPeriodical.TitleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TitleID\' in table \'tblPeriodical\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPeriodical.TitleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subscriptionnumber {
                get {
                    try {
                        return ((string)(this[this.tabletblPeriodical.SubscriptionnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subscriptionnumber\' in table \'tblPeriodical\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPeriodical.SubscriptionnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subscribewith {
                get {
                    try {
                        return ((string)(this[this.tabletblPeriodical.SubscribewithColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subscribewith\' in table \'tblPeriodical\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPeriodical.SubscribewithColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Billnumber {
                get {
                    try {
                        return ((string)(this[this.tabletblPeriodical.BillnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Billnumber\' in table \'tblPeriodical\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPeriodical.BillnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Subscriptioncharge {
                get {
                    try {
                        return ((decimal)(this[this.tabletblPeriodical.SubscriptionchargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subscriptioncharge\' in table \'tblPeriodical\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPeriodical.SubscriptionchargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Fromdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblPeriodical.FromdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fromdate\' in table \'tblPeriodical\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPeriodical.FromdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Todate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblPeriodical.TodateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Todate\' in table \'tblPeriodical\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPeriodical.TodateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amountpervolume {
                get {
                    try {
                        return ((decimal)(this[this.tabletblPeriodical.AmountpervolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Amountpervolume\' in table \'tblPeriodical\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPeriodical.AmountpervolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Fullsubscriptionpaid {
                get {
                    try {
                        return ((bool)(this[this.tabletblPeriodical.FullsubscriptionpaidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fullsubscriptionpaid\' in table \'tblPeriodical\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPeriodical.FullsubscriptionpaidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Periodindays {
                get {
                    try {
                        return ((short)(this[this.tabletblPeriodical.PeriodindaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Periodindays\' in table \'tblPeriodical\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPeriodical.PeriodindaysColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreatedBy {
                get {
                    try {
                        return ((int)(this[this.tabletblPeriodical.CreatedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedBy\' in table \'tblPeriodical\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPeriodical.CreatedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblPeriodical.CreateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'tblPeriodical\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPeriodical.CreateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblPeriodical.ModifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifyDate\' in table \'tblPeriodical\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPeriodical.ModifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    try {
                        return ((string)(this[this.tabletblPeriodical.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Title\' in table \'tblPeriodical\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPeriodical.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPeriodicalIDNull() {
                return this.IsNull(this.tabletblPeriodical.PeriodicalIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPeriodicalIDNull() {
                this[this.tabletblPeriodical.PeriodicalIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleIDNull() {
                return this.IsNull(this.tabletblPeriodical.TitleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleIDNull() {
                this[this.tabletblPeriodical.TitleIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubscriptionnumberNull() {
                return this.IsNull(this.tabletblPeriodical.SubscriptionnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubscriptionnumberNull() {
                this[this.tabletblPeriodical.SubscriptionnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubscribewithNull() {
                return this.IsNull(this.tabletblPeriodical.SubscribewithColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubscribewithNull() {
                this[this.tabletblPeriodical.SubscribewithColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillnumberNull() {
                return this.IsNull(this.tabletblPeriodical.BillnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillnumberNull() {
                this[this.tabletblPeriodical.BillnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubscriptionchargeNull() {
                return this.IsNull(this.tabletblPeriodical.SubscriptionchargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubscriptionchargeNull() {
                this[this.tabletblPeriodical.SubscriptionchargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromdateNull() {
                return this.IsNull(this.tabletblPeriodical.FromdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromdateNull() {
                this[this.tabletblPeriodical.FromdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTodateNull() {
                return this.IsNull(this.tabletblPeriodical.TodateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTodateNull() {
                this[this.tabletblPeriodical.TodateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountpervolumeNull() {
                return this.IsNull(this.tabletblPeriodical.AmountpervolumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountpervolumeNull() {
                this[this.tabletblPeriodical.AmountpervolumeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFullsubscriptionpaidNull() {
                return this.IsNull(this.tabletblPeriodical.FullsubscriptionpaidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFullsubscriptionpaidNull() {
                this[this.tabletblPeriodical.FullsubscriptionpaidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPeriodindaysNull() {
                return this.IsNull(this.tabletblPeriodical.PeriodindaysColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPeriodindaysNull() {
                this[this.tabletblPeriodical.PeriodindaysColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedByNull() {
                return this.IsNull(this.tabletblPeriodical.CreatedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedByNull() {
                this[this.tabletblPeriodical.CreatedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                return this.IsNull(this.tabletblPeriodical.CreateDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                this[this.tabletblPeriodical.CreateDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifyDateNull() {
                return this.IsNull(this.tabletblPeriodical.ModifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifyDateNull() {
                this[this.tabletblPeriodical.ModifyDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tabletblPeriodical.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.tabletblPeriodical.TitleColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblTitleissueRow : global::System.Data.DataRow {
            
            private tblTitleissueDataTable tabletblTitleissue;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTitleissueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblTitleissue = ((tblTitleissueDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TitleissueID {
                get {
                    try {
                        return ((int)(this[this.tabletblTitleissue.TitleissueIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TitleissueID\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.TitleissueIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Titleissuenumber {
                get {
                    try {
                        return ((string)(this[this.tabletblTitleissue.TitleissuenumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Titleissuenumber\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.TitleissuenumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MemberID {
                get {
                    try {
                        return ((int)(this[this.tabletblTitleissue.MemberIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MemberID\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.MemberIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TitledetailID {
                get {
                    try {
                        return ((int)(this[this.tabletblTitleissue.TitledetailIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TitledetailID\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.TitledetailIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Issuedate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTitleissue.IssuedateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Issuedate\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.IssuedateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Schedulereturndate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTitleissue.SchedulereturndateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Schedulereturndate\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.SchedulereturndateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tabletblTitleissue.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReservationID {
                get {
                    return ((int)(this[this.tabletblTitleissue.ReservationIDColumn]));
                }
                set {
                    this[this.tabletblTitleissue.ReservationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Cancelledentry {
                get {
                    try {
                        return ((bool)(this[this.tabletblTitleissue.CancelledentryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cancelledentry\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.CancelledentryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Titlereceived {
                get {
                    try {
                        return ((bool)(this[this.tabletblTitleissue.TitlereceivedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Titlereceived\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.TitlereceivedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreatedBy {
                get {
                    try {
                        return ((int)(this[this.tabletblTitleissue.CreatedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedBy\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.CreatedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTitleissue.CreateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.CreateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTitleissue.ModifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifyDate\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.ModifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Titledetailnumber {
                get {
                    try {
                        return ((string)(this[this.tabletblTitleissue.TitledetailnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Titledetailnumber\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.TitledetailnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    try {
                        return ((string)(this[this.tabletblTitleissue.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Title\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Member {
                get {
                    try {
                        return ((string)(this[this.tabletblTitleissue.MemberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Member\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.MemberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reservationnumber {
                get {
                    try {
                        return ((string)(this[this.tabletblTitleissue.ReservationnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reservationnumber\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.ReservationnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTitleissue.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Fineamount {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTitleissue.FineamountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fineamount\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.FineamountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Finepercentage {
                get {
                    try {
                        return ((decimal)(this[this.tabletblTitleissue.FinepercentageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Finepercentage\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.FinepercentageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Fineinterval {
                get {
                    try {
                        return ((short)(this[this.tabletblTitleissue.FineintervalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fineinterval\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.FineintervalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Titlereceiptdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTitleissue.TitlereceiptdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Titlereceiptdate\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.TitlereceiptdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lyceumaccessno {
                get {
                    try {
                        return ((string)(this[this.tabletblTitleissue.LyceumaccessnoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lyceumaccessno\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.LyceumaccessnoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tabletblTitleissue.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grade {
                get {
                    try {
                        return ((string)(this[this.tabletblTitleissue.GradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grade\' in table \'tblTitleissue\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTitleissue.GradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleissueIDNull() {
                return this.IsNull(this.tabletblTitleissue.TitleissueIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleissueIDNull() {
                this[this.tabletblTitleissue.TitleissueIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleissuenumberNull() {
                return this.IsNull(this.tabletblTitleissue.TitleissuenumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleissuenumberNull() {
                this[this.tabletblTitleissue.TitleissuenumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMemberIDNull() {
                return this.IsNull(this.tabletblTitleissue.MemberIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMemberIDNull() {
                this[this.tabletblTitleissue.MemberIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitledetailIDNull() {
                return this.IsNull(this.tabletblTitleissue.TitledetailIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitledetailIDNull() {
                this[this.tabletblTitleissue.TitledetailIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIssuedateNull() {
                return this.IsNull(this.tabletblTitleissue.IssuedateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIssuedateNull() {
                this[this.tabletblTitleissue.IssuedateColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
