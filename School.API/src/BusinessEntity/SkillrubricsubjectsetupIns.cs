/*
 * Reads a SkillrubricsubjectsetupIns XML element into a list of SkillrubricsubjectsetupInfo items.
 * It also holds the board, class, division, subject, term and school-year IDs for the batch, plus
 * the Ds10 string. Each matching child is read and then passed with Read, and any other element is
 * skipped whole.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace School.API.BusinessEntity
{
	[Serializable()]
	[System.Xml.Serialization.XmlRootAttribute("SkillrubricsubjectsetupIns", IsNullable = false)]
	public class SkillrubricsubjectsetupIns : SerializableList
	{
		int boardclassdivisionID;
		int createdby;
		int boardclassID;
		int divisionsubjectID;
		int subjectID;
		string term;
		int schoolyearboardID;
		string ds10;
		public string Ds10
		{
			get { return ds10; }
			set { ds10 = value; }
		}

		public int SchoolyearboardID
		{
			get { return schoolyearboardID; }
			set { schoolyearboardID = value; }
		}

		public string Term
		{
			get { return term; }
			set { term = value; }
		}
			
		public int DivisionsubjectID
		{
			get { return divisionsubjectID; }
			set { divisionsubjectID = value; }
		}
		public int SubjectID
		{
			get { return subjectID; }
			set { subjectID = value; }
		}
		public int BoardclassdivisionID
		{
			get { return boardclassdivisionID; }
			set { boardclassdivisionID = value; }
		}
		public int Createdby
		{
			get { return createdby; }
			set { createdby = value; }
		}
		public int BoardclassID
		{
			get { return boardclassID; }
			set { boardclassID = value; }
		}
		public override void ReadXml(XmlReader reader)
		{
			ReadAttributes(reader);
			reader.Read();

			// The loop ends when MoveToContent reaches a non-element node, normally the
			// container's end tag, which this method does not consume.
			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				if (reader.LocalName == typeof(SkillrubricsubjectsetupInfo).Name)
				{
					SkillrubricsubjectsetupInfo item = new SkillrubricsubjectsetupInfo();
					item.ReadXml(reader);
					Items.Add(item);
					reader.Read();
				}
				else
				{
					// Skip consumes the unknown element and its subtree, so the next pass starts
					// on the element's following sibling.
					reader.Skip();
				}
			}
		}
	}
}
