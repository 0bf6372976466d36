namespace School.API.DataAccess {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class FeeReceipt : global::System.Data.DataSet
    {
            /// <summary>
            ///Represents the strongly named DataTable class.
            ///</summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
            [global::System.Serializable()]
            public partial class FeeReceiptDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
                
                private global::System.Data.DataColumn columnEnrollmentNo;
                
                private global::System.Data.DataColumn columnFeereceiptID;
                
                private global::System.Data.DataColumn columnReceiptnumber;
                
                private global::System.Data.DataColumn columnReceiptdate;
                
                private global::System.Data.DataColumn columnFirstname;
                
                private global::System.Data.DataColumn columnLastname;
                
                private global::System.Data.DataColumn columnFathername;
                
                private global::System.Data.DataColumn columnMothername;
                
                private global::System.Data.DataColumn columnBoardname;
                
                private global::System.Data.DataColumn columnClassname;
                
                private global::System.Data.DataColumn columnDivisionname;
                
                private global::System.Data.DataColumn columnInstrumentnumber;
                
                private global::System.Data.DataColumn columnInstrumentdate;
                
                private global::System.Data.DataColumn columnBankname;
                
                private global::System.Data.DataColumn columnTotalReceivedAmount;
                
                private global::System.Data.DataColumn columnReceipttype;
                
                private global::System.Data.DataColumn columnInstrumenttype;
                
                private global::System.Data.DataColumn columnInstrumentclearancedate;
                
                private global::System.Data.DataColumn columnCancelledentry;
                
                private global::System.Data.DataColumn columnRecord;
                
                private global::System.Data.DataColumn columnApplicationNo;
                
                private global::System.Data.DataColumn columnAdmissionID;
                
                private global::System.Data.DataColumn columnStudentID;
                
                private global::System.Data.DataColumn columnFeeamount;
                
                private global::System.Data.DataColumn columnFineamount;
                
                private global::System.Data.DataColumn columnTotalFeeAmount;
                
                private global::System.Data.DataColumn columnFeeAmountDueAsOnDate;
                
                private global::System.Data.DataColumn columnReceivedAmountAsOnDate;
                
                private global::System.Data.DataColumn columnInstrumenttypeID;
                
                private global::System.Data.DataColumn columnReceiptRemark;
                
                private global::System.Data.DataColumn columnReferencenumber;
                
                private global::System.Data.DataColumn columnPostedtotally;
                
                private global::System.Data.DataColumn columnAdjustedfeereceiptnumber;
                
                private global::System.Data.DataColumn columnReceipttypeID;
                
                private global::System.Data.DataColumn columnAmounttopay;
                
                private global::System.Data.DataColumn columnFinetopay;
                
                private global::System.Data.DataColumn columnAmountpaid;
                
                private global::System.Data.DataColumn columnFinepaid;
                
                private global::System.Data.DataColumn columnFeebalance;
                
                private global::System.Data.DataColumn columnBirthDate;
                
                private global::System.Data.DataColumn columnDetailFeetypeID;
                
                private global::System.Data.DataColumn columnCollectionschedule;
                
                private global::System.Data.DataColumn columnDetailFeetype;
                
                private global::System.Data.DataColumn columnSchedulestartdate;
                
                private global::System.Data.DataColumn columnScheduleenddate;
                
                private global::System.Data.DataColumn columnCollectionstartdate;
                
                private global::System.Data.DataColumn columnCollectionenddate;
                
                private global::System.Data.DataColumn columnFinepercentage;
                
                private global::System.Data.DataColumn columnFineinterval;
                
                private global::System.Data.DataColumn columnFeegeneratedebitaccount;
                
                private global::System.Data.DataColumn columnFeegeneratecreditaccount;
                
                private global::System.Data.DataColumn columnCollectiondebitaccount;
                
                private global::System.Data.DataColumn columnCollectioncreditaccount;
                
                private global::System.Data.DataColumn columnGender;
                
                private global::System.Data.DataColumn columnName;
                
                private global::System.Data.DataColumn columnGrade;
                
                private global::System.Data.DataColumn columnCollectionscheduleID;
                
                private global::System.Data.DataColumn columnDetailRemark;
                
                private global::System.Data.DataColumn columnOldEnrollmentNo;
                
                private global::System.Data.DataColumn columnStudentname;
                
                private global::System.Data.DataColumn columnStudentGrade;
                
                private global::System.Data.DataColumn columnCheckbounce;
                
                private global::System.Data.DataColumn columnChequeAmt;
                
                private global::System.Data.DataColumn columnCashAmt;
                
                private global::System.Data.DataColumn columnAdjustedAmt;
                
                private global::System.Data.DataColumn columnChequeBankAmt;
                
                private global::System.Data.DataColumn columnCashBankAmt;
                
                private global::System.Data.DataColumn columnAmountreceived;
                
                private global::System.Data.DataColumn columnUsername;
                
                private global::System.Data.DataColumn columnModifyDate;
                
                private global::System.Data.DataColumn columnTwentyFive;
                
                private global::System.Data.DataColumn columnFiftyPaise;
                
                private global::System.Data.DataColumn columnOne;
                
                private global::System.Data.DataColumn columnTwo;
                
                private global::System.Data.DataColumn columnFive;
                
                private global::System.Data.DataColumn columnTen;
                
                private global::System.Data.DataColumn columnTwenty;
                
                private global::System.Data.DataColumn columnFifty;
                
                private global::System.Data.DataColumn columnHundred;
                
                private global::System.Data.DataColumn columnFivehundred;
                
                private global::System.Data.DataColumn columnThousand;
                
                private global::System.Data.DataColumn columnTag2;
                
                private global::System.Data.DataColumn columnIsActive;
                
                private global::System.Data.DataColumn columnDebitaccount;
                
                private global::System.Data.DataColumn columnCostclass;
                
                private global::System.Data.DataColumn columnUserTypeName;
                
                private global::System.Data.DataColumn columnMICR_Code;

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public FeeReceiptDataTable() {
                    this.TableName = "FeeReceipt";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                internal FeeReceiptDataTable(global::System.Data.DataTable table) {
                    this.TableName = table.TableName;
                    if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                        this.CaseSensitive = table.CaseSensitive;
                    }
                    if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                        this.Locale = table.Locale;
                    }
                    if ((table.Namespace != table.DataSet.Namespace)) {
                        this.Namespace = table.Namespace;
                    }
                    this.Prefix = table.Prefix;
                    this.MinimumCapacity = table.MinimumCapacity;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected FeeReceiptDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                        base(info, context) {
                    this.InitVars();
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn EnrollmentNoColumn {
                    get {
                        return this.columnEnrollmentNo;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FeereceiptIDColumn {
                    get {
                        return this.columnFeereceiptID;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ReceiptnumberColumn {
                    get {
                        return this.columnReceiptnumber;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ReceiptdateColumn {
                    get {
                        return this.columnReceiptdate;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FirstnameColumn {
                    get {
                        return this.columnFirstname;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn LastnameColumn {
                    get {
                        return this.columnLastname;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FathernameColumn {
                    get {
                        return this.columnFathername;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn MothernameColumn {
                    get {
                        return this.columnMothername;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn BoardnameColumn {
                    get {
                        return this.columnBoardname;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ClassnameColumn {
                    get {
                        return this.columnClassname;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn DivisionnameColumn {
                    get {
                        return this.columnDivisionname;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn InstrumentnumberColumn {
                    get {
                        return this.columnInstrumentnumber;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn InstrumentdateColumn {
                    get {
                        return this.columnInstrumentdate;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn BanknameColumn {
                    get {
                        return this.columnBankname;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn TotalReceivedAmountColumn {
                    get {
                        return this.columnTotalReceivedAmount;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ReceipttypeColumn {
                    get {
                        return this.columnReceipttype;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn InstrumenttypeColumn {
                    get {
                        return this.columnInstrumenttype;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn InstrumentclearancedateColumn {
                    get {
                        return this.columnInstrumentclearancedate;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn CancelledentryColumn {
                    get {
                        return this.columnCancelledentry;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn RecordColumn {
                    get {
                        return this.columnRecord;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ApplicationNoColumn {
                    get {
                        return this.columnApplicationNo;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn AdmissionIDColumn {
                    get {
                        return this.columnAdmissionID;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn StudentIDColumn {
                    get {
                        return this.columnStudentID;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FeeamountColumn {
                    get {
                        return this.columnFeeamount;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FineamountColumn {
                    get {
                        return this.columnFineamount;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn TotalFeeAmountColumn {
                    get {
                        return this.columnTotalFeeAmount;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FeeAmountDueAsOnDateColumn {
                    get {
                        return this.columnFeeAmountDueAsOnDate;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ReceivedAmountAsOnDateColumn {
                    get {
                        return this.columnReceivedAmountAsOnDate;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn InstrumenttypeIDColumn {
                    get {
                        return this.columnInstrumenttypeID;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ReceiptRemarkColumn {
                    get {
                        return this.columnReceiptRemark;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ReferencenumberColumn {
                    get {
                        return this.columnReferencenumber;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn PostedtotallyColumn {
                    get {
                        return this.columnPostedtotally;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn AdjustedfeereceiptnumberColumn {
                    get {
                        return this.columnAdjustedfeereceiptnumber;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ReceipttypeIDColumn {
                    get {
                        return this.columnReceipttypeID;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn AmounttopayColumn {
                    get {
                        return this.columnAmounttopay;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FinetopayColumn {
                    get {
                        return this.columnFinetopay;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn AmountpaidColumn {
                    get {
                        return this.columnAmountpaid;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FinepaidColumn {
                    get {
                        return this.columnFinepaid;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FeebalanceColumn {
                    get {
                        return this.columnFeebalance;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn BirthDateColumn {
                    get {
                        return this.columnBirthDate;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn DetailFeetypeIDColumn {
                    get {
                        return this.columnDetailFeetypeID;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn CollectionscheduleColumn {
                    get {
                        return this.columnCollectionschedule;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn DetailFeetypeColumn {
                    get {
                        return this.columnDetailFeetype;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn SchedulestartdateColumn {
                    get {
                        return this.columnSchedulestartdate;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ScheduleenddateColumn {
                    get {
                        return this.columnScheduleenddate;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn CollectionstartdateColumn {
                    get {
                        return this.columnCollectionstartdate;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn CollectionenddateColumn {
                    get {
                        return this.columnCollectionenddate;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FinepercentageColumn {
                    get {
                        return this.columnFinepercentage;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FineintervalColumn {
                    get {
                        return this.columnFineinterval;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FeegeneratedebitaccountColumn {
                    get {
                        return this.columnFeegeneratedebitaccount;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FeegeneratecreditaccountColumn {
                    get {
                        return this.columnFeegeneratecreditaccount;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn CollectiondebitaccountColumn {
                    get {
                        return this.columnCollectiondebitaccount;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn CollectioncreditaccountColumn {
                    get {
                        return this.columnCollectioncreditaccount;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn GenderColumn {
                    get {
                        return this.columnGender;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn NameColumn {
                    get {
                        return this.columnName;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn GradeColumn {
                    get {
                        return this.columnGrade;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn CollectionscheduleIDColumn {
                    get {
                        return this.columnCollectionscheduleID;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn DetailRemarkColumn {
                    get {
                        return this.columnDetailRemark;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn OldEnrollmentNoColumn {
                    get {
                        return this.columnOldEnrollmentNo;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn StudentnameColumn {
                    get {
                        return this.columnStudentname;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn StudentGradeColumn {
                    get {
                        return this.columnStudentGrade;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn CheckbounceColumn {
                    get {
                        return this.columnCheckbounce;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ChequeAmtColumn {
                    get {
                        return this.columnChequeAmt;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn CashAmtColumn {
                    get {
                        return this.columnCashAmt;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn AdjustedAmtColumn {
                    get {
                        return this.columnAdjustedAmt;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ChequeBankAmtColumn {
                    get {
                        return this.columnChequeBankAmt;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn CashBankAmtColumn {
                    get {
                        return this.columnCashBankAmt;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn AmountreceivedColumn {
                    get {
                        return this.columnAmountreceived;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn UsernameColumn {
                    get {
                        return this.columnUsername;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ModifyDateColumn {
                    get {
                        return this.columnModifyDate;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn TwentyFiveColumn {
                    get {
                        return this.columnTwentyFive;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FiftyPaiseColumn {
                    get {
                        return this.columnFiftyPaise;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn OneColumn {
                    get {
                        return this.columnOne;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn TwoColumn {
                    get {
                        return this.columnTwo;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FiveColumn {
                    get {
                        return this.columnFive;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn TenColumn {
                    get {
                        return this.columnTen;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn TwentyColumn {
                    get {
                        return this.columnTwenty;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FiftyColumn {
                    get {
                        return this.columnFifty;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn HundredColumn {
                    get {
                        return this.columnHundred;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn FivehundredColumn {
                    get {
                        return this.columnFivehundred;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn ThousandColumn {
                    get {
                        return this.columnThousand;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn Tag2Column {
                    get {
                        return this.columnTag2;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn IsActiveColumn {
                    get {
                        return this.columnIsActive;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn DebitaccountColumn {
                    get {
                        return this.columnDebitaccount;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn CostclassColumn {
                    get {
                        return this.columnCostclass;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn UserTypeNameColumn {
                    get {
                        return this.columnUserTypeName;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public global::System.Data.DataColumn MICR_CodeColumn {
                    get {
                        return this.columnMICR_Code;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.ComponentModel.Browsable(false)]
                public int Count {
                    get {
                        return this.Rows.Count;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public FeeReceiptRow this[int index] {
                    get {
                        return ((FeeReceiptRow)(this.Rows[index]));
                    }
                }
                
                public event FeeReceiptRowChangeEventHandler FeeReceiptRowChanging;
                
                public event FeeReceiptRowChangeEventHandler FeeReceiptRowChanged;
                
                public event FeeReceiptRowChangeEventHandler FeeReceiptRowDeleting;
                
                public event FeeReceiptRowChangeEventHandler FeeReceiptRowDeleted;

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public void AddFeeReceiptRow(FeeReceiptRow row) {
                    this.Rows.Add(row);
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public FeeReceiptRow AddFeeReceiptRow(string EnrollmentNo, string FeereceiptID, string Receiptnumber, System.DateTime Receiptdate, string Firstname, string Lastname, string Fathername, string Mothername, string Boardname, string Classname, string Divisionname, string Instrumentnumber, System.DateTime Instrumentdate, string Bankname, decimal TotalReceivedAmount, string Receipttype, string Instrumenttype, System.DateTime Instrumentclearancedate, string Cancelledentry, string ApplicationNo, string AdmissionID, string StudentID, decimal Feeamount, decimal Fineamount, decimal TotalFeeAmount, decimal FeeAmountDueAsOnDate, decimal ReceivedAmountAsOnDate, string InstrumenttypeID, string ReceiptRemark, string Referencenumber, string Postedtotally, string Adjustedfeereceiptnumber, string ReceipttypeID, decimal Amounttopay, decimal Finetopay, decimal Amountpaid, decimal Finepaid, decimal Feebalance, System.DateTime BirthDate, string DetailFeetypeID, string Collectionschedule, string DetailFeetype, System.DateTime Schedulestartdate, System.DateTime Scheduleenddate, System.DateTime Collectionstartdate, System.DateTime Collectionenddate, decimal Finepercentage, int Fineinterval, string Feegeneratedebitaccount, string Feegeneratecreditaccount, string Collectiondebitaccount, string Collectioncreditaccount, string Gender, string Name, string Grade, string CollectionscheduleID, string DetailRemark, string OldEnrollmentNo, string Studentname, string StudentGrade, string Checkbounce, decimal ChequeAmt, decimal CashAmt, decimal AdjustedAmt, decimal ChequeBankAmt, decimal CashBankAmt, decimal Amountreceived, string Username, System.DateTime ModifyDate, int TwentyFive, int FiftyPaise, int One, int Two, int Five, int Ten, int Twenty, int Fifty, int Hundred, int Fivehundred, int Thousand, string Tag2, string IsActive, string Debitaccount, string Costclass, string UserTypeName, string MICR_Code) {
                    FeeReceiptRow rowFeeReceiptRow = ((FeeReceiptRow)(this.NewRow()));
                    object[] columnValuesArray = new object[] {
                            EnrollmentNo,
                            FeereceiptID,
                            Receiptnumber,
                            Receiptdate,
                            Firstname,
                            Lastname,
                            Fathername,
                            Mothername,
                            Boardname,
                            Classname,
                            Divisionname,
                            Instrumentnumber,
                            Instrumentdate,
                            Bankname,
                            TotalReceivedAmount,
                            Receipttype,
                            Instrumenttype,
                            Instrumentclearancedate,
                            Cancelledentry,
                            null,
                            ApplicationNo,
                            AdmissionID,
                            StudentID,
                            Feeamount,
                            Fineamount,
                            TotalFeeAmount,
                            FeeAmountDueAsOnDate,
                            ReceivedAmountAsOnDate,
                            InstrumenttypeID,
                            ReceiptRemark,
                            Referencenumber,
                            Postedtotally,
                            Adjustedfeereceiptnumber,
                            ReceipttypeID,
                            Amounttopay,
                            Finetopay,
                            Amountpaid,
                            Finepaid,
                            Feebalance,
                            BirthDate,
                            DetailFeetypeID,
                            Collectionschedule,
                            DetailFeetype,
                            Schedulestartdate,
                            Scheduleenddate,
                            Collectionstartdate,
                            Collectionenddate,
                            Finepercentage,
                            Fineinterval,
                            Feegeneratedebitaccount,
                            Feegeneratecreditaccount,
                            Collectiondebitaccount,
                            Collectioncreditaccount,
                            Gender,
                            Name,
                            Grade,
                            CollectionscheduleID,
                            DetailRemark,
                            OldEnrollmentNo,
                            Studentname,
                            StudentGrade,
                            Checkbounce,
                            ChequeAmt,
                            CashAmt,
                            AdjustedAmt,
                            ChequeBankAmt,
                            CashBankAmt,
                            Amountreceived,
                            Username,
                            ModifyDate,
                            TwentyFive,
                            FiftyPaise,
                            One,
                            Two,
                            Five,
                            Ten,
                            Twenty,
                            Fifty,
                            Hundred,
                            Fivehundred,
                            Thousand,
                            Tag2,
                            IsActive,
                            Debitaccount,
                            Costclass,
                            UserTypeName,
                            MICR_Code};
                    rowFeeReceiptRow.ItemArray = columnValuesArray;
                    this.Rows.Add(rowFeeReceiptRow);
                    return rowFeeReceiptRow;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public virtual global::System.Collections.IEnumerator GetEnumerator() {
                    return this.Rows.GetEnumerator();
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                public override global::System.Data.DataTable Clone() {
                    FeeReceiptDataTable cln = ((FeeReceiptDataTable)(base.Clone()));
                    cln.InitVars();
                    return cln;
                }
                
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                protected override global::System.Data.DataTable CreateInstance() {
                    return new FeeReceiptDataTable();
                }
            }
        }
}
