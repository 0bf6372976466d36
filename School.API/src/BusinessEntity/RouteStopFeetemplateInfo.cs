/*
 * Holds one link between a stop and a fee template as plain read/write properties with no logic of
 * its own. Besides the stop and fee template IDs it carries distance and time from a centre, a
 * sequence number, an active flag, a remark, four free-text tags, two stop names and a MoveNext
 * flag. The XmlRoot attribute names the root element after the class and, with IsNullable false,
 * gives no xsi:nil form for a null root.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
    /// <summary>
    /// Represents an entity that defines the RouteStopFeetemplateInfo entity
    /// </summary>
    [Serializable]
    [XmlRoot("RouteStopFeetemplateInfo", IsNullable = false)]
    public class RouteStopFeetemplateInfo : SerializableObject
    {
        #region Fields

        private int routeStopFeetemplateID;
        private int stopID;
        private int feeTemplateID;
        private bool isActive;
        /// <summary>
        /// decimal rather than double, so base-10 fractions such as 2.5 or 0.1 are held exactly and
        /// compare equal after a round trip.
        /// </summary>
        private decimal distanceInKmFromCenter;
        /// <summary>
        /// Also decimal; like the distance it has no range check, so negative values are stored as
        /// given.
        /// </summary>
        private decimal timeInHourFromCenter;
        /// <summary>
        /// An int with no uniqueness or ordering enforced here; two records may share a sequence
        /// number, and it defaults to 0.
        /// </summary>
        private int sequenceNumber;
        private string remark;
        private string tagField1;
        private string tagField2;
        private string tagField3;
        private string tagField4;
        /// <summary>
        /// StopName and StopDisplayName are separate strings; setting one never fills or changes
        /// the other.
        /// </summary>
        private string stopName;
        private string stopDisplayName;
        /// <summary>
        /// Plain flag whose value comes only from the MoveNext setter, since this class has no
        /// ReadXml of its own to change it; it is false by default.
        /// </summary>
        private bool moveNext;

        #endregion Fields

        #region Public Properties

        /// <summary>
        /// Gets/Sets the RouteStopFeetemplateID
        /// </summary>
        public int RouteStopFeetemplateID
        {
            get { return routeStopFeetemplateID; }
            set { routeStopFeetemplateID = value; }
        }

        /// <summary>
        /// Gets/Sets the StopID
        /// </summary>
        public int StopID
        {
            get { return stopID; }
            set { stopID = value; }
        }

        /// <summary>
        /// Gets/Sets the FeeTemplateID
        /// </summary>
        public int FeeTemplateID
        {
            get { return feeTemplateID; }
            set { feeTemplateID = value; }
        }

        /// <summary>
        /// Gets/Sets the DistanceInKmFromCenter
        /// </summary>
        public decimal DistanceInKmFromCenter
        {
            get { return distanceInKmFromCenter; }
            set { distanceInKmFromCenter = value; }
        }

        /// <summary>
        /// Gets/Sets the TimeInHourFromCenter
        /// </summary>
        public decimal TimeInHourFromCenter
        {
            get { return timeInHourFromCenter; }
            set { timeInHourFromCenter = value; }
        }

        /// <summary>
        /// Gets/Sets the Remark
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// Gets/Sets the IsActive
        /// </summary>
        public bool IsActive
        {
            // Stored independently of the other fields; an inactive record keeps its IDs and
            // sequence number unchanged.
            get { return isActive; }
            set { isActive = value; }
        }

        /// <summary>
        /// Gets/Sets the SequenceNumber
        /// </summary>
        public int SequenceNumber
        {
            get { return sequenceNumber; }
            set { sequenceNumber = value; }
        }

        /// <summary>
        /// Gets/Sets the TagField1
        /// </summary>
        public string TagField1
        {
            get { return tagField1; }
            set { tagField1 = value; }
        }

        /// <summary>
        /// Gets/Sets the TagField2
        /// </summary>
        public string TagField2
        {
            get { return tagField2; }
            set { tagField2 = value; }
        }

        /// <summary>
        /// Gets/Sets the TagField3
        /// </summary>
        public string TagField3
        {
            get { return tagField3; }
            set { tagField3 = value; }
        }

        /// <summary>
        /// Gets/Sets the TagField4
        /// </summary>
        public string TagField4
        {
            get { return tagField4; }
            set { tagField4 = value; }
        }

        public string StopName
        {
            get { return stopName; }
            set { stopName = value; }
        }
        public string StopDisplayName
        {
            get { return stopDisplayName; }
            set { stopDisplayName = value; }
        }

        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }
        #endregion Public Properties
    }
}
