/*
 * Carries one class paper group record as a plain serializable object. It holds identifiers,
 * marking settings such as out-of, weightage and best-of values, an averaging flag, audit fields,
 * and a set of spare tag and ds string slots. It has no logic: every property reads and writes its
 * backing field directly, so the field initializers are the only defaults a fresh instance has.
 */
using System;
using log4net;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// XmlRoot names the root element ClasspapergroupInfo, and IsNullable false means XmlSerializer
    /// writes no xsi:nil marker for a null root.
    /// </summary>
    [Serializable()]
    [XmlRoot("ClasspapergroupInfo", IsNullable = false)]
    public class ClasspapergroupInfo : SerializableObject
    {

        /// <summary>
        /// Both ids start at 0, so an instance whose ids were never assigned reports 0.
        /// </summary>
        private int classpaperGroupID = 0;
        private string description;
        private int grouptypeID = 0;
        /// <summary>
        /// Average and ShowAll both start false.
        /// </summary>
        private bool average=false;
        /// <summary>
        /// Single-precision values keep about seven significant digits, so a setting like 0.1 is
        /// stored only approximately. Any sum or comparison built from these can be off in the last
        /// place.
        /// </summary>
        private float outof = 0, weightage=0, bestof = 0;
        private string remark;
        private string tagfield1;
        private int createdBy=0;
        /// <summary>
        /// No initializer, so a new instance holds DateTime.MinValue until a caller sets it.
        /// </summary>
        private DateTime createDate;
        private bool showAll = false;
        private int sequenceNo = 0;
        /// <summary>
        /// Reference-type slots with no initializer, so each is null until set, and code reading
        /// them has to handle null.
        /// </summary>
        private string tagfield2, tagfield3, tagfield4, tagfield5;
        /// <summary>
        /// Integer tag slots start at 0, unlike the string slots, which start null.
        /// </summary>
        private int tagfield6 = 0, tagfield7 = 0;
        private string ds1, ds2, ds3, ds4, ds5;
        


        #region ClasspapergroupInfo Properties


        public int ClasspaperGroupID
        {
            get { return classpaperGroupID; }
            set { classpaperGroupID = value; }
        }


        public int GrouptypeID
        {
            get { return grouptypeID; }
            set { grouptypeID = value; }
        }


        public string Description
        {
            get { return description; }
            set { description = value; }
        }


        public bool Average
        {
            get { return average; }
            set { average = value; }
        }

        public bool ShowAll
        {
            get { return showAll; }
            set { showAll = value; }
        }

        public float Outof
        {
            get { return outof; }
            set { outof = value; }
        }


        public float Weightage
        {
            get { return weightage; }
            set { weightage = value; }
        }


        public float Bestof
        {
            get { return bestof; }
            set { bestof = value; }
        }


        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }


        public string Tagfield1
        {
            get { return tagfield1; }
            set { tagfield1 = value; }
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


        public int SequenceNo
        {
            get { return sequenceNo; }
            set { sequenceNo = value; }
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


        public int Tagfield6
        {
            get { return tagfield6; }
            set { tagfield6 = value; }
        }


        public int Tagfield7
        {
            get { return tagfield7; }
            set { tagfield7 = value; }
        }

        public string Ds1
        {
            get { return ds1; }
            set { ds1 = value; }
        }

        public string Ds2
        {
            get { return ds2; }
            set { ds2 = value; }
        }

        public string Ds3
        {
            get { return ds3; }
            set { ds3 = value; }
        }

        public string Ds4
        {
            get { return ds4; }
            set { ds4 = value; }
        }

        public string Ds5
        {
            get { return ds5; }
            set { ds5 = value; }
        }
        
        #endregion
    }
}
