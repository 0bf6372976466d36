using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Represents FeedbackConfigInfo business entity.
	/// </summary>
	[Serializable]
	[XmlRoot("FeedbackConfigInfo", IsNullable=false)]
    public class FeedbackConfigInfo : SerializableObject
    {
        #region Fields
        /// <summary>
        /// Each property only stores and returns its field. The coordinator email gets no format
        /// check, so any string is stored, including null or an empty one.
        /// </summary>
        private int configID;
        /// <summary>
        /// The three int tag fields default to 0, so an unset tag cannot be told apart from a
        /// stored 0. The two string tags default to null.
        /// </summary>
        private int tagField1;
        private int tagField2;
        private int tagField3;
        private string coordinatorName;
        private string coordinatorEmail;
        private string tagField4;
        private string tagField5;
        #endregion
        #region Public Properties

        /// <summary>
        /// Gets or sets the ConfigID.
        /// </summary>
        /// <value>Parameter value of type <see cref="int"/> .</value>
        public int ConfigID
        {
            get { return configID; }
            set { configID = value; }
        }
        /// <summary>
        /// Gets or sets the TagField1.
        /// </summary>
        /// <value>Parameter value of type <see cref="int"/> .</value>
        public int TagField1
        {
            get { return tagField1; }
            set { tagField1 = value; }
        }
        /// <summary>
        /// Gets or sets the TagField2.
        /// </summary>
        /// <value>Parameter value of type <see cref="int"/> .</value>
        public int TagField2
        {
            get { return tagField2; }
            set { tagField2 = value; }
        }
        /// <summary>
        /// Gets or sets the TagField3.
        /// </summary>
        /// <value>Parameter value of type <see cref="int"/> .</value>
        public int TagField3
        {
            get { return tagField3; }
            set { tagField3 = value; }
        }
        /// <summary>
        /// Gets or sets the TagField4.
        /// </summary>
        /// <value>Parameter value of type <see cref="string"/> .</value>
        public string TagField4
        {
            get { return tagField4; }
            set { tagField4 = value; }
        }
        /// <summary>
        /// Gets or sets the TagField5.
        /// </summary>
        /// <value>Parameter value of type <see cref="string"/> .</value>
        public string TagField5
        {
            get { return tagField5; }
            set { tagField5 = value; }
        }
        /// <summary>
        /// Gets or sets the CoordinatorEmail.
        /// </summary>
        /// <value>Parameter value of type <see cref="string"/> .</value>
        public string CoordinatorEmail
        {
            // CoordinatorEmail and CoordinatorName are separate fields, and nothing requires one
            // to be set when the other is.
            get { return coordinatorEmail; }
            set { coordinatorEmail = value; }
        }
        /// <summary>
        /// Gets or sets the CoordinatorName.
        /// </summary>
        /// <value>Parameter value of type <see cref="string"/> .</value>
        public string CoordinatorName
        {
            get { return coordinatorName; }
            set { coordinatorName = value; }
        }
        #endregion
    }
}
