/*
 * Holds one payroll payslip row as a plain data object: every private field is read and written
 * through a matching get/set property with no validation or computed values. A blank line splits
 * the fields into two groups. The first covers a pay head with its amount, count, head salary,
 * leave count and salary period. The second covers the payslip and its payment instrument, with
 * debit and credit account ids, print count, bounce and cancel values. Nothing here links Amount,
 * Count, HeadSalary or PaySlipAmount, so callers must work out any totals and keep them
 * consistent.
 */
#region NameSpaces

using System;
using System.Xml.Serialization;

#endregion

namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRootAttribute("PrlUserPayslipInfo", IsNullable = false)]
    public class PrlUserPayslipInfo : SerializableObject
    {
        #region Member Variables
        /// <summary>
        /// UserPaySlipID, StaffID, UsertemplatedetailID and PaySlipID are 64-bit longs, while
        /// HeadID, SchoolyearID and the account ids are 32-bit ints. Putting a long id into one of
        /// the int properties needs an explicit cast, which in unchecked code drops the high bits
        /// of large values.
        /// </summary>
        private long userPaySlipID;
        private long staffID;
        private long usertemplatedetailID;
        private int headID;
        private string headname;
        private string category;
        /// <summary>
        /// Money and quantity values use decimal, which keeps base-10 amounts such as 0.10 exact
        /// instead of rounding them the way double would.
        /// </summary>
        private decimal amount;
        /// <summary>
        /// Count and SalaryLeaveCount are decimal rather than int, so fractional values such as 0.5
        /// can be stored.
        /// </summary>
        private decimal count;
        private decimal headSalary;
        private decimal salaryLeaveCount;
        private bool isActive;
        /// <summary>
        /// Generated and IsActive are independent flags, and setting one does not change the other.
        /// </summary>
        private bool generated;
        /// <summary>
        /// The eight string tag fields stay null until assigned.
        /// </summary>
        private string tagfield1;
        private string tagfield2;
        private string tagfield3;
        private string tagfield4;
        private string tagfield5;
        private string tagfield6;
        private string tagfield7;
        private string tagfield8;
        private string description;
        private string place;
        private int createdBy;
        private int modifyBy;
        /// <summary>
        /// SalaryPeriodDate, GenerateDate and the payslip and instrument dates read as
        /// DateTime.MinValue when never set.
        /// </summary>
        private DateTime salaryPeriodDate;
        private DateTime generateDate;
        private int schoolyearID;

        private long paySlipID;
        private DateTime paySlipDate;
        private decimal paySlipAmount;
        /// <summary>
        /// InstrumenttypeID is a byte and holds only values from 0 to 255.
        /// </summary>
        private byte instrumenttypeID;
        private string instrumentnumber;
        private DateTime instrumentdate;
        private DateTime instrumentclearancedate;
        private string bankname;
        private decimal instrumentAmount;
        private string remark;
        private string referencenumber;
        /// <summary>
        /// PrintCount is a byte, so it tops out at 255. Adding one past that wraps to 0 in
        /// unchecked code and throws OverflowException in a checked context.
        /// </summary>
        private byte printCount;
        /// <summary>
        /// DrAccountID and CrAccountID are ints, the same type as AccountInfo.AccountID, and
        /// nothing here requires the two to differ.
        /// </summary>
        private int drAccountID;
        private int crAccountID;
        /// <summary>
        /// Checkbounce is a byte rather than a bool, so it can carry more than two states, while
        /// IsCanceled is a plain two-state flag.
        /// </summary>
        private byte checkbounce;
        private bool isCanceled;

        #endregion Member Variables
        /// <summary>
        /// Referencenumber, Remark and Bankname are free strings with no length or format check
        /// here.
        /// </summary>
        public string Referencenumber
        {
            get { return referencenumber; }
            set { referencenumber = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        public string Bankname
        {
            get { return bankname; }
            set { bankname = value; }
        }       
        public string Instrumentnumber
        {
            get { return instrumentnumber; }
            set { instrumentnumber = value; }
        }
        public bool IsCanceled
        {
            get { return isCanceled; }
            set { isCanceled = value; }
        }
        public byte Checkbounce
        {
            get { return checkbounce; }
            set { checkbounce = value; }
        }
        public byte PrintCount
        {
            get { return printCount; }
            set { printCount = value; }
        }
        public byte InstrumenttypeID
        {
            get { return instrumenttypeID; }
            set { instrumenttypeID = value; }
        }
        public decimal InstrumentAmount
        {
            get { return instrumentAmount; }
            set { instrumentAmount = value; }
        }
        public decimal PaySlipAmount
        {
            get { return paySlipAmount; }
            set { paySlipAmount = value; }
        }
        public DateTime Instrumentclearancedate
        {
            get { return instrumentclearancedate; }
            set { instrumentclearancedate = value; }
        }
        public DateTime Instrumentdate
        {
            get { return instrumentdate; }
            set { instrumentdate = value; }
        }
        public DateTime GenerateDate
        {
            get { return generateDate; }
            set { generateDate = value; }
        }
        public DateTime PaySlipDate
        {
            get { return paySlipDate; }
            set { paySlipDate = value; }
        }
        /// <summary>
        /// PaySlipID is stored separately from UserPaySlipID, and the class does not relate the
        /// two.
        /// </summary>
        public long PaySlipID
        {
            get { return paySlipID; }
            set { paySlipID = value; }
        }
        public int CrAccountID
        {
            get { return crAccountID; }
            set { crAccountID = value; }
        }
        public int DrAccountID
        {
            get { return drAccountID; }
            set { drAccountID = value; }
        }
        public int SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public string Place
        {
            get { return place; }
            set { place = value; }
        }
        public long UserPaySlipID
        {
            get { return userPaySlipID; }
            set { userPaySlipID = value; }
        }
        public long StaffID
        {
            get { return staffID; }
            set { staffID = value; }
        }
        public long UsertemplatedetailID
        {
            get { return usertemplatedetailID; }
            set { usertemplatedetailID = value; }
        }
        public int HeadID
        {
            get { return headID; }
            set { headID = value; }
        }
        public string Headname
        {
            get { return headname; }
            set { headname = value; }
        }
        public string Category
        {
            get { return category; }
            set { category = value; }
        }
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        public decimal HeadSalary
        {
            get { return headSalary; }
            set { headSalary = value; }
        }
        public decimal Count
        {
            get { return count; }
            set { count = value; }
        }
        public decimal SalaryLeaveCount
        {
            get { return salaryLeaveCount; }
            set { salaryLeaveCount = value; }
        }
        public string Tagfield1
        {
            get { return tagfield1; }
            set { tagfield1 = value; }
        }
        public string Tagfield2
        {
            get { return tagfield2; }
            set { tagfield2 = value; }
        }
        public string Tagfield3
        {
            get { return tagfield3; }
            set { tagfield3 = value; }
        }
        public string Tagfield4
        {
            get { return tagfield4; }
            set { tagfield4 = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public int ModifyBy
        {
            get { return modifyBy; }
            set { modifyBy = value; }
        }
        public string Tagfield5
        {
            get { return tagfield5; }
            set { tagfield5 = value; }
        }
        public string Tagfield6
        {
            get { return tagfield6; }
            set { tagfield6 = value; }
        }
        public string Tagfield7
        {
            get { return tagfield7; }
            set { tagfield7 = value; }
        }
        public string Tagfield8
        {
            get { return tagfield8; }
            set { tagfield8 = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public bool Generated
        {
            get { return generated; }
            set { generated = value; }
        }

        public DateTime SalaryPeriodDate
        {
            get { return salaryPeriodDate; }
            set { salaryPeriodDate = value; }
        }
    }
}
