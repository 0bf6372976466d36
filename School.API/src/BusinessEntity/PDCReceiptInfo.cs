/*
 * Holds a PDC receipt header (school year, date, remark, reference number, creator id and receipt
 * number) and, as a list, its PDCReceiptDetailInfo lines read from XML. ReadXml fills Items until
 * the receipt ends or another PDCReceiptInfo element begins. It reports which of the two happened
 * through MoveNext, so a caller reading several receipts in a row can tell whether the reader
 * already stands on the next one.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
     [Serializable]
    [XmlRootAttribute("PDCReceiptInfo", IsNullable=false)]
    public class PDCReceiptInfo : SerializableList
    {
        private Int32 schoolyearID;
        private DateTime pdcReceiptdate;
        private String pdcRemark;
        private Int32 createdby;
        private String pdcReferenceNo;

        //tag fields
        private String pdcReceiptnumber;
        private Boolean moveNext;


        public Int32 SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }
        public DateTime PDCReceiptdate
        {
            get { return pdcReceiptdate; }
            set { pdcReceiptdate = value; }
        }
        public String PDCRemark
        {
            get { return pdcRemark; }
            set { pdcRemark = value; }
        }
        public Int32 Createdby
        {
            get { return createdby; }
            set { createdby = value; }
        }
        public String PDCReferenceNo
        {
            get { return pdcReferenceNo; }
            set { pdcReferenceNo = value; }
        }

        public String PDCReceiptnumber
        {
            get { return pdcReceiptnumber; }
            set { pdcReceiptnumber = value; }
        }
        public new Boolean MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }

        public override void ReadXml(XmlReader reader)
        {
            // Reset on every call, so a false left over from an earlier read cannot stop the
            // reader from advancing.
            MoveNext = true;
            ReadAttributes(reader);
            reader.Read();
            //generic read and populate the list. for all the items call the item readxml.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(PDCReceiptDetailInfo).Name)
                {
                        PDCReceiptDetailInfo item = new PDCReceiptDetailInfo();
                        item.ReadXml(reader);
                        Items.Add(item);
                }
                else if (reader.LocalName == typeof(PDCReceiptInfo).Name)
                {
                    // The next receipt's start element is left unread for the caller, and false
                    // tells the caller not to step past it.
                    MoveNext = false;
                    break;
                }
                // An element with any other name matches neither branch and is only stepped into
                // by one Read, so its children are then examined in turn.
                if (MoveNext)
                    reader.Read();

            }
        }
    }
}
