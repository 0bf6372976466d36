/*
 * Holds one message template as plain settable properties, serialized under the
 * MessageTemplateInfo root, with no reading or checking logic of its own.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// IsNullable=false: XmlSerializer writes no xsi:nil attribute for a null root.
	/// </summary>
	[XmlRootAttribute("MessageTemplateInfo",IsNullable=false)]
	[Serializable()]
	public class MessageTemplateInfo: SerializableObject
	{
		#region Member Variables
		/// <summary>
		/// Unset fields keep their C# defaults: 0 for the ints, null for the strings and false for
		/// the flags.
		/// </summary>
		private int messageTemplateID;
        private string message;
        private string templateName;
        private string templateType;
        private string description;
        private bool isActive;
        private bool remove;
        private int createdBy;
        private int modifyBy;
        private string tag1;
		#endregion

		#region Property
		public int MessageTemplateID
		{
			get{ return	messageTemplateID; }
			set{ messageTemplateID = value; }
		}
		public string Message
		{
			get{ return	message; }
			set{ message = value; }
		}
        public string TemplateName
		{
			get{ return	templateName; }
			set{ templateName = value; }
		}
        public string TemplateType
        {
            get { return templateType; }
            set { templateType = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public bool Remove
        {
            get { return remove; }
            set { remove = value; }
        }
		public int CreatedBy
		{
			get{ return	createdBy; }
			set{ createdBy = value; }
		}
        public int ModifyBy
        {
            get { return modifyBy; }
            set { modifyBy = value; }
        }
        public string Tag1
        {
            get { return tag1; }
            set { tag1 = value; }
        }
		#endregion
		#region Constructor
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create the object before it
		/// fills the properties; this one leaves every field at its default.
		/// </summary>
		public MessageTemplateInfo()
		{
		}

		#endregion
	
	}
}
