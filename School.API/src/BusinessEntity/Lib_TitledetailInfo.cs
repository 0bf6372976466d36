/*
 * A plain data holder for one title detail entry, serialized under the root element
 * Lib_TitledetailInfo through SerializableObject; each property only reads or writes its backing
 * field, with no validation or derived values.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for BookDetail
	/// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("Lib_TitledetailInfo", IsNullable = false)]
	        public class Lib_TitledetailInfo : SerializableObject
	{
		private int titledetailID;
		private int titleID;
		/// <summary>
		/// Titledetailnumber, volume and edition are strings, so values such as numbers with
		/// leading zeros are kept exactly as written.
		/// </summary>
		private string titledetailnumber;
		private string volume;
		private string edition;
		/// <summary>
		/// Price and billamount are float with about seven significant digits, and nothing here
		/// checks that either is non-negative or that they relate to each other.
		/// </summary>
		private float price;
		private string vendor;
		private string racknumber;
		/// <summary>
		/// titlestatusID is a byte, so any status code must lie between 0 and 255.
		/// </summary>
		private byte titlestatusID;
		private string billnumber;
		private float billamount;
		private bool referenceonly;
		private bool donated;
		private string remarks;
		private string lyceumaccessno;
		/// <summary>
		/// The audit fields are createdBy, createDate and modifyDate. The two dates, like billdate,
		/// are non-nullable and read as DateTime.MinValue when never set.
		/// </summary>
		private int createdBy;
		private DateTime createDate;
		private DateTime modifyDate;
		private string placeofpublication;
		/// <summary>
		/// yearofpublication and pagesduration are strings, so ranges or non-numeric years are
		/// accepted, and comparing them as text puts "999" after "1000".
		/// </summary>
		private string yearofpublication;
		private string pagesduration;
		private string series;
		private DateTime billdate;

		public int TitledetailID
		{
			get { return titledetailID; }
			set { titledetailID = value; }
		}
		public int TitleID
		{
			get { return titleID; }
			set { titleID = value; }
		}
		public string Titledetailnumber
		{
			get { return titledetailnumber; }
			set { titledetailnumber = value; }
		}
		public string Volume
		{
			get { return volume; }
			set { volume = value; }
		}
		public string Edition
		{
			get { return edition; }
			set { edition = value; }
		}
		public float Price
		{
			get { return price; }
			set { price = value; }
		}
		public string Vendor
		{
			get { return vendor; }
			set { vendor = value; }
		}
		public string Racknumber
		{
			get { return racknumber; }
			set { racknumber = value; }
		}
		public byte TitlestatusID
		{
			get { return titlestatusID; }
			set { titlestatusID = value; }
		}
		public string Billnumber
		{
			get { return billnumber; }
			set { billnumber = value; }
		}
		public bool Referenceonly
		{
			get { return referenceonly; }
			set { referenceonly = value; }
		}
		public bool Donated
		{
			get { return donated; }
			set { donated = value; }
		}
		public float Billamount
		{
			get { return billamount; }
			set { billamount = value; }
		}
		public string Remarks
		{
			get { return remarks; }
			set { remarks = value; }
		}
		public string Lyceumaccessno
		{
			get { return lyceumaccessno; }
			set { lyceumaccessno = value; }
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
		public DateTime ModifyDate
		{
			get { return modifyDate; }
			set { modifyDate = value; }
		}
		public string Placeofpublication
		{
			get { return placeofpublication; }
			set { placeofpublication = value; }
		}
		public string Yearofpublication
		{
			get { return yearofpublication; }
			set { yearofpublication = value; }
		}
		public string Pagesduration
		{
			get { return pagesduration; }
			set { pagesduration = value; }
		}
		public string Series
		{
			get { return series; }
			set { series = value; }
		}
		public DateTime Billdate
		{
			get { return billdate; }
			set { billdate = value; }
		}
    }
}
