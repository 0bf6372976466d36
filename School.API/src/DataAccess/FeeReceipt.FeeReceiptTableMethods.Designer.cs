namespace School.API.DataAccess
{


	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public partial class FeeReceipt : global::System.Data.DataSet
	{
		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		public partial class FeeReceiptDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal void InitVars()
			{
				this.columnEnrollmentNo = base.Columns["EnrollmentNo"];
				this.columnFeereceiptID = base.Columns["FeereceiptID"];
				this.columnReceiptnumber = base.Columns["Receiptnumber"];
				this.columnReceiptdate = base.Columns["Receiptdate"];
				this.columnFirstname = base.Columns["Firstname"];
				this.columnLastname = base.Columns["Lastname"];
				this.columnFathername = base.Columns["Fathername"];
				this.columnMothername = base.Columns["Mothername"];
				this.columnBoardname = base.Columns["Boardname"];
				this.columnClassname = base.Columns["Classname"];
				this.columnDivisionname = base.Columns["Divisionname"];
				this.columnInstrumentnumber = base.Columns["Instrumentnumber"];
				this.columnInstrumentdate = base.Columns["Instrumentdate"];
				this.columnBankname = base.Columns["Bankname"];
				this.columnTotalReceivedAmount = base.Columns["TotalReceivedAmount"];
				this.columnReceipttype = base.Columns["Receipttype"];
				this.columnInstrumenttype = base.Columns["Instrumenttype"];
				this.columnInstrumentclearancedate = base.Columns["Instrumentclearancedate"];
				this.columnCancelledentry = base.Columns["Cancelledentry"];
				this.columnRecord = base.Columns["Record"];
				this.columnApplicationNo = base.Columns["ApplicationNo"];
				this.columnAdmissionID = base.Columns["AdmissionID"];
				this.columnStudentID = base.Columns["StudentID"];
				this.columnFeeamount = base.Columns["Feeamount"];
				this.columnFineamount = base.Columns["Fineamount"];
				this.columnTotalFeeAmount = base.Columns["TotalFeeAmount"];
				this.columnFeeAmountDueAsOnDate = base.Columns["FeeAmountDueAsOnDate"];
				this.columnReceivedAmountAsOnDate = base.Columns["ReceivedAmountAsOnDate"];
				this.columnInstrumenttypeID = base.Columns["InstrumenttypeID"];
				this.columnReceiptRemark = base.Columns["ReceiptRemark"];
				this.columnReferencenumber = base.Columns["Referencenumber"];
				this.columnPostedtotally = base.Columns["Postedtotally"];
				this.columnAdjustedfeereceiptnumber = base.Columns["Adjustedfeereceiptnumber"];
				this.columnReceipttypeID = base.Columns["ReceipttypeID"];
				this.columnAmounttopay = base.Columns["Amounttopay"];
				this.columnFinetopay = base.Columns["Finetopay"];
				this.columnAmountpaid = base.Columns["Amountpaid"];
				this.columnFinepaid = base.Columns["Finepaid"];
				this.columnFeebalance = base.Columns["Feebalance"];
				this.columnBirthDate = base.Columns["BirthDate"];
				this.columnDetailFeetypeID = base.Columns["DetailFeetypeID"];
				this.columnCollectionschedule = base.Columns["Collectionschedule"];
				this.columnDetailFeetype = base.Columns["DetailFeetype"];
				this.columnSchedulestartdate = base.Columns["Schedulestartdate"];
				this.columnScheduleenddate = base.Columns["Scheduleenddate"];
				this.columnCollectionstartdate = base.Columns["Collectionstartdate"];
				this.columnCollectionenddate = base.Columns["Collectionenddate"];
				this.columnFinepercentage = base.Columns["Finepercentage"];
				this.columnFineinterval = base.Columns["Fineinterval"];
				this.columnFeegeneratedebitaccount = base.Columns["Feegeneratedebitaccount"];
				this.columnFeegeneratecreditaccount = base.Columns["Feegeneratecreditaccount"];
				this.columnCollectiondebitaccount = base.Columns["Collectiondebitaccount"];
				this.columnCollectioncreditaccount = base.Columns["Collectioncreditaccount"];
				this.columnGender = base.Columns["Gender"];
				this.columnName = base.Columns["Name"];
				this.columnGrade = base.Columns["Grade"];
				this.columnCollectionscheduleID = base.Columns["CollectionscheduleID"];
				this.columnDetailRemark = base.Columns["DetailRemark"];
				this.columnOldEnrollmentNo = base.Columns["OldEnrollmentNo"];
				this.columnStudentname = base.Columns["Studentname"];
				this.columnStudentGrade = base.Columns["StudentGrade"];
				this.columnCheckbounce = base.Columns["Checkbounce"];
				this.columnChequeAmt = base.Columns["ChequeAmt"];
				this.columnCashAmt = base.Columns["CashAmt"];
				this.columnAdjustedAmt = base.Columns["AdjustedAmt"];
				this.columnChequeBankAmt = base.Columns["ChequeBankAmt"];
				this.columnCashBankAmt = base.Columns["CashBankAmt"];
				this.columnAmountreceived = base.Columns["Amountreceived"];
				this.columnUsername = base.Columns["Username"];
				this.columnModifyDate = base.Columns["ModifyDate"];
				this.columnTwentyFive = base.Columns["TwentyFive"];
				this.columnFiftyPaise = base.Columns["FiftyPaise"];
				this.columnOne = base.Columns["One"];
				this.columnTwo = base.Columns["Two"];
				this.columnFive = base.Columns["Five"];
				this.columnTen = base.Columns["Ten"];
				this.columnTwenty = base.Columns["Twenty"];
				this.columnFifty = base.Columns["Fifty"];
				this.columnHundred = base.Columns["Hundred"];
				this.columnFivehundred = base.Columns["Fivehundred"];
				this.columnThousand = base.Columns["Thousand"];
				this.columnTag2 = base.Columns["Tag2"];
				this.columnIsActive = base.Columns["IsActive"];
				this.columnDebitaccount = base.Columns["Debitaccount"];
				this.columnCostclass = base.Columns["Costclass"];
				this.columnUserTypeName = base.Columns["UserTypeName"];
				this.columnMICR_Code = base.Columns["MICR_Code"];
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void InitClass()
			{
				this.columnEnrollmentNo = new global::System.Data.DataColumn("EnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnEnrollmentNo);
				this.columnFeereceiptID = new global::System.Data.DataColumn("FeereceiptID", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFeereceiptID);
				this.columnReceiptnumber = new global::System.Data.DataColumn("Receiptnumber", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnReceiptnumber);
				this.columnReceiptdate = new global::System.Data.DataColumn("Receiptdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnReceiptdate);
				this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFirstname);
				this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnLastname);
				this.columnFathername = new global::System.Data.DataColumn("Fathername", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFathername);
				this.columnMothername = new global::System.Data.DataColumn("Mothername", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnMothername);
				this.columnBoardname = new global::System.Data.DataColumn("Boardname", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnBoardname);
				this.columnClassname = new global::System.Data.DataColumn("Classname", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnClassname);
				this.columnDivisionname = new global::System.Data.DataColumn("Divisionname", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnDivisionname);
				this.columnInstrumentnumber = new global::System.Data.DataColumn("Instrumentnumber", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnInstrumentnumber);
				this.columnInstrumentdate = new global::System.Data.DataColumn("Instrumentdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnInstrumentdate);
				this.columnBankname = new global::System.Data.DataColumn("Bankname", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnBankname);
				this.columnTotalReceivedAmount = new global::System.Data.DataColumn("TotalReceivedAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTotalReceivedAmount);
				this.columnReceipttype = new global::System.Data.DataColumn("Receipttype", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnReceipttype);
				this.columnInstrumenttype = new global::System.Data.DataColumn("Instrumenttype", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnInstrumenttype);
				this.columnInstrumentclearancedate = new global::System.Data.DataColumn("Instrumentclearancedate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnInstrumentclearancedate);
				this.columnCancelledentry = new global::System.Data.DataColumn("Cancelledentry", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCancelledentry);
				this.columnRecord = new global::System.Data.DataColumn("Record", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnRecord);
				this.columnApplicationNo = new global::System.Data.DataColumn("ApplicationNo", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnApplicationNo);
				this.columnAdmissionID = new global::System.Data.DataColumn("AdmissionID", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAdmissionID);
				this.columnStudentID = new global::System.Data.DataColumn("StudentID", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnStudentID);
				this.columnFeeamount = new global::System.Data.DataColumn("Feeamount", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFeeamount);
				this.columnFineamount = new global::System.Data.DataColumn("Fineamount", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFineamount);
				this.columnTotalFeeAmount = new global::System.Data.DataColumn("TotalFeeAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTotalFeeAmount);
				this.columnFeeAmountDueAsOnDate = new global::System.Data.DataColumn("FeeAmountDueAsOnDate", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFeeAmountDueAsOnDate);
				this.columnReceivedAmountAsOnDate = new global::System.Data.DataColumn("ReceivedAmountAsOnDate", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnReceivedAmountAsOnDate);
				this.columnInstrumenttypeID = new global::System.Data.DataColumn("InstrumenttypeID", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnInstrumenttypeID);
				this.columnReceiptRemark = new global::System.Data.DataColumn("ReceiptRemark", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnReceiptRemark);
				this.columnReferencenumber = new global::System.Data.DataColumn("Referencenumber", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnReferencenumber);
				this.columnPostedtotally = new global::System.Data.DataColumn("Postedtotally", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnPostedtotally);
				this.columnAdjustedfeereceiptnumber = new global::System.Data.DataColumn("Adjustedfeereceiptnumber", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAdjustedfeereceiptnumber);
				this.columnReceipttypeID = new global::System.Data.DataColumn("ReceipttypeID", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnReceipttypeID);
				this.columnAmounttopay = new global::System.Data.DataColumn("Amounttopay", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAmounttopay);
				this.columnFinetopay = new global::System.Data.DataColumn("Finetopay", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFinetopay);
				this.columnAmountpaid = new global::System.Data.DataColumn("Amountpaid", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAmountpaid);
				this.columnFinepaid = new global::System.Data.DataColumn("Finepaid", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFinepaid);
				this.columnFeebalance = new global::System.Data.DataColumn("Feebalance", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFeebalance);
				this.columnBirthDate = new global::System.Data.DataColumn("BirthDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnBirthDate);
				this.columnDetailFeetypeID = new global::System.Data.DataColumn("DetailFeetypeID", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnDetailFeetypeID);
				this.columnCollectionschedule = new global::System.Data.DataColumn("Collectionschedule", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCollectionschedule);
				this.columnDetailFeetype = new global::System.Data.DataColumn("DetailFeetype", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnDetailFeetype);
				this.columnSchedulestartdate = new global::System.Data.DataColumn("Schedulestartdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSchedulestartdate);
				this.columnScheduleenddate = new global::System.Data.DataColumn("Scheduleenddate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnScheduleenddate);
				this.columnCollectionstartdate = new global::System.Data.DataColumn("Collectionstartdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCollectionstartdate);
				this.columnCollectionenddate = new global::System.Data.DataColumn("Collectionenddate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCollectionenddate);
				this.columnFinepercentage = new global::System.Data.DataColumn("Finepercentage", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFinepercentage);
				this.columnFineinterval = new global::System.Data.DataColumn("Fineinterval", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFineinterval);
				this.columnFeegeneratedebitaccount = new global::System.Data.DataColumn("Feegeneratedebitaccount", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFeegeneratedebitaccount);
				this.columnFeegeneratecreditaccount = new global::System.Data.DataColumn("Feegeneratecreditaccount", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFeegeneratecreditaccount);
				this.columnCollectiondebitaccount = new global::System.Data.DataColumn("Collectiondebitaccount", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCollectiondebitaccount);
				this.columnCollectioncreditaccount = new global::System.Data.DataColumn("Collectioncreditaccount", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCollectioncreditaccount);
				this.columnGender = new global::System.Data.DataColumn("Gender", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnGender);
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnName);
				this.columnGrade = new global::System.Data.DataColumn("Grade", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnGrade);
				this.columnCollectionscheduleID = new global::System.Data.DataColumn("CollectionscheduleID", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCollectionscheduleID);
				this.columnDetailRemark = new global::System.Data.DataColumn("DetailRemark", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnDetailRemark);
				this.columnOldEnrollmentNo = new global::System.Data.DataColumn("OldEnrollmentNo", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnOldEnrollmentNo);
				this.columnStudentname = new global::System.Data.DataColumn("Studentname", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnStudentname);
				this.columnStudentGrade = new global::System.Data.DataColumn("StudentGrade", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnStudentGrade);
				this.columnCheckbounce = new global::System.Data.DataColumn("Checkbounce", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCheckbounce);
				this.columnChequeAmt = new global::System.Data.DataColumn("ChequeAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnChequeAmt);
				this.columnCashAmt = new global::System.Data.DataColumn("CashAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCashAmt);
				this.columnAdjustedAmt = new global::System.Data.DataColumn("AdjustedAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAdjustedAmt);
				this.columnChequeBankAmt = new global::System.Data.DataColumn("ChequeBankAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnChequeBankAmt);
				this.columnCashBankAmt = new global::System.Data.DataColumn("CashBankAmt", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCashBankAmt);
				this.columnAmountreceived = new global::System.Data.DataColumn("Amountreceived", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAmountreceived);
				this.columnUsername = new global::System.Data.DataColumn("Username", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnUsername);
				this.columnModifyDate = new global::System.Data.DataColumn("ModifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnModifyDate);
				this.columnTwentyFive = new global::System.Data.DataColumn("TwentyFive", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTwentyFive);
				this.columnFiftyPaise = new global::System.Data.DataColumn("FiftyPaise", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFiftyPaise);
				this.columnOne = new global::System.Data.DataColumn("One", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnOne);
				this.columnTwo = new global::System.Data.DataColumn("Two", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTwo);
				this.columnFive = new global::System.Data.DataColumn("Five", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFive);
				this.columnTen = new global::System.Data.DataColumn("Ten", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTen);
				this.columnTwenty = new global::System.Data.DataColumn("Twenty", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTwenty);
				this.columnFifty = new global::System.Data.DataColumn("Fifty", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFifty);
				this.columnHundred = new global::System.Data.DataColumn("Hundred", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnHundred);
				this.columnFivehundred = new global::System.Data.DataColumn("Fivehundred", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFivehundred);
				this.columnThousand = new global::System.Data.DataColumn("Thousand", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnThousand);
				this.columnTag2 = new global::System.Data.DataColumn("Tag2", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTag2);
				this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnIsActive);
				this.columnDebitaccount = new global::System.Data.DataColumn("Debitaccount", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnDebitaccount);
				this.columnCostclass = new global::System.Data.DataColumn("Costclass", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCostclass);
				this.columnUserTypeName = new global::System.Data.DataColumn("UserTypeName", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnUserTypeName);
				this.columnMICR_Code = new global::System.Data.DataColumn("MICR_Code", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnMICR_Code);
				this.columnRecord.AutoIncrement = true;
				this.ExtendedProperties.Add("Generator_TablePropName", "_FeeReceipt");
				this.ExtendedProperties.Add("Generator_UserTableName", "FeeReceipt");
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public FeeReceiptRow NewFeeReceiptRow()
			{
				return ((FeeReceiptRow)(this.NewRow()));
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
			{
				return new FeeReceiptRow(builder);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Type GetRowType()
			{
				return typeof(FeeReceiptRow);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.FeeReceiptRowChanged != null))
				{
					this.FeeReceiptRowChanged(this, new FeeReceiptRowChangeEvent(((FeeReceiptRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.FeeReceiptRowChanging != null))
				{
					this.FeeReceiptRowChanging(this, new FeeReceiptRowChangeEvent(((FeeReceiptRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.FeeReceiptRowDeleted != null))
				{
					this.FeeReceiptRowDeleted(this, new FeeReceiptRowChangeEvent(((FeeReceiptRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.FeeReceiptRowDeleting != null))
				{
					this.FeeReceiptRowDeleting(this, new FeeReceiptRowChangeEvent(((FeeReceiptRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void RemoveFeeReceiptRow(FeeReceiptRow row)
			{
				this.Rows.Remove(row);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
			{
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				FeeReceipt ds = new FeeReceipt();
				global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "FeeReceiptDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
				if (xs.Contains(dsSchema.TargetNamespace))
				{
					global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
					global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
					try
					{
						global::System.Xml.Schema.XmlSchema schema = null;
						dsSchema.Write(s1);
						for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
						{
							schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
							s2.SetLength(0);
							schema.Write(s2);
							if ((s1.Length == s2.Length))
							{
								s1.Position = 0;
								s2.Position = 0;
								for (; ((s1.Position != s1.Length) 
												&& (s1.ReadByte() == s2.ReadByte())); )
								{
									;
								}
								if ((s1.Position == s1.Length))
								{
									return type;
								}
							}
						}
					}
					finally
					{
						if ((s1 != null))
						{
							s1.Close();
						}
						if ((s2 != null))
						{
							s2.Close();
						}
					}
				}
				xs.Add(dsSchema);
				return type;
			}
		}

		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		public partial class FeeReceiptRow : global::System.Data.DataRow
		{


			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal FeeReceiptRow(global::System.Data.DataRowBuilder rb) : 
					base(rb)
			{
				this.tableFeeReceipt = ((FeeReceiptDataTable)(this.Table));
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string EnrollmentNo
			{
				get
				{
					try
					{
						return ((string)(this[this.tableFeeReceipt.EnrollmentNoColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'FeeReceipt\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableFeeReceipt.EnrollmentNoColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string FeereceiptID
			{
				get
				{
					try
					{
						return ((string)(this[this.tableFeeReceipt.FeereceiptIDColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'FeereceiptID\' in table \'FeeReceipt\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableFeeReceipt.FeereceiptIDColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Receiptnumber
			{
				get
				{
					try
					{
						return ((string)(this[this.tableFeeReceipt.ReceiptnumberColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'Receiptnumber\' in table \'FeeReceipt\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableFeeReceipt.ReceiptnumberColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public System.DateTime Receiptdate
			{
				get
				{
					try
					{
						return ((global::System.DateTime)(this[this.tableFeeReceipt.ReceiptdateColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'Receiptdate\' in table \'FeeReceipt\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableFeeReceipt.ReceiptdateColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Firstname
			{
				get
				{
					try
					{
						return ((string)(this[this.tableFeeReceipt.FirstnameColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'FeeReceipt\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableFeeReceipt.FirstnameColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Lastname
			{
				get
				{
					try
					{
						return ((string)(this[this.tableFeeReceipt.LastnameColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'FeeReceipt\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableFeeReceipt.LastnameColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Fathername
			{
				get
				{
					try
					{
						return ((string)(this[this.tableFeeReceipt.FathernameColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'FeeReceipt\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableFeeReceipt.FathernameColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string Mothername
			{
				get
				{
					try
					{
						return ((string)(this[this.tableFeeReceipt.MothernameColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'Mothername\' in table \'FeeReceipt\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tableFeeReceipt.MothernameColumn] = value;
				}
			}
		}
	}
}

#pragma warning restore 1591
