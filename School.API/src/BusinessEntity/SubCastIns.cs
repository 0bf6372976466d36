/*
 * Collects SubCastInfo entries read from XML into its Items list and keeps a creator ID. ReadXml
 * reads the root's attributes, then adds each SubCastInfo child in document order and skips
 * whatever else it finds.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace School.API.BusinessEntity {
	[Serializable,XmlRoot("SubCastIns",IsNullable=false)]
	public  class SubCastIns : SerializableList
	{

		private Int32 createdBy;
		public Int32 CreatedBy
		{
			set{ this.createdBy = value;}
			get{ return this.createdBy;}
		}
		
		
		public override void ReadXml(XmlReader reader)
		{
			ReadAttributes(reader);
			reader.Read();
			while(reader.MoveToContent() == XmlNodeType.Element) 
			{
				if (reader.LocalName == typeof(SubCastInfo).Name)
				{
					SubCastInfo subCastInfo=new SubCastInfo();
					subCastInfo.ReadXml(reader);
					this.Items.Add(subCastInfo);
					reader.Read();
				}
				else
				{
					reader.Skip();
				}
			}
		}
	}
}
