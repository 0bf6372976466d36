/*
 * Holds one student's document entry as plain get/set properties, serialized under the
 * StudentDocumentInfo root element. The entry carries student and admission IDs, submission flags
 * and audit fields.
 */
using System;
using System.Xml.Serialization;
namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("StudentDocumentInfo", IsNullable = false)]
    public class StudentDocumentInfo : SerializableObject
    {
    	private long studentdocumentID;
    	/// <summary>
    	/// A byte, so document IDs are limited to 0 through 255. Assigning a larger int needs a
    	/// cast, which wraps: for example, 256 becomes 0 in an unchecked context.
    	/// </summary>
    	private byte documentID;
    	private string documentname;
    	private long studentID;
    	private long admissionID;
    	/// <summary>
    	/// Submitted and Notapplicable are independent flags; nothing here prevents both from being
    	/// true.
    	/// </summary>
    	private bool submitted;
    	private bool notapplicable;
    	private string remark;
    	private int createdBy;
    	private int modifydBy;
    	/// <summary>
    	/// Both dates hold DateTime.MinValue until set, and no code here fills them.
    	/// </summary>
    	private DateTime createDate;
    	private DateTime modifyDate;

    	public long StudentdocumentID
    	{
    		get { return studentdocumentID;  }
    		set {  studentdocumentID = value; }
    	}
    	public byte DocumentID
    	{
    		get { return documentID;  }
    		set {  documentID = value; }
    	}
    	public string Documentname
    	{
    		get { return documentname;  }
    		set {  documentname = value; }
    	}
    	public long StudentID
    	{
    		get { return studentID;  }
    		set {  studentID = value; }
    	}
    	public long AdmissionID
    	{
    		get { return admissionID;  }
    		set {  admissionID = value; }
    	}
    	public bool Submitted
    	{
    		get { return submitted;  }
    		set {  submitted = value; }
    	}
    	public bool Notapplicable
    	{
    		get { return notapplicable;  }
    		set {  notapplicable = value; }
    	}
    	public string Remark
    	{
    		get { return remark;  }
    		set {  remark = value; }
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
