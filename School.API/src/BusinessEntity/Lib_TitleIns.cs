/*
 * Lib_TitleIns holds one title's catalogue fields and, through ReadXml, fills the inherited Items
 * collection from child XML elements. ReadXml first reads the container's attributes and then
 * steps inside the element. Each Lib_TitledetailInfo, Lib_AuthorIns or Lib_MemberIns child is
 * parsed by a new object of that type and added to Items in document order. Elements with any
 * other name are skipped along with their content. Parsing stops at the first node after
 * MoveToContent that is not an element, which is normally the container's end tag, and that tag is
 * left unread.
 */
using System;

namespace School.API.BusinessEntity
{
	[Serializable]
	[System.Xml.Serialization.XmlRootAttribute("Lib_TitleIns",IsNullable = false)]
	public class Lib_TitleIns : SerializableList
	{
		private int schoolyearID;
		private int titleID;
		private string title;
		private string titlenumber;
		private string isbn;
		private byte titletypeID;
		private int subjecttypeID;
		private string publisher;
		private string language;
		private string keywords;
		private bool isperiodical;
		private float fineamount;
		private float finepercentage;
		private short fineinterval;
		private short issuedays;
		private string abbreviation;
		private int createdBy;
		private DateTime createDate;
		private DateTime modifyDate;
		public int SchoolyearID 
		{
			get {return schoolyearID;}
			set {schoolyearID=value;}
		}
		public int TitleID 
		{
			get {return titleID;}
			set {titleID=value;}
		}
		public string Title 
		{
			get {return title;}
			set {title=value;}
		}
		public string Titlenumber 
		{
			get {return titlenumber;}
			set {titlenumber=value;}
		}
		public string ISBN 
		{
			get {return isbn;}
			set {isbn=value;}
		}
		public byte TitletypeID 
		{
			get {return titletypeID;}
			set {titletypeID=value;}
		}
		public int SubjecttypeID 
		{
			get {return subjecttypeID;}
			set {subjecttypeID=value;}
		}
		public string Publisher 
		{
			get {return publisher;}
			set {publisher=value;}
		}
		public string Language 
		{
			get {return language;}
			set {language=value;}
		}
		public string Keywords 
		{
			get {return keywords;}
			set {keywords=value;}
		}
		public bool Isperiodical 
		{
			get {return isperiodical;}
			set {isperiodical=value;}
		}
		public float Fineamount 
		{
			get {return fineamount;}
			set {fineamount=value;}
		}
		public float Finepercentage 
		{
			get {return finepercentage;}
			set {finepercentage=value;}
		}
		public short Fineinterval 
		{
			get {return fineinterval;}
			set {fineinterval=value;}
		}
		public short Issuedays 
		{
			get {return issuedays;}
			set {issuedays=value;}
		}
		public string Abbreviation 
		{
			get {return abbreviation;}
			set {abbreviation=value;}
		}
		public int CreatedBy 
		{
			get {return createdBy;}
			set {createdBy=value;}
		}
		public DateTime CreateDate 
		{
			get {return createDate;}
			set {createDate=value;}
		}
		public DateTime ModifyDate 
		{
			get {return modifyDate;}
			set {modifyDate=value;}
		}
		
		public override void ReadXml(System.Xml.XmlReader reader)
		{
			// Attributes are read while the reader still sits on the container's start tag; the
			// Read that follows moves it to the first child node.
			ReadAttributes(reader);
			reader.Read();
			while (reader.MoveToContent() == System.Xml.XmlNodeType.Element)
			{
				// The three name checks are separate ifs rather than else-if. After one child is
				// read and the reader moves on, the next check sees the new node, so a following
				// sibling can be consumed in the same pass.
				if(reader.LocalName == typeof(Lib_TitledetailInfo).Name)
				{
					Lib_TitledetailInfo entity = new Lib_TitledetailInfo();
					entity.ReadXml(reader);
					this.Items.Add(entity);
					reader.Read();
				}

				if(reader.LocalName == typeof(Lib_AuthorIns).Name)
				{
					Lib_AuthorIns entity = new Lib_AuthorIns();
					entity.ReadXml(reader);
					this.Items.Add(entity);
					reader.Read();
				}

				if(reader.LocalName == typeof(Lib_MemberIns).Name)
				{
					Lib_MemberIns entity = new Lib_MemberIns();
					entity.ReadXml(reader);
					this.Items.Add(entity);
					reader.Read();
				}

				// Only an element that matches none of the three names is skipped. Text or
				// whitespace left here falls through to MoveToContent at the top of the loop.
				if(reader.NodeType == System.Xml.XmlNodeType.Element
					&& reader.LocalName != typeof(Lib_TitledetailInfo).Name
					&& reader.LocalName != typeof(Lib_AuthorIns).Name
					&& reader.LocalName != typeof(Lib_MemberIns).Name)
				{
					reader.Skip();
				}
			}	
		}	
	}
}
