/*
 * Holds one detail record as plain fields, each exposed by a get/set property that stores and
 * returns the value unchanged. No setter validates, converts or cross-checks anything, so callers
 * own every rule between the values. XmlRoot names the root element used when the type is
 * serialized to XML.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Entity class for PDCReceiptDetail.
    /// </summary>
    [XmlRoot("PDCReceiptDetailInfo", IsNullable = false)]
    [System.Serializable]
    public class PDCReceiptDetailInfo : SerializableObject
    {
        private int pdcReceiptID;
        private int studentID;
        private string pdcInstrumentnumber;
        /// <summary>
        /// As a value type, this is DateTime.MinValue until assigned, never null, so an unset date
        /// cannot be told apart from that value.
        /// </summary>
        private DateTime pdcInstrumentdate;
        private string pdcBankname;
        /// <summary>
        /// The three amount fields are int, so amounts hold whole numbers only and start at 0.
        /// Nothing here relates PDCamount, PDCActamount and PDCAmtutilise to each other.
        /// </summary>
        private int pdcamount;
        private int pdcActamount;
        private int pdcStatusID;
        private string pdcfor;
        private string pdcRemark;
        /// <summary>
        /// Like the other string fields, this stays null until set, and empty or null strings are
        /// accepted as given.
        /// </summary>
        private string tag2;
        private int createdby;
        private int pdcAmtutilise;
        /// <summary>
        /// Every property below is a direct pass-through to its backing field, so assigning and
        /// reading back returns the same value.
        /// </summary>
        public int PDCReceiptID
        {
            get
            {
                return pdcReceiptID;
            }
            set
            {
                pdcReceiptID = value;
            }

        }

        public int StudentID
        {
            get
            {
                return studentID;
            }
            set
            {
                studentID = value;
            }

        }

        public string PDCInstrumentnumber
        {
            get
            {
                return pdcInstrumentnumber;
            }
            set
            {
                pdcInstrumentnumber = value;
            }

        }

        public string Tag2
        {
            get
            {
                return tag2;
            }
            set
            {
                tag2 = value;
            }

        }

        public DateTime PDCInstrumentdate
        {
            get
            {
                return pdcInstrumentdate;
            }
            set
            {
                pdcInstrumentdate = value;
            }

        }

        public string PDCBankname
        {
            get
            {
                return pdcBankname;
            }
            set
            {
                pdcBankname = value;
            }

        }

        public int PDCamount
        {
            get
            {
                return pdcamount;
            }
            set
            {
                pdcamount = value;
            }

        }

        /// <summary>
        /// This amount has no check against PDCamount, so it may be larger, smaller or negative.
        /// </summary>
        public int PDCActamount
        {
            get
            {
                return pdcActamount;
            }
            set
            {
                pdcActamount = value;
            }

        }

        /// <summary>
        /// Any int is accepted; no set of allowed status values is enforced here.
        /// </summary>
        public int PDCStatusID
        {
            get
            {
                return pdcStatusID;
            }
            set
            {
                pdcStatusID = value;
            }

        }

        public string PDCfor
        {
            get
            {
                return pdcfor;
            }
            set
            {
                pdcfor = value;
            }

        }

        public string PDCRemark
        {
            get
            {
                return pdcRemark;
            }
            set
            {
                pdcRemark = value;
            }

        }

        public int Createdby
        {
            get
            {
                return createdby;
            }
            set
            {
                createdby = value;
            }

        }

        /// <summary>
        /// The value is stored as given, with no limit against the other amounts.
        /// </summary>
        public int PDCAmtutilise
        {
            get
            {
                return pdcAmtutilise;
            }
            set
            {
                pdcAmtutilise = value;
            }

        }

    }
}
