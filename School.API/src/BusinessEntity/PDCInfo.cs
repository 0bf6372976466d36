/*
 * Holds one post-dated cheque as plain properties, plus a ReadXml override that sets MoveNext
 * before delegating so a list reader can tell it to advance. An instance made in code has MoveNext
 * false until ReadXml runs or a caller sets it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// One post-dated cheque of a receipt.
    /// </summary>
    [Serializable]
    [XmlRoot("PDCInfo", IsNullable = false)]
    public class PDCInfo : SerializableObject
    {
        #region Fields
        /// <summary>
        /// Zero on a new instance, because it is an int field.
        /// </summary>
        private int pdcReceiptdetailID;
        private string pdcInstrumentnumber;
        /// <summary>
        /// DateTime.MinValue if never set.
        /// </summary>
        private DateTime pdcInstrumentdate;
        private string pdcBankname;
        /// <summary>
        /// This and the other two amounts are floats with about seven significant digits, so a
        /// value like 123456.78 is held only approximately, and sums or comparisons across them can
        /// differ in the last digits.
        /// </summary>
        private float pdcAmount;
        private float pdcActamount;
        /// <summary>
        /// A bare int; nothing in this class limits which values it takes.
        /// </summary>
        private int pdcStatusID;
        private string pdcFor;
        private string pdcRemark;
        private int modifydby;
        private float pdcAmtutilise;
        /// <summary>
        /// Tag1 is an int, while Tag2 and Tag3 are strings that start null.
        /// </summary>
        private int tag1;
        private string tag2;
        private string tag3;
        private bool moveNext;
        #endregion Fields

        #region Properties
        public int PDCReceiptdetailID
        {
            get { return pdcReceiptdetailID; }
            set { pdcReceiptdetailID = value; }
        }
        public string PDCInstrumentnumber
        {
            get { return pdcInstrumentnumber; }
            set { pdcInstrumentnumber = value; }
        }
        public DateTime PDCInstrumentdate
        {
            get { return pdcInstrumentdate; }
            set { pdcInstrumentdate = value; }
        }
        public string PDCBankname
        {
            get { return pdcBankname; }
            set { pdcBankname = value; }
        }
        public float PDCamount
        {
            get { return pdcAmount; }
            set { pdcAmount = value; }
        }
        public float PDCActamount
        {
            get { return pdcActamount; }
            set { pdcActamount = value; }
        }
        public int PDCStatusID
        {
            get { return pdcStatusID; }
            set { pdcStatusID = value; }
        }
        public string PDCfor
        {
            get { return pdcFor; }
            set { pdcFor = value; }
        }
        public string PDCRemark
        {
            get { return pdcRemark; }
            set { pdcRemark = value; }
        }
        public int Modifydby
        {
            get { return modifydby; }
            set { modifydby = value; }
        }
        public float PDCAmtutilise
        {
            get { return pdcAmtutilise; }
            set { pdcAmtutilise = value; }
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
        public string Tag3
        {
            get { return tag3; }
            set { tag3 = value; }
        }
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }
        #endregion Properties

        /// <summary>
        /// Reads the attributes (and an end tag, if any). MoveNext stays true, so a list reading
        /// this item steps on to the next one.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Set before the base call, so it is already true even if that call throws.
            MoveNext = true;
            base.ReadXml(reader);
        }
    }
}
