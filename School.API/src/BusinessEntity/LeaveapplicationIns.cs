/*
 * Collects LeaveapplicationInfo items read from XML into the inherited Items list. Alongside them
 * it keeps audit values for the whole batch: creator, modifier, their dates and a school year.
 * ReadXml reads the container's attributes first, then walks its child elements in order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for LeaveapplicationIns.
	/// </summary>
	[Serializable]
	[XmlRoot("LeaveapplicationIns", IsNullable = false)]
	public class LeaveapplicationIns : SerializableList
	{
		private int createdBy;
		private int modifyBy;
		private DateTime createDate;
		private DateTime modifyDate;
		private int schoolyearID;

		public int SchoolyearID
		{
			get
			{
				return  schoolyearID;
			}
			set 
			{
				schoolyearID = value;
			}
		}

		public int CreatedBy
		{
			get
			{
				return  createdBy;
			}
			set 
			{
				createdBy = value;
			}
		}

		public int ModifyBy
		{
			get
			{
				return  modifyBy;
			}
			set 
			{
				modifyBy = value;
			}
		}

		public DateTime CreateDate
		{
			get
			{
				return createDate;
			}
			set 
			{
				createDate = value;
			}
		}

		public DateTime ModifyDate
		{
			get
			{
				return modifyDate;
			}
			set 
			{
				modifyDate = value;
			}
		}
        
		/// <summary>
		/// The loop stops as soon as MoveToContent lands on something other than an element, such
		/// as the container's end tag.
		/// </summary>
		public override void ReadXml(XmlReader reader)
		{
		   
			ReadAttributes(reader);           
			// Read the first child
			reader.Read();
			while (reader.MoveToContent() == XmlNodeType.Element) 
			{				
				// The expected element name comes from the class name, so renaming
				// LeaveapplicationInfo changes which children are recognised.
				if(reader.LocalName == typeof(LeaveapplicationInfo).Name) 
				{
					LeaveapplicationInfo  leaveapplicationInfo = new LeaveapplicationInfo();
					leaveapplicationInfo.ReadXml(reader);

					Items.Add(leaveapplicationInfo);
				}            
				// Advances past the element just handled before the loop checks the next node.
				reader.Read();
			}                
		}


	}
}
