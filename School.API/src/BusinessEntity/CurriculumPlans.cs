/*
 * Reads a CurriculumPlans XML element into its item list. It builds one CurriculumPlanInfo for
 * each child element with that name, and each child's MoveNext flag decides whether the reader
 * steps forward afterwards.
 */
using System;
using System.Xml.Serialization;
using System.Xml;


namespace School.API.BusinessEntity
{
    [Serializable()]
    [System.Xml.Serialization.XmlRootAttribute("CurriculumPlans", IsNullable = false)]
    public class CurriculumPlans : SerializableList
    {
		bool moveNext;
		public bool MoveNext
		{
			get { return moveNext; }
			set { moveNext = value; }
		}


		public override void ReadXml(XmlReader reader)
		{
			MoveNext = true; // IF OBJECT CONTAINS CHILD OBJECT THEN READ NEXT ELEMENT

			ReadAttributes(reader);
			reader.Read();

			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				if (reader.LocalName == typeof(CurriculumPlanInfo).Name)
				{
					CurriculumPlanInfo item = new CurriculumPlanInfo();
					item.ReadXml(reader);
					Items.Add(item);
					// The child's flag replaces this one, so a false value from the child means
					// the Read below is not called on this pass.
					MoveNext = item.MoveNext;
				}				
				if (MoveNext)
					reader.Read();



			}
		}
	}
}
