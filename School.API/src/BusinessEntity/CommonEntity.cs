using System;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Transactions;

namespace School.API.BusinessEntity 
{
	/// <summary>
	/// Plain record for one student's remarks. No setter validates its input, so unset strings stay
	/// null and unset IDs stay 0.
	/// </summary>
	[Serializable()]
	[XmlRootAttribute("StudentremarksInfo", IsNullable=false )]
	public class StudentremarksInfo : SerializableObject
	{
		#region "Variables"
		private long remarkID;
		private long admissionID;
		private string remark;
		private string classTeacherRemark;
		private string mentorRemark;
		private string adminRemark;
		#endregion
		#region " Tags"
		
		/// <summary>
		/// TeacherID and DivisionsubjectID are long like the other IDs in this class. Tag1 is int
		/// while Tag2 to Tag5 are strings, so only Tag1 holds a number.
		/// </summary>
		private long teacherID;
		private long divisionsubjectID;
		private int tag1;
		private string tag2;
		private string tag3;
		private string tag4;
		private string tag5;
		public long TeacherID 
		{ 
			get {return teacherID;}
			set {teacherID = value;}
		}
		public long DivisionsubjectID 
		{ 
			get {return divisionsubjectID;}
			set {divisionsubjectID = value;}
		}
		public int Tag1 
		{ 
			get {return tag1;}
			set {tag1 = value;}
		}
		public string Tag2 
		{ 
			get {return tag2;}
			set {tag2 = value;}
		}
		public string Tag3 
		{ 
			get {return tag3;}
			set {tag3 = value;}
		}
		public string Tag4 
		{ 
			get {return tag4;}
			set {tag4 = value;}
		}
		public string Tag5 
		{ 
			get {return tag5;}
			set {tag5 = value;}
		}
		#endregion
		#region Properties
		public long RemarkID
		{
			get {return remarkID;}
			set {remarkID = value;}
		}
		public long AdmissionID
		{
			get {return admissionID;}
			set {admissionID = value;}
		}
		public string Remark
		{
			get {return remark;}
			set {remark = value;}
		}
		public string ClassTeacherRemark
		{
			get {return classTeacherRemark;}
			set {classTeacherRemark = value;}
		}
		public string MentorRemark
		{
			get {return mentorRemark;}
			set {mentorRemark = value;}
		}
		public string AdminRemark
		{
			get {return adminRemark;}
			set {adminRemark = value;}
		}
		/// <summary>
		/// IsRemark is typed as string, not bool, so any yes or no value it holds is text and has
		/// to be compared as text.
		/// </summary>
		private string isRemark;
		public string IsRemark
		{
			get { return isRemark; }
			set { isRemark = value; }
		}

		#endregion
	}

	/// <summary>
	/// List of StopInfo items read from XML. CreatedBy and ModifyBy describe the list as a whole,
	/// not any single stop.
	/// </summary>
	[Serializable()]
	[XmlRootAttribute("StopIns", IsNullable=false )]
	public class StopIns : SerializableList
	{
		#region Variables
		private int createdBy;
		private int modifyBy;
		#endregion
		#region Properties
		public int CreatedBy
		{
			get {return createdBy;}
			set {createdBy = value;}
		}
		public int ModifyBy
		{
			get {return modifyBy;}
			set {modifyBy = value;}
		}
		#endregion

		#region ReadXml
		/// <summary>
		/// Appends one StopInfo to Items for each child element named StopInfo. Existing items are
		/// kept, so reading into a non-empty instance adds to its contents.
		/// </summary>
		public override void ReadXml(XmlReader reader)
		{
			// The ReadXml method must maintain certain rules. These are, quoted from msdn:
			// When this method is called, the reader is positioned on the element that wraps the type. For example, given the following class, if you were to implement IXmlSerializable and you wanted to maintain the same XML schema that the XmlSerializer would generate given the same class, your ReadXml method would need to ensure that the reader is one element ahead of where it started. 
			// Your method should compose the object properly so that the additional calls to Read do not fail: if the class contains a list, it should append/aggregate those items to the current contents of the list; the ReadXml must create instances of objects it may create (the XmlSerializer will never create instances, even for nested classes); for object graphs, this method should set the properties on the objects the method created ("deep nesting").
			// Set the ReadState property when finishing the ReadXml method so that the XmlReader state is the value it would be if the XmlSerializer had serialized the object.

			ReadAttributes(reader);		//Context settings information, important to store the source xml user info
			// This Read must come after ReadAttributes, because the wrapper's attributes are only
			// reachable while the reader still sits on the wrapper's start tag.
			reader.Read();				//The composition for this instance must be populated or
			// MoveToContent skips whitespace, comments and processing instructions. The loop stops
			// once it reaches a node that is not an element, such as the wrapper's end tag.
			while (reader.MoveToContent() == XmlNodeType.Element )
			{
				// The accepted element name is taken from the class name, so renaming StopInfo
				// changes which child elements this loop accepts.
				if (reader.LocalName == typeof(StopInfo ).Name )
				{
					var item = new StopInfo ();
					item.ReadXml(reader);
					Items.Add(item);
					reader.Read();					//Read into the next element, iterate through the while above 
				}
				else
				{
					reader.Skip();
				}
			}
		}
		#endregion
	}

	/// <summary>
	/// Schedule record. DateTime fields that are never set hold DateTime.MinValue, so a schedule
	/// with no EndDate compares earlier than any real date.
	/// </summary>
	[Serializable()]
	[System.Xml.Serialization.XmlRootAttribute("ScheduleInfo", IsNullable=false)]
	public class ScheduleInfo : SerializableObject
	{
		#region Variables
		private int scheduleID;
		/// <summary>
		/// ScheduleTypeID is a byte, which limits type IDs to 0 through 255.
		/// </summary>
		private byte scheduleTypeID;
		private string scheduleName;
		private string displayName;
		private string remark;
		private System.DateTime startDate;
		private System.DateTime endDate;
		private string weekdays;
		private System.DateTime departureTime;
		private System.DateTime arrivalTime;
		private bool isActive;
		private int sequenceNumber;
		private string tagField1;
		private string tagField2;
		private string tagField3;
		private string tagField4;
		#endregion

		#region Properties
		public int ScheduleID
		{
			get {return scheduleID;}
			set {scheduleID =value;}
		}
		public byte ScheduleTypeID
		{
			get {return scheduleTypeID;}
			set {scheduleTypeID =value;}
		}
		public string ScheduleName
		{
			get {return scheduleName;}
			set {scheduleName =value;}
		}
		public string DisplayName
		{
			get {return displayName;}
			set {displayName =value;}
		}
		public string Remark
		{
			get {return remark;}
			set {remark =value;}
		}
		public System.DateTime StartDate
		{
			get {return startDate;}
			set {startDate =value;}
		}
		public System.DateTime EndDate
		{
			get {return endDate;}
			set {endDate =value;}
		}
		public string Weekdays
		{
			get {return weekdays;}
			set {weekdays =value;}
		}
		public System.DateTime DepartureTime
		{
			get {return departureTime;}
			set {departureTime =value;}
		}
		public System.DateTime ArrivalTime
		{
			get {return arrivalTime;}
			set {arrivalTime =value;}
		}
		public bool IsActive
		{
			get {return isActive;}
			set {isActive =value;}
		}
		public int SequenceNumber
		{
			get {return sequenceNumber;}
			set {sequenceNumber =value;}
		}
		public string TagField1
		{
			get {return tagField1;}
			set {tagField1 =value;}
		}
		public string TagField2
		{
			get {return tagField2;}
			set {tagField2 =value;}
		}
		public string TagField3
		{
			get {return tagField3;}
			set {tagField3 =value;}
		}
		public string TagField4
		{
			get {return tagField4;}
			set {tagField4 =value;}
		}
		#endregion
	}

	/// <summary>
	/// Nationality record. NationalityID is a short, which limits IDs to -32768 through 32767.
	/// Unlike the other records here, it tracks CreatedBy but has no ModifyBy.
	/// </summary>
	[Serializable()]
	[XmlRootAttribute("NationalityInfo", IsNullable=false )]
	public class NationalityInfo : SerializableObject
	{
		#region Variables
		private short nationalityID;
		private string name;
		private string nationality;
		private int createdBy;
		private System.DateTime createDate;
		private System.DateTime modifyDate;
		#endregion

		#region Properties
		public short NationalityID
		{
			get {return nationalityID;}
			set {nationalityID = value;}
		}
		public string Name
		{
			get {return name;}
			set {name = value;}
		}
		public string Nationality
		{
			get {return nationality;}
			set {nationality = value;}
		}
		public int CreatedBy
		{
			get {return createdBy;}
			set {createdBy = value;}
		}
		public System.DateTime CreateDate
		{
			get {return createDate;}
			set {createDate = value;}
		}
		public System.DateTime ModifyDate
		{
			get {return modifyDate;}
			set {modifyDate = value;}
		}
		#endregion
	}

	/// <summary>
	/// Staff payment request record. Dates that are never set hold DateTime.MinValue rather than
	/// null.
	/// </summary>
	[Serializable()]
	[XmlRootAttribute("PrlStaffPayReqRctInfo", IsNullable=false )]
	public class PrlStaffPayReqRctInfo : SerializableObject
	{
		#region	Variables
		private int payrequestID;
		private int staffRequestID;
		private int schoolyearID;
		private string payrequestnumber;
		private string staffRequestNumber;
		private System.DateTime requestdate;
		private System.DateTime paydate;
		private System.DateTime instrumentdate;
		private int prlRequestTypeID;
		private int drAccountID;
		private int crAccountID;
		private string referencenumber;
		/// <summary>
		/// StaffID is long while the other IDs here are int, so copying it into an int overflows
		/// for values above 2147483647.
		/// </summary>
		private long staffID;
		private int headID;
		private int usertemplatedetailID;
		private int instrumenttypeID;
		private string instrumentnumber;
		private string status;
		private int noofChequebounce;
		private System.DateTime fromdate;
		private System.DateTime todate;
		private System.DateTime instrumentclearancedate;
		private float requestedamount;
		private string infavorof;
		private string bankname;
		private bool cancel;
		private string remark;
		private bool sentToAuth;
		private bool postedtotally;
		private System.DateTime approveDate;
		private float approvedamount;
		private decimal amount;
		private string tagfield1;
		private string tagfield2;
		private string tagfield3;
		private string tagfield4;
		private string tagfield5;
		private string tagfield6;
		/// <summary>
		/// Tagfield7 to Tagfield9 are int, while Tagfield1 to Tagfield6 are strings.
		/// </summary>
		private int tagfield7;
		private int tagfield8;
		private int tagfield9;
		private string costclass;
		private string oH_CostCenter;
		private string costCenterCategory;
		private int createdBy;
		private int modifyBy;
		#endregion

		#region Properties
		public int PayrequestID
		{
			get {return payrequestID;}
			set {payrequestID = value;}
		}
		public int StaffRequestID
		{
			get {return staffRequestID;}
			set {staffRequestID = value;}
		}
		public int SchoolyearID
		{
			get {return schoolyearID;}
			set {schoolyearID = value;}
		}
		public int InstrumenttypeID
		{
			get {return instrumenttypeID;}
			set {instrumenttypeID = value;}
		}
		public int DrAccountID
		{
			get {return drAccountID;}
			set {drAccountID = value;}
		}
		public int CrAccountID
		{
			get {return crAccountID;}
			set {crAccountID = value;}
		}
		public int NoofChequebounce
		{
			get {return noofChequebounce;}
			set {noofChequebounce = value;}
		}
		public string Payrequestnumber
		{
			get {return payrequestnumber;}
			set {payrequestnumber = value;}
		}
		public string StaffRequestNumber
		{
			get {return staffRequestNumber;}
			set {staffRequestNumber = value;}
		}
		public string Instrumentnumber
		{
			get {return instrumentnumber;}
			set {instrumentnumber = value;}
		}
		public string Bankname
		{
			get {return bankname;}
			set {bankname = value;}
		}
		public string Costclass
		{
			get {return costclass;}
			set {costclass = value;}
		}
		public string OH_CostCenter
		{
			get {return oH_CostCenter;}
			set {oH_CostCenter = value;}
		}
		public string CostCenterCategory
		{
			get {return costCenterCategory;}
			set {costCenterCategory = value;}
		}
		public System.DateTime Requestdate
		{
			get {return requestdate;}
			set {requestdate = value;}
		}
		public System.DateTime Paydate
		{
			get {return paydate;}
			set {paydate = value;}
		}
		public System.DateTime Instrumentdate
		{
			get {return instrumentdate;}
			set {instrumentdate = value;}
		}
		public System.DateTime Instrumentclearancedate
		{
			get {return instrumentclearancedate;}
			set {instrumentclearancedate = value;}
		}
		public int PrlRequestTypeID
		{
			get {return prlRequestTypeID;}
			set {prlRequestTypeID = value;}
		}
		public int UsertemplatedetailID
		{
			get {return usertemplatedetailID;}
			set {usertemplatedetailID = value;}
		}
		public int HeadID
		{
			get {return headID;}
			set {headID = value;}
		}
		public long StaffID
		{
			get {return staffID;}
			set {staffID = value;}
		}
		public string Referencenumber
		{
			get {return referencenumber;}
			set {referencenumber = value;}
		}
		public System.DateTime Fromdate
		{
			get {return fromdate;}
			set {fromdate = value;}
		}
		public System.DateTime Todate
		{
			get {return todate;}
			set {todate = value;}
		}
		/// <summary>
		/// Requestedamount and Approvedamount are single-precision float, which holds about seven
		/// significant digits. For example, 123456.78 is stored as 123456.78125, so totals over many
		/// amounts can drift by cents. Amount is decimal and keeps the cents as given.
		/// </summary>
		public float Requestedamount
		{
			get {return requestedamount;}
			set {requestedamount = value;}
		}
		public float Approvedamount
		{
			get {return approvedamount;}
			set {approvedamount = value;}
		}
		public decimal Amount
		{
			get {return amount;}
			set {amount = value;}
		}
		public string Infavorof
		{
			get {return infavorof;}
			set {infavorof = value;}
		}
		public string Status
		{
			get {return status;}
			set {status = value;}
		}
		public bool Cancel
		{
			get {return cancel;}
			set {cancel = value;}
		}
		public bool SentToAuth
		{
			get {return sentToAuth;}
			set {sentToAuth = value;}
		}
		public bool Postedtotally
		{
			get {return postedtotally;}
			set {postedtotally = value;}
		}
		public System.DateTime ApproveDate
		{
			get {return approveDate;}
			set {approveDate = value;}
		}
		public string Remark
		{
			get {return remark;}
			set {remark = value;}
		}
		public string Tagfield1
		{
			get {return tagfield1;}
			set {tagfield1 = value;}
		}
		public string Tagfield2
		{
			get {return tagfield2;}
			set {tagfield2 = value;}
		}
		public string Tagfield3
		{
			get {return tagfield3;}
			set {tagfield3 = value;}
		}
		public string Tagfield4
		{
			get {return tagfield4;}
			set {tagfield4 = value;}
		}
		public string Tagfield5
		{
			get {return tagfield5;}
			set {tagfield5 = value;}
		}
		public string Tagfield6
		{
			get {return tagfield6;}
			set {tagfield6 = value;}
		}
		public int Tagfield7
		{
			get {return tagfield7;}
			set {tagfield7 = value;}
		}
		public int Tagfield8
		{
			get {return tagfield8;}
			set {tagfield8 = value;}
		}
		public int Tagfield9
		{
			get {return tagfield9;}
			set {tagfield9 = value;}
		}
		public int CreatedBy
		{
			get {return createdBy;}
			set {createdBy = value;}
		}
		public int ModifyBy
		{
			get {return modifyBy;}
			set {modifyBy = value;}
		}
		#endregion
	}
	/// <summary>
	/// Staff leave request record. Each requested date or time has an App-prefixed approved
	/// counterpart, such as FromDate and AppFromDate. All of them are set independently, and
	/// nothing here keeps the pairs consistent.
	/// </summary>
	[Serializable()]
	[XmlRootAttribute("PrlStaffLeaveRequestInfo", IsNullable=false )]
	public class PrlStaffLeaveRequestInfo : SerializableObject
	{
		#region Variables
		private int leaveRequestID;
		private int schoolyearID;
		private string leaveRequestNo;
		private System.DateTime leaveRequestDate;
		private int prlRequestTypeID;
		private string subject;
		private long staffID;
		private int headID;
		private System.DateTime fromDate;
		private System.DateTime toDate;
		private System.DateTime joinDate;
		private System.DateTime ltime;
		private System.DateTime rtime;
		private System.DateTime ajdFromDate;
		private System.DateTime adjToDate;
		private string reason;
		private string status;
		private bool cancel;
		private bool sentToAuth;
		private bool mapped;
		private System.DateTime approveDate;
		private System.DateTime appFromDate;
		private System.DateTime appToDate;
		private System.DateTime appAjdFromDate;
		private System.DateTime appAdjToDate;
		private System.DateTime appLtime;
		private System.DateTime appRtime;
		private string tagfield1;
		private string tagfield2;
		private string tagfield3;
		private string tagfield4;
		private string tagfield5;
		private string tagfield6;
		/// <summary>
		/// Tagfield7 and Tagfield8 are strings here, unlike the int fields of the same names in
		/// PrlStaffPayReqRctInfo.
		/// </summary>
		private string tagfield7;
		private string tagfield8;
		private string description;
		private int createdBy;
		private int modifyBy;
		private int sequenceNo;
		/// <summary>
		/// AuthorityID and StaffAuthorityID are long, which is wider than the int LeaveRequestID
		/// and HeadID.
		/// </summary>
		private long authorityID;
		private long staffAuthorityID;
		#endregion

		#region Properties
		public int LeaveRequestID
		{
			get {return leaveRequestID;}
			set {leaveRequestID = value;}
		}
		public int SchoolyearID
		{
			get {return schoolyearID;}
			set {schoolyearID = value;}
		}
		public string LeaveRequestNo
		{
			get {return leaveRequestNo;}
			set {leaveRequestNo = value;}
		}
		public System.DateTime LeaveRequestDate
		{
			get {return leaveRequestDate;}
			set {leaveRequestDate = value;}
		}
		public int PrlRequestTypeID
		{
			get {return prlRequestTypeID;}
			set {prlRequestTypeID = value;}
		}
		public int HeadID
		{
			get {return headID;}
			set {headID = value;}
		}
		public long StaffID
		{
			get {return staffID;}
			set {staffID = value;}
		}
		public string Subject
		{
			get {return subject;}
			set {subject = value;}
		}
		public System.DateTime FromDate
		{
			get {return fromDate;}
			set {fromDate = value;}
		}
		public System.DateTime ToDate
		{
			get {return toDate;}
			set {toDate = value;}
		}
		public System.DateTime JoinDate
		{
			get {return joinDate;}
			set {joinDate = value;}
		}
		public System.DateTime Ltime
		{
			get {return ltime;}
			set {ltime = value;}
		}
		public System.DateTime Rtime
		{
			get {return rtime;}
			set {rtime = value;}
		}
		public System.DateTime AjdFromDate
		{
			get {return ajdFromDate;}
			set {ajdFromDate = value;}
		}
		public System.DateTime AdjToDate
		{
			get {return adjToDate;}
			set {adjToDate = value;}
		}
		public string Reason
		{
			get {return reason;}
			set {reason = value;}
		}
		public string Status
		{
			get {return status;}
			set {status = value;}
		}
		public bool Cancel
		{
			get {return cancel;}
			set {cancel = value;}
		}
		public bool SentToAuth
		{
			get {return sentToAuth;}
			set {sentToAuth = value;}
		}
		public bool Mapped
		{
			get {return mapped;}
			set {mapped = value;}
		}
		public System.DateTime ApproveDate
		{
			get {return approveDate;}
			set {approveDate = value;}
		}
		public System.DateTime AppFromDate
		{
			get {return appFromDate;}
			set {appFromDate = value;}
		}
		public System.DateTime AppToDate
		{
			get {return appToDate;}
			set {appToDate = value;}
		}
		public System.DateTime AppAjdFromDate
		{
			get {return appAjdFromDate;}
			set {appAjdFromDate = value;}
		}
		public System.DateTime AppAdjToDate
		{
			get {return appAdjToDate;}
			set {appAdjToDate = value;}
		}
		public System.DateTime AppLtime
		{
			get {return appLtime;}
			set {appLtime = value;}
		}
		public System.DateTime AppRtime
		{
			get {return appRtime;}
			set {appRtime = value;}
		}
		public string Description
		{
			get {return description;}
			set {description = value;}
		}
		public string Tagfield1
		{
			get {return tagfield1;}
			set {tagfield1 = value;}
		}
		public string Tagfield2
		{
			get {return tagfield2;}
			set {tagfield2 = value;}
		}
		public string Tagfield3
		{
			get {return tagfield3;}
			set {tagfield3 = value;}
		}
		public string Tagfield4
		{
			get {return tagfield4;}
			set {tagfield4 = value;}
		}
		public string Tagfield5
		{
			get {return tagfield5;}
			set {tagfield5 = value;}
		}
		public string Tagfield6
		{
			get {return tagfield6;}
			set {tagfield6 = value;}
		}
		public string Tagfield7
		{
			get {return tagfield7;}
			set {tagfield7 = value;}
		}
		public string Tagfield8
		{
			get {return tagfield8;}
			set {tagfield8 = value;}
		}
		public int SequenceNo
		{
			get {return sequenceNo;}
			set {sequenceNo = value;}
		}
		public long AuthorityID
		{
			get {return authorityID;}
			set {authorityID = value;}
		}
		public long StaffAuthorityID
		{
			get {return staffAuthorityID;}
			set {staffAuthorityID = value;}
		}
		public int CreatedBy
		{
			get {return createdBy;}
			set {createdBy = value;}
		}
		public int ModifyBy
		{
			get {return modifyBy;}
			set {modifyBy = value;}
		}
		#endregion
	}

	/// <summary>
	/// List of MessageGroupInfo items read from XML. MoveNext is a plain stored flag, and ReadXml
	/// neither reads nor sets it.
	/// </summary>
	[Serializable()]
	[XmlRootAttribute("MessageGroupIns", IsNullable=false )]
	public class MessageGroupIns : SerializableList
	{
		private bool moveNext;
		public bool MoveNext
		{
			get {return moveNext;}
			set {moveNext = value;}
		}
		
		#region Custom
		/// <summary>
		/// Uses the same reading scheme as StopIns. Each child element named MessageGroupInfo is
		/// appended to Items, after any items already present.
		/// </summary>
		public override void ReadXml(XmlReader reader)
		{
			// The ReadXml method must maintain certain rules. These are, quoted from msdn:
			// When this method is called, the reader is positioned on the element that wraps the type. For example, given the following class, if you were to implement IXmlSerializable and you wanted to maintain the same XML schema that the XmlSerializer would generate given the same class, your ReadXml method would need to ensure that the reader is one element ahead of where it started. 
			// Your method should compose the object properly so that the additional calls to Read do not fail: if the class contains a list, it should append/aggregate those items to the current contents of the list; the ReadXml must create instances of objects it may create (the XmlSerializer will never create instances, even for nested classes); for object graphs, this method should set the properties on the objects the method created ("deep nesting").
			// Set the ReadState property when finishing the ReadXml method so that the XmlReader state is the value it would be if the XmlSerializer had serialized the object.

			ReadAttributes(reader);		//Context settings
			// This Read must follow ReadAttributes, which needs the reader still on the wrapper's
			// start tag.
			reader.Read();				//The composition for this instance must be populated or
			while (reader.MoveToContent() == XmlNodeType.Element )
			{
				// Matching uses the class name, so renaming MessageGroupInfo changes the accepted
				// element name.
				if (reader.LocalName == typeof(MessageGroupInfo ).Name )
				{
					var item = new MessageGroupInfo ();
					item.ReadXml(reader);
					Items.Add(item);
					reader.Read();					//Read into the next element, iterate through the while above 
				}
				else
				{
					reader.Skip();
				}
			}
		}
		#endregion
	}

}
