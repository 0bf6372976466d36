/*
 * Carries a communication id, an attachment id, a Remove flag and five generic tag values as a
 * serializable record, each behind a plain get/set property with no checks.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity {
	#region CommunicationAttachmentInfo.cs

	/// <summary>
	/// The XML root element takes the class name and is never written as a nil element.
	/// </summary>
	[Serializable()]
	[XmlRoot("CommunicationAttachmentInfo", IsNullable = false)]
	public class CommunicationAttachmentInfo : SerializableObject	{

	private int commAttachmentID;
	private int communicationID;
	private int attachmentID;
	private bool remove;
	private string tagfield;
	private string tagfield1;
	private string tagfield2;
	private string tagfield3;
	/// <summary>
	/// Tagfield4 is an int while the other four tag fields are strings, so it defaults to 0 rather
	/// than null.
	/// </summary>
	private int tagfield4;
		
public string Tagfield
		{
			get
			{
				return this.tagfield;
			}
			set
			{
				this.tagfield = value;
			}
		}
		
public string Tagfield1
		{
			get
			{
				return this.tagfield1;
			}
			set
			{
				this.tagfield1 = value;
			}
		}
		
public string Tagfield2
		{
			get
			{
				return this.tagfield2;
			}
			set
			{
				this.tagfield2 = value;
			}
		}
		
public string Tagfield3
		{
			get
			{
				return this.tagfield3;
			}
			set
			{
				this.tagfield3 = value;
			}
		}
		
public int Tagfield4
		{
			get
			{
				return this.tagfield4;
			}
			set
			{
				this.tagfield4 = value;
			}
		}
		

		
		public bool Remove
		{
			get
			{
				return this.remove;
			}
			set
			{
				this.remove = value;
			}
		}
		
		public int CommAttachmentID
		{
			get
			{
				return this.commAttachmentID;
			}
			set
			{
				this.commAttachmentID = value;
			}
		}
		
		public int CommunicationID
		{
			get
			{
				return this.communicationID;
			}
			set
			{
				this.communicationID = value;
			}
		}
		
		public int AttachmentID
		{
			get
			{
				return this.attachmentID;
			}
			set
			{
				this.attachmentID = value;
			}
		}
		
		
		/// <summary>
		/// XmlSerializer calls this public parameterless constructor before it sets each property.
		/// </summary>
		public CommunicationAttachmentInfo() {}
	}
	#endregion
}
