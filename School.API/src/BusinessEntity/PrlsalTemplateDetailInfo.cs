/*
 * Holds one salary-template line as plain properties. It carries the head, the current and new
 * amounts and formulas, repeat settings, the dates it covers, account and cost fields, and the
 * links to a leave template. There is no logic: every property reads and writes its own field, so
 * any rule among these values is kept outside this class.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// One head of a salary template, or of a staff member's own copy of it.
    /// </summary>
    [Serializable]
    [XmlRoot("PrlsalTemplateDetailInfo", IsNullable = false)]
    public class PrlsalTemplateDetailInfo : SerializableObject
    {
        #region Fields
        /// <summary>
        /// Two detail IDs sit side by side with UsertemplatedetailID; nothing here requires either
        /// to be set, and both start at 0.
        /// </summary>
        private long prlTemplatedetailId;
        /// <summary>
        /// An int, while the two detail IDs are longs.
        /// </summary>
        private int prlTemplateId;
        private long usertemplatedetailID;
        private long staffID;
        private int headID;
        private string description;
        /// <summary>
        /// The three amounts are floats with about seven significant digits, so a value such as
        /// 123456.78 is stored only approximately. Nothing here keeps AmountNew or AllowedAmount in
        /// any relation to Amount.
        /// </summary>
        private float amount;
        private float amountNew;
        private float allowedAmount;
        /// <summary>
        /// Formula text is stored as given; nothing in this class parses or evaluates it, either
        /// here or in FormulafieldNew.
        /// </summary>
        private string formulafield;
        private string formulafieldNew;
        /// <summary>
        /// False on a new instance.
        /// </summary>
        private bool fix;
        /// <summary>
        /// GenerateInterval is an int, while Intervalvalue, Day, Month and Year are strings, so
        /// those repeat settings are not type-checked here.
        /// </summary>
        private int generateInterval;
        private string intervalvalue;
        /// <summary>
        /// A plain int field, set directly rather than computed from anything in this class.
        /// </summary>
        private int count;
        private string day;
        private string month;
        private string year;
        /// <summary>
        /// All four dates default to DateTime.MinValue when unset. No order is enforced between
        /// ApplyedFrom and ApplyedTo, or between Attachdate and Detachdate.
        /// </summary>
        private DateTime applyedFrom;
        private DateTime applyedTo;
        private DateTime attachdate;
        private DateTime detachdate;
        /// <summary>
        /// Four account IDs, all ints that start at 0; nothing here checks that they differ from
        /// one another.
        /// </summary>
        private int drAccountID;
        private int crAccountID;
        private int foreCastDrAccountID;
        private int foreCastCrAccountID;
        /// <summary>
        /// Cost fields are strings, unlike the int account IDs.
        /// </summary>
        private string costCategory;
        private string costCenter;
        /// <summary>
        /// The leave template ID is an int and its detail ID a long, the same int/long split as
        /// PrlTemplateId and PrlTemplatedetailId.
        /// </summary>
        private int leavetemplateID;
        private long leavetemplateDetailID;
        /// <summary>
        /// Not checked for gaps or duplicates in this class.
        /// </summary>
        private int sequenceNo;
        /// <summary>
        /// False on a new instance.
        /// </summary>
        private bool isActive;
        private int createdBy;
        /// <summary>
        /// Eight string tags that start null and carry no rule in this class.
        /// </summary>
        private string tagfield1;
        private string tagfield2;
        private string tagfield3;
        private string tagfield4;
        private string tagfield5;
        private string tagfield6;
        private string tagfield7;
        private string tagfield8;
        #endregion Fields

        #region Properties
        public long PrlTemplatedetailId
        {
            get { return prlTemplatedetailId; }
            set { prlTemplatedetailId = value; }
        }
        public int PrlTemplateId
        {
            get { return prlTemplateId; }
            set { prlTemplateId = value; }
        }
        public long UsertemplatedetailID
        {
            get { return usertemplatedetailID; }
            set { usertemplatedetailID = value; }
        }
        public long StaffID
        {
            get { return staffID; }
            set { staffID = value; }
        }
        public int HeadID
        {
            get { return headID; }
            set { headID = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public float Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        public float AmountNew
        {
            get { return amountNew; }
            set { amountNew = value; }
        }
        public float AllowedAmount
        {
            get { return allowedAmount; }
            set { allowedAmount = value; }
        }
        public string Formulafield
        {
            get { return formulafield; }
            set { formulafield = value; }
        }
        public string FormulafieldNew
        {
            get { return formulafieldNew; }
            set { formulafieldNew = value; }
        }
        public bool Fix
        {
            get { return fix; }
            set { fix = value; }
        }
        public int GenerateInterval
        {
            get { return generateInterval; }
            set { generateInterval = value; }
        }
        public string Intervalvalue
        {
            get { return intervalvalue; }
            set { intervalvalue = value; }
        }
        public int Count
        {
            get { return count; }
            set { count = value; }
        }
        public string Day
        {
            get { return day; }
            set { day = value; }
        }
        public string Month
        {
            get { return month; }
            set { month = value; }
        }
        public string Year
        {
            get { return year; }
            set { year = value; }
        }
        public DateTime ApplyedFrom
        {
            get { return applyedFrom; }
            set { applyedFrom = value; }
        }
        public DateTime ApplyedTo
        {
            get { return applyedTo; }
            set { applyedTo = value; }
        }
        public DateTime Attachdate
        {
            get { return attachdate; }
            set { attachdate = value; }
        }
        public DateTime Detachdate
        {
            get { return detachdate; }
            set { detachdate = value; }
        }
        public int DrAccountID
        {
            get { return drAccountID; }
            set { drAccountID = value; }
        }
        public int CrAccountID
        {
            get { return crAccountID; }
            set { crAccountID = value; }
        }
        public int ForeCastDrAccountID
        {
            get { return foreCastDrAccountID; }
            set { foreCastDrAccountID = value; }
        }
        public int ForeCastCrAccountID
        {
            get { return foreCastCrAccountID; }
            set { foreCastCrAccountID = value; }
        }
        public string CostCategory
        {
            get { return costCategory; }
            set { costCategory = value; }
        }
        public string CostCenter
        {
            get { return costCenter; }
            set { costCenter = value; }
        }
        public int LeavetemplateID
        {
            get { return leavetemplateID; }
            set { leavetemplateID = value; }
        }
        public long LeavetemplateDetailID
        {
            get { return leavetemplateDetailID; }
            set { leavetemplateDetailID = value; }
        }
        public int SequenceNo
        {
            get { return sequenceNo; }
            set { sequenceNo = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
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
        #endregion Properties
    }
}
