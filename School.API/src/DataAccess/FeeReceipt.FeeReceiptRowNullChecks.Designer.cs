namespace School.API.DataAccess {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class FeeReceipt : global::System.Data.DataSet {
        public partial class FeeReceiptRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TwentyFive {
                get {
                    try {
                        return ((int)(this[this.tableFeeReceipt.TwentyFiveColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwentyFive\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.TwentyFiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FiftyPaise {
                get {
                    try {
                        return ((int)(this[this.tableFeeReceipt.FiftyPaiseColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FiftyPaise\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.FiftyPaiseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int One {
                get {
                    try {
                        return ((int)(this[this.tableFeeReceipt.OneColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'One\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.OneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Two {
                get {
                    try {
                        return ((int)(this[this.tableFeeReceipt.TwoColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Two\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.TwoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Five {
                get {
                    try {
                        return ((int)(this[this.tableFeeReceipt.FiveColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Five\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.FiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Ten {
                get {
                    try {
                        return ((int)(this[this.tableFeeReceipt.TenColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ten\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.TenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Twenty {
                get {
                    try {
                        return ((int)(this[this.tableFeeReceipt.TwentyColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Twenty\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.TwentyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Fifty {
                get {
                    try {
                        return ((int)(this[this.tableFeeReceipt.FiftyColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fifty\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.FiftyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Hundred {
                get {
                    try {
                        return ((int)(this[this.tableFeeReceipt.HundredColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Hundred\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.HundredColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Fivehundred {
                get {
                    try {
                        return ((int)(this[this.tableFeeReceipt.FivehundredColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fivehundred\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.FivehundredColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Thousand {
                get {
                    try {
                        return ((int)(this[this.tableFeeReceipt.ThousandColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Thousand\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.ThousandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag2 {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.Tag2Column]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag2\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.Tag2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsActive {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.IsActiveColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.IsActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Debitaccount {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.DebitaccountColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Debitaccount\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.DebitaccountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Costclass {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.CostclassColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Costclass\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.CostclassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserTypeName {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.UserTypeNameColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserTypeName\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.UserTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MICR_Code {
                get {
                    try {
                        return ((string)(this[this.tableFeeReceipt.MICR_CodeColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MICR_Code\' in table \'FeeReceipt\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFeeReceipt.MICR_CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                return this.IsNull(this.tableFeeReceipt.EnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                this[this.tableFeeReceipt.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeereceiptIDNull() {
                return this.IsNull(this.tableFeeReceipt.FeereceiptIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeereceiptIDNull() {
                this[this.tableFeeReceipt.FeereceiptIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiptnumberNull() {
                return this.IsNull(this.tableFeeReceipt.ReceiptnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiptnumberNull() {
                this[this.tableFeeReceipt.ReceiptnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiptdateNull() {
                return this.IsNull(this.tableFeeReceipt.ReceiptdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiptdateNull() {
                this[this.tableFeeReceipt.ReceiptdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                return this.IsNull(this.tableFeeReceipt.FirstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                this[this.tableFeeReceipt.FirstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                return this.IsNull(this.tableFeeReceipt.LastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                this[this.tableFeeReceipt.LastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                return this.IsNull(this.tableFeeReceipt.FathernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                this[this.tableFeeReceipt.FathernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMothernameNull() {
                return this.IsNull(this.tableFeeReceipt.MothernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMothernameNull() {
                this[this.tableFeeReceipt.MothernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tableFeeReceipt.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                this[this.tableFeeReceipt.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                return this.IsNull(this.tableFeeReceipt.ClassnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                this[this.tableFeeReceipt.ClassnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionnameNull() {
                return this.IsNull(this.tableFeeReceipt.DivisionnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionnameNull() {
                this[this.tableFeeReceipt.DivisionnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInstrumentnumberNull() {
                return this.IsNull(this.tableFeeReceipt.InstrumentnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInstrumentnumberNull() {
                this[this.tableFeeReceipt.InstrumentnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInstrumentdateNull() {
                return this.IsNull(this.tableFeeReceipt.InstrumentdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInstrumentdateNull() {
                this[this.tableFeeReceipt.InstrumentdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBanknameNull() {
                return this.IsNull(this.tableFeeReceipt.BanknameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBanknameNull() {
                this[this.tableFeeReceipt.BanknameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalReceivedAmountNull() {
                return this.IsNull(this.tableFeeReceipt.TotalReceivedAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalReceivedAmountNull() {
                this[this.tableFeeReceipt.TotalReceivedAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceipttypeNull() {
                return this.IsNull(this.tableFeeReceipt.ReceipttypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceipttypeNull() {
                this[this.tableFeeReceipt.ReceipttypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInstrumenttypeNull() {
                return this.IsNull(this.tableFeeReceipt.InstrumenttypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInstrumenttypeNull() {
                this[this.tableFeeReceipt.InstrumenttypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInstrumentclearancedateNull() {
                return this.IsNull(this.tableFeeReceipt.InstrumentclearancedateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInstrumentclearancedateNull() {
                this[this.tableFeeReceipt.InstrumentclearancedateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCancelledentryNull() {
                return this.IsNull(this.tableFeeReceipt.CancelledentryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCancelledentryNull() {
                this[this.tableFeeReceipt.CancelledentryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecordNull() {
                return this.IsNull(this.tableFeeReceipt.RecordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecordNull() {
                this[this.tableFeeReceipt.RecordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationNoNull() {
                return this.IsNull(this.tableFeeReceipt.ApplicationNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationNoNull() {
                this[this.tableFeeReceipt.ApplicationNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionIDNull() {
                return this.IsNull(this.tableFeeReceipt.AdmissionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionIDNull() {
                this[this.tableFeeReceipt.AdmissionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentIDNull() {
                return this.IsNull(this.tableFeeReceipt.StudentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentIDNull() {
                this[this.tableFeeReceipt.StudentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeeamountNull() {
                return this.IsNull(this.tableFeeReceipt.FeeamountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeeamountNull() {
                this[this.tableFeeReceipt.FeeamountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFineamountNull() {
                return this.IsNull(this.tableFeeReceipt.FineamountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFineamountNull() {
                this[this.tableFeeReceipt.FineamountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalFeeAmountNull() {
                return this.IsNull(this.tableFeeReceipt.TotalFeeAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalFeeAmountNull() {
                this[this.tableFeeReceipt.TotalFeeAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeeAmountDueAsOnDateNull() {
                return this.IsNull(this.tableFeeReceipt.FeeAmountDueAsOnDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeeAmountDueAsOnDateNull() {
                this[this.tableFeeReceipt.FeeAmountDueAsOnDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceivedAmountAsOnDateNull() {
                return this.IsNull(this.tableFeeReceipt.ReceivedAmountAsOnDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceivedAmountAsOnDateNull() {
                this[this.tableFeeReceipt.ReceivedAmountAsOnDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInstrumenttypeIDNull() {
                return this.IsNull(this.tableFeeReceipt.InstrumenttypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInstrumenttypeIDNull() {
                this[this.tableFeeReceipt.InstrumenttypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiptRemarkNull() {
                return this.IsNull(this.tableFeeReceipt.ReceiptRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiptRemarkNull() {
                this[this.tableFeeReceipt.ReceiptRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReferencenumberNull() {
                return this.IsNull(this.tableFeeReceipt.ReferencenumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReferencenumberNull() {
                this[this.tableFeeReceipt.ReferencenumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPostedtotallyNull() {
                return this.IsNull(this.tableFeeReceipt.PostedtotallyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPostedtotallyNull() {
                this[this.tableFeeReceipt.PostedtotallyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdjustedfeereceiptnumberNull() {
                return this.IsNull(this.tableFeeReceipt.AdjustedfeereceiptnumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdjustedfeereceiptnumberNull() {
                this[this.tableFeeReceipt.AdjustedfeereceiptnumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceipttypeIDNull() {
                return this.IsNull(this.tableFeeReceipt.ReceipttypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceipttypeIDNull() {
                this[this.tableFeeReceipt.ReceipttypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmounttopayNull() {
                return this.IsNull(this.tableFeeReceipt.AmounttopayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmounttopayNull() {
                this[this.tableFeeReceipt.AmounttopayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinetopayNull() {
                return this.IsNull(this.tableFeeReceipt.FinetopayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinetopayNull() {
                this[this.tableFeeReceipt.FinetopayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountpaidNull() {
                return this.IsNull(this.tableFeeReceipt.AmountpaidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountpaidNull() {
                this[this.tableFeeReceipt.AmountpaidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinepaidNull() {
                return this.IsNull(this.tableFeeReceipt.FinepaidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinepaidNull() {
                this[this.tableFeeReceipt.FinepaidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeebalanceNull() {
                return this.IsNull(this.tableFeeReceipt.FeebalanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeebalanceNull() {
                this[this.tableFeeReceipt.FeebalanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBirthDateNull() {
                return this.IsNull(this.tableFeeReceipt.BirthDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBirthDateNull() {
                this[this.tableFeeReceipt.BirthDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDetailFeetypeIDNull() {
                return this.IsNull(this.tableFeeReceipt.DetailFeetypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDetailFeetypeIDNull() {
                this[this.tableFeeReceipt.DetailFeetypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCollectionscheduleNull() {
                return this.IsNull(this.tableFeeReceipt.CollectionscheduleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCollectionscheduleNull() {
                this[this.tableFeeReceipt.CollectionscheduleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDetailFeetypeNull() {
                return this.IsNull(this.tableFeeReceipt.DetailFeetypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDetailFeetypeNull() {
                this[this.tableFeeReceipt.DetailFeetypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchedulestartdateNull() {
                return this.IsNull(this.tableFeeReceipt.SchedulestartdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchedulestartdateNull() {
                this[this.tableFeeReceipt.SchedulestartdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduleenddateNull() {
                return this.IsNull(this.tableFeeReceipt.ScheduleenddateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduleenddateNull() {
                this[this.tableFeeReceipt.ScheduleenddateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCollectionstartdateNull() {
                return this.IsNull(this.tableFeeReceipt.CollectionstartdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCollectionstartdateNull() {
                this[this.tableFeeReceipt.CollectionstartdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCollectionenddateNull() {
                return this.IsNull(this.tableFeeReceipt.CollectionenddateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCollectionenddateNull() {
                this[this.tableFeeReceipt.CollectionenddateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinepercentageNull() {
                return this.IsNull(this.tableFeeReceipt.FinepercentageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinepercentageNull() {
                this[this.tableFeeReceipt.FinepercentageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFineintervalNull() {
                return this.IsNull(this.tableFeeReceipt.FineintervalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFineintervalNull() {
                this[this.tableFeeReceipt.FineintervalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeegeneratedebitaccountNull() {
                return this.IsNull(this.tableFeeReceipt.FeegeneratedebitaccountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeegeneratedebitaccountNull() {
                this[this.tableFeeReceipt.FeegeneratedebitaccountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeegeneratecreditaccountNull() {
                return this.IsNull(this.tableFeeReceipt.FeegeneratecreditaccountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeegeneratecreditaccountNull() {
                this[this.tableFeeReceipt.FeegeneratecreditaccountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCollectiondebitaccountNull() {
                return this.IsNull(this.tableFeeReceipt.CollectiondebitaccountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCollectiondebitaccountNull() {
                this[this.tableFeeReceipt.CollectiondebitaccountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCollectioncreditaccountNull() {
                return this.IsNull(this.tableFeeReceipt.CollectioncreditaccountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCollectioncreditaccountNull() {
                this[this.tableFeeReceipt.CollectioncreditaccountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGenderNull() {
                return this.IsNull(this.tableFeeReceipt.GenderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGenderNull() {
                this[this.tableFeeReceipt.GenderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableFeeReceipt.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableFeeReceipt.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGradeNull() {
                return this.IsNull(this.tableFeeReceipt.GradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGradeNull() {
                this[this.tableFeeReceipt.GradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCollectionscheduleIDNull() {
                return this.IsNull(this.tableFeeReceipt.CollectionscheduleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCollectionscheduleIDNull() {
                this[this.tableFeeReceipt.CollectionscheduleIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDetailRemarkNull() {
                return this.IsNull(this.tableFeeReceipt.DetailRemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDetailRemarkNull() {
                this[this.tableFeeReceipt.DetailRemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOldEnrollmentNoNull() {
                return this.IsNull(this.tableFeeReceipt.OldEnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOldEnrollmentNoNull() {
                this[this.tableFeeReceipt.OldEnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentnameNull() {
                return this.IsNull(this.tableFeeReceipt.StudentnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentnameNull() {
                this[this.tableFeeReceipt.StudentnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentGradeNull() {
                return this.IsNull(this.tableFeeReceipt.StudentGradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentGradeNull() {
                this[this.tableFeeReceipt.StudentGradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckbounceNull() {
                return this.IsNull(this.tableFeeReceipt.CheckbounceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckbounceNull() {
                this[this.tableFeeReceipt.CheckbounceColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
