namespace School.API.DataAccess {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("FeeReceipt")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class FeeReceipt : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FeeReceiptRow : global::System.Data.DataRow {
            
            private FeeReceiptDataTable tableFeeReceipt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.DivisionnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Instrumentnumber {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.InstrumentnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Instrumentnumber\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.InstrumentnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Instrumentdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFeeReceipt.InstrumentdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Instrumentdate\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.InstrumentdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bankname {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.BanknameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bankname\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.BanknameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalReceivedAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.TotalReceivedAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalReceivedAmount\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.TotalReceivedAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Receipttype {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.ReceipttypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Receipttype\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.ReceipttypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Instrumenttype {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.InstrumenttypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Instrumenttype\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.InstrumenttypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Instrumentclearancedate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFeeReceipt.InstrumentclearancedateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Instrumentclearancedate\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.InstrumentclearancedateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cancelledentry {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.CancelledentryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cancelledentry\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.CancelledentryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Record {
                get {
                    try {
                        return ((int)(this[this.tableFeeReceipt.RecordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Record\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.RecordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApplicationNo {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.ApplicationNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationNo\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.ApplicationNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdmissionID {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.AdmissionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdmissionID\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.AdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudentID {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.StudentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentID\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.StudentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Feeamount {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.FeeamountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Feeamount\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.FeeamountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Fineamount {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.FineamountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fineamount\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.FineamountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TotalFeeAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.TotalFeeAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalFeeAmount\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.TotalFeeAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FeeAmountDueAsOnDate {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.FeeAmountDueAsOnDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FeeAmountDueAsOnDate\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.FeeAmountDueAsOnDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ReceivedAmountAsOnDate {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.ReceivedAmountAsOnDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReceivedAmountAsOnDate\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.ReceivedAmountAsOnDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InstrumenttypeID {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.InstrumenttypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InstrumenttypeID\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.InstrumenttypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReceiptRemark {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.ReceiptRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReceiptRemark\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.ReceiptRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Referencenumber {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.ReferencenumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Referencenumber\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.ReferencenumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Postedtotally {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.PostedtotallyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Postedtotally\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.PostedtotallyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Adjustedfeereceiptnumber {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.AdjustedfeereceiptnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Adjustedfeereceiptnumber\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.AdjustedfeereceiptnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReceipttypeID {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.ReceipttypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReceipttypeID\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.ReceipttypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amounttopay {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.AmounttopayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Amounttopay\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.AmounttopayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Finetopay {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.FinetopayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Finetopay\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.FinetopayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amountpaid {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.AmountpaidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Amountpaid\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.AmountpaidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Finepaid {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.FinepaidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Finepaid\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.FinepaidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Feebalance {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.FeebalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Feebalance\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.FeebalanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BirthDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFeeReceipt.BirthDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BirthDate\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.BirthDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailFeetypeID {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.DetailFeetypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DetailFeetypeID\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.DetailFeetypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Collectionschedule {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.CollectionscheduleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Collectionschedule\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.CollectionscheduleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailFeetype {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.DetailFeetypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DetailFeetype\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.DetailFeetypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Schedulestartdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFeeReceipt.SchedulestartdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Schedulestartdate\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.SchedulestartdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Scheduleenddate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFeeReceipt.ScheduleenddateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Scheduleenddate\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.ScheduleenddateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Collectionstartdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFeeReceipt.CollectionstartdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Collectionstartdate\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.CollectionstartdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Collectionenddate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFeeReceipt.CollectionenddateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Collectionenddate\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.CollectionenddateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Finepercentage {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.FinepercentageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Finepercentage\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.FinepercentageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Fineinterval {
                get {
                    try {
                        return ((int)(this[this.tableFeeReceipt.FineintervalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fineinterval\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.FineintervalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Feegeneratedebitaccount {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.FeegeneratedebitaccountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Feegeneratedebitaccount\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.FeegeneratedebitaccountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Feegeneratecreditaccount {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.FeegeneratecreditaccountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Feegeneratecreditaccount\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.FeegeneratecreditaccountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Collectiondebitaccount {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.CollectiondebitaccountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Collectiondebitaccount\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.CollectiondebitaccountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Collectioncreditaccount {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.CollectioncreditaccountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Collectioncreditaccount\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.CollectioncreditaccountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Gender {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.GenderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Gender\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.GenderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grade {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.GradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grade\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.GradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CollectionscheduleID {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.CollectionscheduleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CollectionscheduleID\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.CollectionscheduleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailRemark {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.DetailRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DetailRemark\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.DetailRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OldEnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.OldEnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OldEnrollmentNo\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.OldEnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Studentname {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.StudentnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Studentname\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.StudentnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudentGrade {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.StudentGradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentGrade\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.StudentGradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Checkbounce {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.CheckbounceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Checkbounce\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.CheckbounceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ChequeAmt {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.ChequeAmtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ChequeAmt\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.ChequeAmtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CashAmt {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.CashAmtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CashAmt\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.CashAmtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AdjustedAmt {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.AdjustedAmtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdjustedAmt\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.AdjustedAmtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ChequeBankAmt {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.ChequeBankAmtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ChequeBankAmt\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.ChequeBankAmtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CashBankAmt {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.CashBankAmtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CashBankAmt\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.CashBankAmtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amountreceived {
                get {
                    try {
                        return ((decimal)(this[this.tableFeeReceipt.AmountreceivedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Amountreceived\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.AmountreceivedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Username\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.UsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFeeReceipt.ModifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifyDate\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.ModifyDateColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
