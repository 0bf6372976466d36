/*
 * Describes a fee template and gathers the FeeTemplatedetailInfo rows that follow it in the XML
 * into the inherited Items list. Its ReadXml mirrors CircularInfo's: it collects detail rows until
 * an end tag or the next FeeTemplateInfo. It then reports through Movenext whether the caller must
 * still advance the reader.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// A fee template; its FeeTemplatedetailInfo rows are read into Items.
    /// </summary>
    [Serializable]
    [XmlRoot("FeeTemplateInfo", IsNullable = false)]
    public class FeeTemplateInfo : SerializableList
    {
        #region Fields
        private int feetemplateID;
        private string code;
        private string name;
        private int schoolyearID;
        private bool optional;
        private int createdBy;
        private string tagfield1;
        private string tagfield2;
        private string tagfield3;
        private string tagfield4;
        private string tagfield5;
        /// <summary>
        /// Spelled Movenext here, unlike MoveNext on CircularInfo and EventInfo, so code that reads
        /// the flag must use this spelling.
        /// </summary>
        private bool movenext;
        #endregion Fields

        #region Properties
        public int FeetemplateID
        {
            get { return feetemplateID; }
            set { feetemplateID = value; }
        }
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public int SchoolyearID
        {
            get { return schoolyearID; }
            set { schoolyearID = value; }
        }
        public bool Optional
        {
            get { return optional; }
            set { optional = value; }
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
        public bool Movenext
        {
            get { return movenext; }
            set { movenext = value; }
        }
        #endregion Properties

        /// <summary>
        /// Reads the attributes, then each FeeTemplatedetailInfo that follows into Items. It stops
        /// at the end tag, or at the next FeeTemplateInfo, where Movenext is set false so the
        /// caller reads that one without another Read.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            // Reset before reading so a reused instance does not carry a stale false. Items is not
            // cleared, so a second read appends to the earlier rows.
            Movenext = true;
            ReadAttributes(reader);
            reader.Read();
            // MoveToContent skips whitespace and comments. The loop stops at an end tag or the end
            // of input and leaves the reader on that node.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(FeeTemplatedetailInfo).Name)
                {
                    FeeTemplatedetailInfo item = new FeeTemplatedetailInfo();
                    item.ReadXml(reader);
                    Items.Add(item);
                }
                else if (reader.LocalName == typeof(FeeTemplateInfo).Name)
                {
                    // Example: with templates A and B laid out as siblings, each followed by its
                    // detail rows, reading A adds A's rows and stops here on B's start tag.
                    // Movenext false then tells the caller to read B without calling Read first.
                    Movenext = false;
                    break;
                }
                // Reached after a detail row or any other element. One Read moves one node, so an
                // unrecognised element with children is entered rather than skipped.
                if (Movenext)
                    reader.Read();
            }
        }
    }
}
