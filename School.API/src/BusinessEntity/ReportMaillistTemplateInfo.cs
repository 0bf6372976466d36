/*
 * Carries one report mail-list template's settings and, as a list, the AutoreportMaillistInfo
 * entries nested in its XML element. ReadXml reads the root attributes, steps inside and builds an
 * item for each matching child, and that child's MoveNext decides whether the reader advances.
 * When the reader meets another ReportMaillistTemplateInfo start tag, reading stops at once with
 * MoveNext false, and the reader is left on that element.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace School.API.BusinessEntity
{
	[Serializable()]
	[System.Xml.Serialization.XmlRootAttribute("ReportMaillistTemplateInfo", IsNullable = false)]
	public class ReportMaillistTemplateInfo : SerializableList
	{
		int reportMaillistTemplateID;
		string name;
		string dispalyname;
		bool isActive;
		DateTime autoReportMailTime;
		int reportingTypeID;
		string day;
		string date;
		int count;
		int sequenceNo;
		bool remove;
		string tagfield;
		string tagfield1;
		int tagfield2;
		int modifyBy;
		DateTime modifyDate;
		int createdBy;
		DateTime createDate;
		bool moveNext;

		public int ReportMaillistTemplateID
		{
			get { return reportMaillistTemplateID; }
			set { reportMaillistTemplateID = value; }
		}
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		public string Dispalyname
		{
			get { return dispalyname; }
			set { dispalyname = value; }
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
		public DateTime AutoReportMailTime
		{
			get { return autoReportMailTime; }
			set { autoReportMailTime = value; }
		}
		public int ReportingTypeID
		{
			get { return reportingTypeID; }
			set { reportingTypeID = value; }
		}
		public string Day
		{
			get { return day; }
			set { day = value; }
		}
		public string Date
		{
			get { return date; }
			set { date = value; }
		}
		public int Count
		{
			get { return count; }
			set { count = value; }
		}
		public int SequenceNo
		{
			get { return sequenceNo; }
			set { sequenceNo = value; }
		}
		public string Tagfield
		{
			get { return tagfield; }
			set { tagfield = value; }
		}
		public string Tagfield1
		{
			get { return tagfield1; }
			set { tagfield1 = value; }
		}
		public int Tagfield2
		{
			get { return tagfield2; }
			set { tagfield2 = value; }
		}
		public int CreatedBy
		{
			get { return createdBy; }
			set { createdBy = value; }
		}
		public DateTime CreateDate
		{
			get { return createDate; }
			set { createDate = value; }
		}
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
				if (reader.LocalName == typeof(AutoreportMaillistInfo).Name)
				{
					AutoreportMaillistInfo item = new AutoreportMaillistInfo();
					item.ReadXml(reader);
					Items.Add(item);
					// The child's flag replaces this one, so a false value from the child
					// suppresses the Read below for this pass.
					MoveNext = item.MoveNext;
				}

				// This test also runs straight after a child item, on whatever node the reader has
				// reached by then.
				if (reader.LocalName == typeof(ReportMaillistTemplateInfo).Name)
				{
					// Setting false before returning marks that the reader sits on an element not
					// yet read, for any caller that checks MoveNext.
					MoveNext = false;
					return;
				}

				if (MoveNext)
					reader.Read();
			}
		}
	}
}
