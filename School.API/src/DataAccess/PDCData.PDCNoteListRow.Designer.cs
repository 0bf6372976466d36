namespace School.API.DataAccess {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PDCData")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class PDCData : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PDCListtblRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Receiptdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePDCListtbl.ReceiptdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Receiptdate\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.ReceiptdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Instrumentclearancedate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePDCListtbl.InstrumentclearancedateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Instrumentclearancedate\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.InstrumentclearancedateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCValid {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.PDCValidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCValid\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.PDCValidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NonAdjustmentReason {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.NonAdjustmentReasonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NonAdjustmentReason\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.NonAdjustmentReasonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MICR_Code {
                get {
                    try {
                        return ((string)(this[this.tablePDCListtbl.MICR_CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MICR_Code\' in table \'PDCListtbl\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCListtbl.MICR_CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCReceiptnumberNull() {
                return this.IsNull(this.tablePDCListtbl.PDCReceiptnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCReceiptnumberNull() {
                this[this.tablePDCListtbl.PDCReceiptnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCReceiptIDNull() {
                return this.IsNull(this.tablePDCListtbl.PDCReceiptIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCReceiptIDNull() {
                this[this.tablePDCListtbl.PDCReceiptIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCReceiptdateNull() {
                return this.IsNull(this.tablePDCListtbl.PDCReceiptdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCReceiptdateNull() {
                this[this.tablePDCListtbl.PDCReceiptdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCRemarkNull() {
                return this.IsNull(this.tablePDCListtbl.PDCRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCRemarkNull() {
                this[this.tablePDCListtbl.PDCRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCCancelledentryNull() {
                return this.IsNull(this.tablePDCListtbl.PDCCancelledentryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCCancelledentryNull() {
                this[this.tablePDCListtbl.PDCCancelledentryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCReferenceNoNull() {
                return this.IsNull(this.tablePDCListtbl.PDCReferenceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCReferenceNoNull() {
                this[this.tablePDCListtbl.PDCReferenceNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentIDNull() {
                return this.IsNull(this.tablePDCListtbl.StudentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentIDNull() {
                this[this.tablePDCListtbl.StudentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                return this.IsNull(this.tablePDCListtbl.FirstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                this[this.tablePDCListtbl.FirstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                return this.IsNull(this.tablePDCListtbl.LastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                this[this.tablePDCListtbl.LastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                return this.IsNull(this.tablePDCListtbl.FathernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                this[this.tablePDCListtbl.FathernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMothernameNull() {
                return this.IsNull(this.tablePDCListtbl.MothernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMothernameNull() {
                this[this.tablePDCListtbl.MothernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathersfullnameNull() {
                return this.IsNull(this.tablePDCListtbl.FathersfullnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathersfullnameNull() {
                this[this.tablePDCListtbl.FathersfullnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMothersfullnameNull() {
                return this.IsNull(this.tablePDCListtbl.MothersfullnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMothersfullnameNull() {
                this[this.tablePDCListtbl.MothersfullnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                return this.IsNull(this.tablePDCListtbl.EnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                this[this.tablePDCListtbl.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOldEnrollmentNoNull() {
                return this.IsNull(this.tablePDCListtbl.OldEnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOldEnrollmentNoNull() {
                this[this.tablePDCListtbl.OldEnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationNoNull() {
                return this.IsNull(this.tablePDCListtbl.ApplicationNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationNoNull() {
                this[this.tablePDCListtbl.ApplicationNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tablePDCListtbl.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                this[this.tablePDCListtbl.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                return this.IsNull(this.tablePDCListtbl.ClassnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                this[this.tablePDCListtbl.ClassnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionnameNull() {
                return this.IsNull(this.tablePDCListtbl.DivisionnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionnameNull() {
                this[this.tablePDCListtbl.DivisionnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionstatusNull() {
                return this.IsNull(this.tablePDCListtbl.AdmissionstatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionstatusNull() {
                this[this.tablePDCListtbl.AdmissionstatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentnameNull() {
                return this.IsNull(this.tablePDCListtbl.StudentnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentnameNull() {
                this[this.tablePDCListtbl.StudentnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudenttypeNull() {
                return this.IsNull(this.tablePDCListtbl.StudenttypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudenttypeNull() {
                this[this.tablePDCListtbl.StudenttypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCReceiptdetailIDNull() {
                return this.IsNull(this.tablePDCListtbl.PDCReceiptdetailIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCReceiptdetailIDNull() {
                this[this.tablePDCListtbl.PDCReceiptdetailIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCInstrumentnumberNull() {
                return this.IsNull(this.tablePDCListtbl.PDCInstrumentnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCInstrumentnumberNull() {
                this[this.tablePDCListtbl.PDCInstrumentnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCInstrumentdateNull() {
                return this.IsNull(this.tablePDCListtbl.PDCInstrumentdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCInstrumentdateNull() {
                this[this.tablePDCListtbl.PDCInstrumentdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCBanknameNull() {
                return this.IsNull(this.tablePDCListtbl.PDCBanknameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCBanknameNull() {
                this[this.tablePDCListtbl.PDCBanknameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCamountNull() {
                return this.IsNull(this.tablePDCListtbl.PDCamountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCamountNull() {
                this[this.tablePDCListtbl.PDCamountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCActamountNull() {
                return this.IsNull(this.tablePDCListtbl.PDCActamountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCActamountNull() {
                this[this.tablePDCListtbl.PDCActamountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCStatusIDNull() {
                return this.IsNull(this.tablePDCListtbl.PDCStatusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCStatusIDNull() {
                this[this.tablePDCListtbl.PDCStatusIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCAmtutiliseNull() {
                return this.IsNull(this.tablePDCListtbl.PDCAmtutiliseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCAmtutiliseNull() {
                this[this.tablePDCListtbl.PDCAmtutiliseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCforNull() {
                return this.IsNull(this.tablePDCListtbl.PDCforColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCforNull() {
                this[this.tablePDCListtbl.PDCforColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCNoteRemarkNull() {
                return this.IsNull(this.tablePDCListtbl.PDCNoteRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCNoteRemarkNull() {
                this[this.tablePDCListtbl.PDCNoteRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCStatusNull() {
                return this.IsNull(this.tablePDCListtbl.PDCStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCStatusNull() {
                this[this.tablePDCListtbl.PDCStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_App_EnrNoNull() {
                return this.IsNull(this.tablePDCListtbl._App_EnrNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_App_EnrNoNull() {
                this[this.tablePDCListtbl._App_EnrNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUsernameNull() {
                return this.IsNull(this.tablePDCListtbl.UsernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUsernameNull() {
                this[this.tablePDCListtbl.UsernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmodifiedbyNull() {
                return this.IsNull(this.tablePDCListtbl.modifiedbyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmodifiedbyNull() {
                this[this.tablePDCListtbl.modifiedbyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeereceiptIDNull() {
                return this.IsNull(this.tablePDCListtbl.FeereceiptIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeereceiptIDNull() {
                this[this.tablePDCListtbl.FeereceiptIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiptnumberNull() {
                return this.IsNull(this.tablePDCListtbl.ReceiptnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiptnumberNull() {
                this[this.tablePDCListtbl.ReceiptnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiptdateNull() {
                return this.IsNull(this.tablePDCListtbl.ReceiptdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiptdateNull() {
                this[this.tablePDCListtbl.ReceiptdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInstrumentclearancedateNull() {
                return this.IsNull(this.tablePDCListtbl.InstrumentclearancedateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInstrumentclearancedateNull() {
                this[this.tablePDCListtbl.InstrumentclearancedateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCValidNull() {
                return this.IsNull(this.tablePDCListtbl.PDCValidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCValidNull() {
                this[this.tablePDCListtbl.PDCValidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNonAdjustmentReasonNull() {
                return this.IsNull(this.tablePDCListtbl.NonAdjustmentReasonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNonAdjustmentReasonNull() {
                this[this.tablePDCListtbl.NonAdjustmentReasonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMICR_CodeNull() {
                return this.IsNull(this.tablePDCListtbl.MICR_CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMICR_CodeNull() {
                this[this.tablePDCListtbl.MICR_CodeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PDCNoteListRow : global::System.Data.DataRow {
            
            private PDCNoteListDataTable tablePDCNoteList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PDCNoteListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePDCNoteList = ((PDCNoteListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCReceiptnumber {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.PDCReceiptnumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReceiptnumber\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.PDCReceiptnumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PDCReceiptID {
                get {
                    return ((int)(this[this.tablePDCNoteList.PDCReceiptIDColumn]));
                }
                set {
                    this[this.tablePDCNoteList.PDCReceiptIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PDCReceiptdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePDCNoteList.PDCReceiptdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReceiptdate\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.PDCReceiptdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCRemark {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.PDCRemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCRemark\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.PDCRemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCCancelledentry {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.PDCCancelledentryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCCancelledentry\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.PDCCancelledentryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PDCReferenceNo {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.PDCReferenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PDCReferenceNo\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.PDCReferenceNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudentID {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.StudentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentID\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.StudentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mothername {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.MothernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mothername\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.MothernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathersfullname {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.FathersfullnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathersfullname\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.FathersfullnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mothersfullname {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.MothersfullnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mothersfullname\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.MothersfullnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OldEnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.OldEnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OldEnrollmentNo\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.OldEnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApplicationNo {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.ApplicationNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationNo\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.ApplicationNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Divisionname {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.DivisionnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisionname\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.DivisionnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Admissionstatus {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.AdmissionstatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Admissionstatus\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.AdmissionstatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Studentname {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.StudentnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Studentname\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.StudentnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Studenttype {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.StudenttypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Studenttype\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.StudenttypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _App_EnrNo {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList._App_EnrNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'App/EnrNo\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList._App_EnrNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Username {
                get {
                    try {
                        return ((string)(this[this.tablePDCNoteList.UsernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Username\' in table \'PDCNoteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePDCNoteList.UsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCReceiptnumberNull() {
                return this.IsNull(this.tablePDCNoteList.PDCReceiptnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPDCReceiptnumberNull() {
                this[this.tablePDCNoteList.PDCReceiptnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPDCReceiptdateNull() {
                return this.IsNull(this.tablePDCNoteList.PDCReceiptdateColumn);
            }
        }
    }
}

#pragma warning restore 1591
