using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using School.API.BusinessEntity;

namespace School.API.BusinessEntity
{
	
	/// <summary>
	/// Represents a collection of Lib_SubjectInfo objects.
	/// Custom Business Logic should be added to this class.
	/// </summary>
	[Serializable]
  	[XmlRootAttribute("Lib_SubjectIns",IsNullable=false)]
	public class Lib_SubjectIns : SerializableList
	{
		#region Fields
		private int createdBy;
		private DateTime createDate;
		
		#endregion

		#region Properties
		public int CreatedBy
		{
			get { return createdBy; }
			set { createdBy=value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Reads the XML.
		/// </summary>
		/// <remarks>
		/// Developers should add any logic that the class needs to this method.
		/// </remarks>
		public override void ReadXml(XmlReader reader)
		{
		  // Attributes are read while the reader still sits on the collection's own start element.
		  // The following Read moves onto its first child.
		  ReadAttributes(reader);
		  reader.MoveToElement();
		  if (reader.IsEmptyElement)
		    return;
			// Move to the next element.
		  reader.Read();
      
		  // Loop through the collection.
      while (reader.MoveToContent() == XmlNodeType.Element)
			{
				// Once the Item has been read, continue.
        if (reader.LocalName == typeof(Lib_SubjectInfo).Name)
			  {
          // Children are matched by the class name Lib_SubjectInfo, so renaming that class changes
          // which elements are read.
          Lib_SubjectInfo entity = new Lib_SubjectInfo();
          entity.ReadXml(reader);
          this.Items.Add(entity);
          reader.Read();
			  }
			  else
			  {
          reader.Skip();
			  }
			}
		}
		#endregion
	}
}
