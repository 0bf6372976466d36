/*
 * Holds one email address entry for a student, with its information type and a preferred flag, as
 * plain get/set properties serialized under the StudentMailInfo root element.
 */
using System;
using System.Xml.Serialization;
namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("StudentMailInfo", IsNullable = false)]
    public class StudentMailInfo : SerializableObject
    {
    	private long studentmailID;
    	/// <summary>
    	/// Limited to the byte range 0 to 255. The Informationtype string beside it is set
    	/// separately and is not derived from this ID.
    	/// </summary>
    	private byte informationtypeID;
    	private string informationtype; 
    	private long studentID;
    	/// <summary>
    	/// Stored as given, with no format check.
    	/// </summary>
    	private string email;
    	/// <summary>
    	/// Nothing in this class keeps Preferred true on only one address per student.
    	/// </summary>
    	private bool preferred;
    	private int createdBy;
    	private DateTime createDate;
    	private DateTime modifyDate;

    	public long StudentmailID
    	{
    		get { return studentmailID;  }
    		set {  studentmailID = value; }
    	}
    	public byte InformationtypeID
    	{
    		get { return informationtypeID;  }
    		set {  informationtypeID = value; }
    	}
    	public string Informationtype
    	{
    		get { return informationtype;  }
    		set {  informationtype = value; }
    	}
    	public long StudentID
    	{
    		get { return studentID;  }
    		set {  studentID = value; }
    	}
    	public string Email
    	{
    		get { return email;  }
    		set {  email = value; }
    	}
    	public bool Preferred
    	{
    		get { return preferred;  }
    		set {  preferred = value; }
    	}
    	public int CreatedBy
    	{
    		get { return createdBy;  }
    		set {  createdBy = value; }
    	}
    	public DateTime CreateDate
    	{
    		get { return createDate;  }
    		set {  createDate = value; }
    	}
    	public DateTime ModifyDate
    	{
    		get { return modifyDate;  }
    		set {  modifyDate = value; }
    	}
    }
}
