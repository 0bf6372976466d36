/*
 * Carries one route's settings and, through its SerializableList base, a list of
 * RouteStopFeetemplateInfo children that ReadXml fills from XML. Reading takes the root element's
 * attributes first, then walks the child elements in document order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace School.API.BusinessEntity {
	[Serializable,XmlRoot("RouteInfo",IsNullable=false)]
	public  class RouteInfo : SerializableList
	{
		private int routeID;
		private string routeName;
		private string displayName;
		private string remark;
		private bool isActive;
		private int sequenceNumber;
		private string tagField1;
		private string tagField2;
		private string tagField3;
		private string tagField4;
		private int createdBy;
		private int modifyBy;
		public int RouteID
		{
			set{ routeID = value;}
			get{ return routeID;}
		}
		public string RouteName
		{
			set{ routeName = value;}
			get{ return routeName;}
		}
		public string DisplayName
		{
			set{ displayName = value;}
			get{ return displayName;}
		}
		public string Remark
		{
			set{ remark = value;}
			get{ return remark;}
		}
		public bool IsActive
		{
			set{ isActive = value;}
			get{ return isActive;}
		}
		public int SequenceNumber
		{
			set{ sequenceNumber = value;}
			get{ return sequenceNumber;}
		}
		public string TagField1
		{
			set{ tagField1 = value;}
			get{ return tagField1;}
		}
		public string TagField2
		{
			set{ tagField2 = value;}
			get{ return tagField2;}
		}
		public string TagField3
		{
			set{ tagField3 = value;}
			get{ return tagField3;}
		}
		public string TagField4
		{
			set{ tagField4 = value;}
			get{ return tagField4;}
		}
		public int CreatedBy
		{
			set{ createdBy = value;}
			get{ return createdBy;}
		}
		public int ModifyBy
		{
			set{ modifyBy = value;}
			get{ return modifyBy;}
		}


		/// <summary>
		/// Expects the reader on the RouteInfo start element, because ReadAttributes runs there
		/// before Read moves inside it.
		/// </summary>
		public override void ReadXml(XmlReader reader)
		{
			ReadAttributes(reader);
			reader.Read();
			// MoveToContent passes over whitespace and comments, so the loop ends at the first
			// content node that is not an element, normally the closing RouteInfo tag, which is
			// left unread.
			while(reader.MoveToContent() == XmlNodeType.Element) 
			{
				if (reader.LocalName == typeof(RouteStopFeetemplateInfo).Name)
				{
					RouteStopFeetemplateInfo routestopfeetemplateInfo=new RouteStopFeetemplateInfo();
					routestopfeetemplateInfo.ReadXml(reader);
					this.Items.Add(routestopfeetemplateInfo);
					// Steps past the child's last node, which relies on the child's ReadXml
					// stopping on that node rather than beyond it.
					reader.Read();
				}
				else
				{
					// Skip jumps over an unknown element and its whole subtree, so unrecognised
					// children are dropped without error.
					reader.Skip();
				}
			}
		}
	}
}
