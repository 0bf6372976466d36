#pragma warning disable 1591

namespace School.API.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PDCData : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PDCListRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                this[this.tablePDCList.ClassnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionnameNull() {
                return this.IsNull(this.tablePDCList.DivisionnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionnameNull() {
                this[this.tablePDCList.DivisionnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionstatusNull() {
                return this.IsNull(this.tablePDCList.AdmissionstatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionstatusNull() {
                this[this.tablePDCList.AdmissionstatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentnameNull() {
                return this.IsNull(this.tablePDCList.StudentnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentnameNull() {
                this[this.tablePDCList.StudentnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudenttypeNull() {
                return this.IsNull(this.tablePDCList.StudenttypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudenttypeNull() {
                this[this.tablePDCList.StudenttypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCReceiptdetailIDNull() {
                return this.IsNull(this.tablePDCList.PDCReceiptdetailIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCReceiptdetailIDNull() {
                this[this.tablePDCList.PDCReceiptdetailIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCInstrumentnumberNull() {
                return this.IsNull(this.tablePDCList.PDCInstrumentnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCInstrumentnumberNull() {
                this[this.tablePDCList.PDCInstrumentnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCInstrumentdateNull() {
                return this.IsNull(this.tablePDCList.PDCInstrumentdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCInstrumentdateNull() {
                this[this.tablePDCList.PDCInstrumentdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCBanknameNull() {
                return this.IsNull(this.tablePDCList.PDCBanknameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCBanknameNull() {
                this[this.tablePDCList.PDCBanknameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCamountNull() {
                return this.IsNull(this.tablePDCList.PDCamountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCamountNull() {
                this[this.tablePDCList.PDCamountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCActamountNull() {
                return this.IsNull(this.tablePDCList.PDCActamountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCActamountNull() {
                this[this.tablePDCList.PDCActamountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCStatusIDNull() {
                return this.IsNull(this.tablePDCList.PDCStatusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCStatusIDNull() {
                this[this.tablePDCList.PDCStatusIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCAmtutiliseNull() {
                return this.IsNull(this.tablePDCList.PDCAmtutiliseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCAmtutiliseNull() {
                this[this.tablePDCList.PDCAmtutiliseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCforNull() {
                return this.IsNull(this.tablePDCList.PDCforColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCforNull() {
                this[this.tablePDCList.PDCforColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCNoteRemarkNull() {
                return this.IsNull(this.tablePDCList.PDCNoteRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCNoteRemarkNull() {
                this[this.tablePDCList.PDCNoteRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCStatusNull() {
                return this.IsNull(this.tablePDCList.PDCStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCStatusNull() {
                this[this.tablePDCList.PDCStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_App_EnrNoNull() {
                return this.IsNull(this.tablePDCList._App_EnrNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_App_EnrNoNull() {
                this[this.tablePDCList._App_EnrNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsenameNull() {
                return this.IsNull(this.tablePDCList.UsenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsenameNull() {
                this[this.tablePDCList.UsenameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PaidpendingpdcRow : global::System.Data.DataRow {
            
            private PaidpendingpdcDataTable tablePaidpendingpdc;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PaidpendingpdcRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePaidpendingpdc = ((PaidpendingpdcDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCReceiptnumber {
                get {
                    try {
                        return ((string)(this[this.tablePaidpendingpdc.PDCReceiptnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReceiptnumber\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.PDCReceiptnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PDCReceiptdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePaidpendingpdc.PDCReceiptdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReceiptdate\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.PDCReceiptdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCCancelledentry {
                get {
                    try {
                        return ((string)(this[this.tablePaidpendingpdc.PDCCancelledentryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCCancelledentry\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.PDCCancelledentryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCReferenceNo {
                get {
                    try {
                        return ((string)(this[this.tablePaidpendingpdc.PDCReferenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReferenceNo\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.PDCReferenceNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCInstrumentnumber {
                get {
                    try {
                        return ((string)(this[this.tablePaidpendingpdc.PDCInstrumentnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCInstrumentnumber\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.PDCInstrumentnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PDCInstrumentdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePaidpendingpdc.PDCInstrumentdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCInstrumentdate\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.PDCInstrumentdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCBankname {
                get {
                    try {
                        return ((string)(this[this.tablePaidpendingpdc.PDCBanknameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCBankname\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.PDCBanknameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCStatus {
                get {
                    try {
                        return ((string)(this[this.tablePaidpendingpdc.PDCStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCStatus\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.PDCStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCamount {
                get {
                    try {
                        return ((string)(this[this.tablePaidpendingpdc.PDCamountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCamount\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.PDCamountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCActamoun {
                get {
                    try {
                        return ((string)(this[this.tablePaidpendingpdc.PDCActamounColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCActamoun\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.PDCActamounColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCfor {
                get {
                    try {
                        return ((string)(this[this.tablePaidpendingpdc.PDCforColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCfor\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.PDCforColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tablePaidpendingpdc.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tablePaidpendingpdc.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tablePaidpendingpdc.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.DivisionnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Admissionstatus {
                get {
                    try {
                        return ((string)(this[this.tablePaidpendingpdc.AdmissionstatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Admissionstatus\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.AdmissionstatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Studentname {
                get {
                    try {
                        return ((string)(this[this.tablePaidpendingpdc.StudentnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Studentname\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.StudentnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _App_EnrNo {
                get {
                    try {
                        return ((string)(this[this.tablePaidpendingpdc._App_EnrNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'App/EnrNo\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc._App_EnrNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fees {
                get {
                    try {
                        return ((string)(this[this.tablePaidpendingpdc.FeesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fees\' in table \'Paidpendingpdc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePaidpendingpdc.FeesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCReceiptnumberNull() {
                return this.IsNull(this.tablePaidpendingpdc.PDCReceiptnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCReceiptnumberNull() {
                this[this.tablePaidpendingpdc.PDCReceiptnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCReceiptdateNull() {
                return this.IsNull(this.tablePaidpendingpdc.PDCReceiptdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCReceiptdateNull() {
                this[this.tablePaidpendingpdc.PDCReceiptdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCCancelledentryNull() {
                return this.IsNull(this.tablePaidpendingpdc.PDCCancelledentryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCCancelledentryNull() {
                this[this.tablePaidpendingpdc.PDCCancelledentryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCReferenceNoNull() {
                return this.IsNull(this.tablePaidpendingpdc.PDCReferenceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCReferenceNoNull() {
                this[this.tablePaidpendingpdc.PDCReferenceNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCInstrumentnumberNull() {
                return this.IsNull(this.tablePaidpendingpdc.PDCInstrumentnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCInstrumentnumberNull() {
                this[this.tablePaidpendingpdc.PDCInstrumentnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCInstrumentdateNull() {
                return this.IsNull(this.tablePaidpendingpdc.PDCInstrumentdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCInstrumentdateNull() {
                this[this.tablePaidpendingpdc.PDCInstrumentdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCBanknameNull() {
                return this.IsNull(this.tablePaidpendingpdc.PDCBanknameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCBanknameNull() {
                this[this.tablePaidpendingpdc.PDCBanknameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCStatusNull() {
                return this.IsNull(this.tablePaidpendingpdc.PDCStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCStatusNull() {
                this[this.tablePaidpendingpdc.PDCStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCamountNull() {
                return this.IsNull(this.tablePaidpendingpdc.PDCamountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCamountNull() {
                this[this.tablePaidpendingpdc.PDCamountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCActamounNull() {
                return this.IsNull(this.tablePaidpendingpdc.PDCActamounColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCActamounNull() {
                this[this.tablePaidpendingpdc.PDCActamounColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCforNull() {
                return this.IsNull(this.tablePaidpendingpdc.PDCforColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCforNull() {
                this[this.tablePaidpendingpdc.PDCforColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tablePaidpendingpdc.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                this[this.tablePaidpendingpdc.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                return this.IsNull(this.tablePaidpendingpdc.ClassnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                this[this.tablePaidpendingpdc.ClassnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionnameNull() {
                return this.IsNull(this.tablePaidpendingpdc.DivisionnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionnameNull() {
                this[this.tablePaidpendingpdc.DivisionnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionstatusNull() {
                return this.IsNull(this.tablePaidpendingpdc.AdmissionstatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionstatusNull() {
                this[this.tablePaidpendingpdc.AdmissionstatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentnameNull() {
                return this.IsNull(this.tablePaidpendingpdc.StudentnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentnameNull() {
                this[this.tablePaidpendingpdc.StudentnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_App_EnrNoNull() {
                return this.IsNull(this.tablePaidpendingpdc._App_EnrNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_App_EnrNoNull() {
                this[this.tablePaidpendingpdc._App_EnrNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeesNull() {
                return this.IsNull(this.tablePaidpendingpdc.FeesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeesNull() {
                this[this.tablePaidpendingpdc.FeesColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PDCNoteWithMICRRow : global::System.Data.DataRow {
            
            private PDCNoteWithMICRDataTable tablePDCNoteWithMICR;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PDCNoteWithMICRRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePDCNoteWithMICR = ((PDCNoteWithMICRDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCReceiptnumber {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteWithMICR.PDCReceiptnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReceiptnumber\' in table \'PDCNoteWithMICR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteWithMICR.PDCReceiptnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PDCReceiptdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePDCNoteWithMICR.PDCReceiptdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReceiptdate\' in table \'PDCNoteWithMICR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteWithMICR.PDCReceiptdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCInstrumentnumber {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteWithMICR.PDCInstrumentnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCInstrumentnumber\' in table \'PDCNoteWithMICR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteWithMICR.PDCInstrumentnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PDCInstrumentdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePDCNoteWithMICR.PDCInstrumentdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCInstrumentdate\' in table \'PDCNoteWithMICR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteWithMICR.PDCInstrumentdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCBankname {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteWithMICR.PDCBanknameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCBankname\' in table \'PDCNoteWithMICR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteWithMICR.PDCBanknameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MICR_Code {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteWithMICR.MICR_CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MICR_Code\' in table \'PDCNoteWithMICR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteWithMICR.MICR_CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteWithMICR.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'PDCNoteWithMICR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteWithMICR.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short StudentID {
                get {
                    try {
                        return ((short)(this[this.tablePDCNoteWithMICR.StudentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentID\' in table \'PDCNoteWithMICR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteWithMICR.StudentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PDCActamount {
                get {
                    try {
                        return ((decimal)(this[this.tablePDCNoteWithMICR.PDCActamountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCActamount\' in table \'PDCNoteWithMICR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteWithMICR.PDCActamountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PDCamount {
                get {
                    try {
                        return ((decimal)(this[this.tablePDCNoteWithMICR.PDCamountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCamount\' in table \'PDCNoteWithMICR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteWithMICR.PDCamountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCReceiptnumberNull() {
                return this.IsNull(this.tablePDCNoteWithMICR.PDCReceiptnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCReceiptnumberNull() {
                this[this.tablePDCNoteWithMICR.PDCReceiptnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCReceiptdateNull() {
                return this.IsNull(this.tablePDCNoteWithMICR.PDCReceiptdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCReceiptdateNull() {
                this[this.tablePDCNoteWithMICR.PDCReceiptdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCInstrumentnumberNull() {
                return this.IsNull(this.tablePDCNoteWithMICR.PDCInstrumentnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCInstrumentnumberNull() {
                this[this.tablePDCNoteWithMICR.PDCInstrumentnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCInstrumentdateNull() {
                return this.IsNull(this.tablePDCNoteWithMICR.PDCInstrumentdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCInstrumentdateNull() {
                this[this.tablePDCNoteWithMICR.PDCInstrumentdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCBanknameNull() {
                return this.IsNull(this.tablePDCNoteWithMICR.PDCBanknameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCBanknameNull() {
                this[this.tablePDCNoteWithMICR.PDCBanknameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMICR_CodeNull() {
                return this.IsNull(this.tablePDCNoteWithMICR.MICR_CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMICR_CodeNull() {
                this[this.tablePDCNoteWithMICR.MICR_CodeColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
