/*
 * Holds one fee receipt. It has header values such as amounts, dates, instrument details and audit
 * fields, a set of per-denomination counts, and generic tag, search and parameter slots. Through
 * the SerializableList base it also holds a list of FeeReceiptdetailInfo items. Only ReadXml has
 * logic: it fills the detail list from the receipt's child elements and sets MoveNext to tell the
 * caller whether the reader still has to be advanced. If the next receipt element is met directly,
 * reading stops with MoveNext false, so that element is left for the caller and not consumed.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for FeeReceipt
	/// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("FeeReceiptInfo", IsNullable = false)]
    public class FeeReceiptInfo : SerializableList
    {
        /// <summary>
        /// Identifiers use mixed widths: moduleID and acsubdivisionID are short (up to 32767),
        /// typeID and instrumenttypeID are byte (0 to 255), admissionID and studentID are long, and
        /// the rest are int, so values assigned from wider sources must fit these ranges.
        /// </summary>
        private int feereceiptID;
        private int staffreceiptID;
        private short moduleID;
        private long admissionID;
        private int schoolyearID;
        private short acsubdivisionID;
        private int accountID;
        private byte typeID;
        private long studentID;
        /// <summary>
        /// Receiptnumber is a string, so it can hold leading zeros or letters, and this class never
        /// parses it as a number.
        /// </summary>
        private string receiptnumber;
        private DateTime receiptdate;
        /// <summary>
        /// The three money amounts are float, which keeps about seven significant digits:
        /// 1234567.89 is stored as 1234567.875, so sums over many receipts can drift in the last
        /// digits. Nothing here ties Amountreceived to Feeamount plus Fineamount.
        /// </summary>
        private float amountreceived;
        private float feeamount;
        private float fineamount;
        private byte instrumenttypeID;
        private string instrumentnumber;
        /// <summary>
        /// The DateTime fields are non-nullable, so an instrument or clearance date that was never
        /// set reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime instrumentdate;
        private DateTime instrumentclearancedate;
        private string bankname;
        private string remark;
        private string referencenumber;
        /// <summary>
        /// The adjusted receipt IDs and referenceID are plain ints, and no link between them is
        /// enforced here; an unset one holds 0.
        /// </summary>
        private int adjustedfeereceiptID;
        private int adjustedstaffreceiptID;
        private int referenceID;
        /// <summary>
        /// Status flags default to false, and nothing in this class keeps them consistent; for
        /// example, Cancelledentry and Checkbounce may both be true.
        /// </summary>
        private bool postedtotally;
        private bool checkbounce;
        private bool cancelledentry;
        /// <summary>
        /// RemoteID and CancelRemoteID are free strings that stay null until assigned.
        /// </summary>
        private string remoteID;
        private string cancelRemoteID;
        private int createdBy;
        private DateTime createDate;
        private int modifyBy;
        private DateTime modifyDate;
        /// <summary>
        /// Denomination counts: one int per note or coin name, plus Others. This class neither
        /// totals them nor checks them against Amountreceived, and it does not reject negative
        /// counts.
        /// </summary>
        private int feereceiptdenominationID;
        private int five;
        private int ten;
        private int twenty;
        private int fifty;
        private int hundred;
        private int fivehundred;
        private int thousand;
        private int twentyFive;
        private int fiftyPaise;
        private int one;
        private int two;
        private int others;
        /// <summary>
        /// Tag slots have mixed types: Tag1, Tag5 and Tag6 are int, Tag2 and Tag7 are string, and
        /// Tag3 and Tag4 are float. They hold whatever callers put in, since no code here reads
        /// them.
        /// </summary>
        private int tag1;
        private string tag2;
        private int pdcreceiptdetailID;
        private float tag3;
        private float tag4;
        private int tag5;
        private int tag6;
        private string tag7;
        private string costclass;
        /// <summary>
        /// depositID and forRollover change only through their properties; they default to 0 and
        /// false.
        /// </summary>
        private int depositID;
        private bool forRollover;
        /// <summary>
        /// The five Search strings and the three Param strings below are open slots with no meaning
        /// fixed in this class; each starts as null.
        /// </summary>
        private string search1;
        private string search2;
        private string search3;
        private string search4;
        private string search5;
        /// <summary>
        /// Exposed as MICRCode; like the other strings it is null until assigned.
        /// </summary>
        private string mICRCode;
        private string param1;
        private string param2;
        private string param3;
        /// <summary>
        /// A flag set by callers; ReadXml does not consult it.
        /// </summary>
        private bool onlyfordetail;
        /// <summary>
        /// ReadXml writes this field: true when reading ends normally, false when it stops on the
        /// next receipt element without consuming it.
        /// </summary>
        private bool moveNext;

        public int PDCReceiptdetailID
        {
            get { return pdcreceiptdetailID; }
            set { pdcreceiptdetailID = value; }
        }
        public int DepositID
        {
            get { return depositID; }
            set { depositID = value; }
        }
        public bool ForRollover
        {
            get { return forRollover; }
            set { forRollover = value; }
        }
        public string Search1
        {
            get { return search1; }
            set { search1 = value; }
        }
        public string Search2
        {
            get { return search2; }
            set { search2 = value; }
        }
        public string Search3
        {
            get { return search3; }
            set { search3 = value; }
        }
        public string Search4
        {
            get { return search4; }
            set { search4 = value; }
        }
        public string Search5
        {
            get { return search5; }
            set { search5 = value; }
        }
        public float Tag3
        {
            get { return tag3; }
            set { tag3 = value; }
        }
        public float Tag4
        {
            get { return tag4; }
            set { tag4 = value; }
        }
        public int Tag5
        {
            get { return tag5; }
            set { tag5 = value; }
        }
        public int Tag6
        {
            get { return tag6; }
            set { tag6 = value; }
        }
        public string Tag7
        {
            get { return tag7; }
            set { tag7 = value; }
        }
        /// <summary>
        /// Costclass of billed transaction account
        /// </summary>
        public string Costclass
        {
            get { return costclass; }
            set { costclass = value; }
        }
        public int FeereceiptID
        {
            get { return feereceiptID; }
            set { feereceiptID = value; }
        }
        public int StaffreceiptID
        {
            get { return staffreceiptID; }
            set { staffreceiptID = value; }
        }
        public short ModuleID
        {
            get { return moduleID; }
            set { moduleID = value; }
        }
        public long AdmissionID
        {
            get { return admissionID; }
            set { admissionID = value; }
        }
        public long StudentID
        {
            get { return studentID; }
            set { studentID = value; }
        }
        public int SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }
        public short ACsubdivisionID
        {
            get { return acsubdivisionID; }
            set { acsubdivisionID = value; }
        }
        public int AccountID
        {
            get { return accountID; }
            set { accountID = value; }
        }
        public byte TypeID
        {
            get { return typeID; }
            set { typeID = value; }
        }
        public string Receiptnumber
        {
            get { return receiptnumber; }
            set { receiptnumber = value; }
        }
        public DateTime Receiptdate
        {
            get { return receiptdate; }
            set { receiptdate = value; }
        }
        public float Amountreceived
        {
            get { return amountreceived; }
            set { amountreceived = value; }
        }
        public float Feeamount
        {
            get { return feeamount; }
            set { feeamount = value; }
        }
        public float Fineamount
        {
            get { return fineamount; }
            set { fineamount = value; }
        }
        public byte InstrumenttypeID
        {
            get { return instrumenttypeID; }
            set { instrumenttypeID = value; }
        }
        public string Instrumentnumber
        {
            get { return instrumentnumber; }
            set { instrumentnumber = value; }
        }
        public DateTime Instrumentdate
        {
            get { return instrumentdate; }
            set { instrumentdate = value; }
        }
        public DateTime Instrumentclearancedate
        {
            get { return instrumentclearancedate; }
            set { instrumentclearancedate = value; }
        }
        public string Bankname
        {
            get { return bankname; }
            set { bankname = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        public string Referencenumber
        {
            get { return referencenumber; }
            set { referencenumber = value; }
        }
        public int AdjustedfeereceiptID
        {
            get { return adjustedfeereceiptID; }
            set { adjustedfeereceiptID = value; }
        }
        public int AdjustedstaffreceiptID
        {
            get { return adjustedstaffreceiptID; }
            set { adjustedstaffreceiptID = value; }
        }
        public int ReferenceID
        {
            get { return referenceID; }
            set { referenceID = value; }
        }
        public bool Postedtotally
        {
            get { return postedtotally; }
            set { postedtotally = value; }
        }
        public bool Checkbounce
        {
            get { return checkbounce; }
            set { checkbounce = value; }
        }
        public bool Cancelledentry
        {
            get { return cancelledentry; }
            set { cancelledentry = value; }
        }
        public string RemoteID
        {
            get { return remoteID; }
            set { remoteID = value; }
        }
        public string CancelRemoteID
        {
            get { return cancelRemoteID; }
            set { cancelRemoteID = value; }
        }
        public int CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value; }
        }
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        public int ModifyBy
        {
            get { return modifyBy; }
            set { modifyBy = value; }
        }
        public DateTime ModifyDate
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }
        public bool Onlyfordetail
        {
            get { return onlyfordetail; }
            set { onlyfordetail = value; }
        }

        /// <summary>
        /// A caller reading several receipts in a row can test this after ReadXml. False means the
        /// reader already sits on the next receipt element, so advancing again would skip that
        /// receipt.
        /// </summary>
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }

        /// <summary>
        /// FeereceiptdenominationID is kept apart from FeereceiptID, and nothing here requires the
        /// two to match.
        /// </summary>
        public int FeereceiptdenominationID
        {
            get { return feereceiptdenominationID; }
            set { feereceiptdenominationID = value; }
        }
        public int Five
        {
            get { return five; }
            set { five = value; }
        }
        public int Ten
        {
            get { return ten; }
            set { ten = value; }
        }
        public int Twenty
        {
            get { return twenty; }
            set { twenty = value; }
        }
        public int Fifty
        {
            get { return fifty; }
            set { fifty = value; }
        }
        public int Hundred
        {
            get { return hundred; }
            set { hundred = value; }
        }
        public int Fivehundred
        {
            get { return fivehundred; }
            set { fivehundred = value; }
        }
        public int Thousand
        {
            get { return thousand; }
            set { thousand = value; }
        }
        public int TwentyFive
        {
            get { return twentyFive; }
            set { twentyFive = value; }
        }
        public int FiftyPaise
        {
            get { return fiftyPaise; }
            set { fiftyPaise = value; }
        }
        public int One
        {
            get { return one; }
            set { one = value; }
        }
        public int Two
        {
            get { return two; }
            set { two = value; }
        }
        public int Others
        {
            get { return others; }
            set { others = value; }
        }
        public int Tag1
        {
            get { return tag1; }
            set { tag1 = value; }
        }
        public string Tag2
        {
            get { return tag2; }
            set { tag2 = value; }
        }
        public string MICRCode
        {
            get { return mICRCode; }
            set { mICRCode = value; }
        }
        public string Param1
        {
            get { return param1; }
            set { param1 = value; }
        }
        public string Param2
        {
            get { return param2; }
            set { param2 = value; }
        }
        public string Param3
        {
            get { return param3; }
            set { param3 = value; }
        }

        /// <summary>
        /// Reads one receipt, with the reader placed on the receipt's start element. Example: for
        /// &lt;FeeReceiptInfo a="1"&gt;&lt;Note&gt;x&lt;/Note&gt;&lt;/FeeReceiptInfo&gt;, the first
        /// Read enters Note, Skip jumps past Note and its text to the end tag, and the loop ends
        /// with no items and MoveNext true. For an empty &lt;FeeReceiptInfo a="1"/&gt; followed by
        /// another receipt element, the first Read lands on that next receipt, so the method
        /// returns with no items and MoveNext false.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Reset first so that a reused instance does not keep a false value from an earlier
            // read; it stays true unless the next receipt is met.
            MoveNext = true;
            this.ReadAttributes(reader);
            // Moves off the receipt's start tag to its first child or, for an empty element, to
            // whatever follows it.
            reader.Read();

            // The loop ends on the first non-element content node, normally the receipt's end tag,
            // and leaves that node for the caller to step past.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                // Detail elements are added as items. Elements with any other name, apart from
                // FeeReceiptInfo, are skipped whole, content included.
                if (reader.LocalName == typeof(FeeReceiptdetailInfo).Name)
                {
                    FeeReceiptdetailInfo item = new FeeReceiptdetailInfo();
                    item.ReadXml(reader);
                    this.Items.Add(item);
                }
                else if (reader.LocalName == typeof(FeeReceiptInfo).Name)
                {
                    // Returning before any Read leaves the reader on the next receipt's start tag,
                    // so it can be read as a receipt of its own; MoveNext false tells the caller
                    // not to advance.
                    MoveNext = false;
                    return;
                }
                else
                {
                    // Skip already moves past the element's end, so continue avoids the Read
                    // below, which would otherwise step over the next node without checking it.
                    reader.Skip();
                    continue;
                }

                // Moves on from the current node.
                reader.Read();
            }
        }
    }
}
