/*
 * Holds one link between a library title and an author as plain get/set properties, serialized
 * under the Lib_TitleAuthorInfo root element, with no XML reading of its own.
 */
using System;
using System.Xml.Serialization;
namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("Lib_TitleAuthorInfo", IsNullable = false)]
    public class Lib_TitleAuthorInfo : SerializableObject
    {
    	private int titleauthorID;
    	private int titleID;
    	private int authorID;
    	private int createdBy;
    	private DateTime createDate;
    	/// <summary>
    	/// Only stored and returned; no code in this class acts on this flag.
    	/// </summary>
    	private bool fordelete;

    	public int TitleauthorID
    	{
    		get { return titleauthorID;  }
    		set {  titleauthorID = value; }
    	}
    	public int TitleID
    	{
    		get { return titleID;  }
    		set {  titleID = value; }
    	}
    	public int AuthorID
    	{
    		get { return authorID;  }
    		set {  authorID = value; }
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
    	public bool Fordelete
    	{
    		get { return fordelete;  }
    		set {  fordelete = value; }
    	}
    }
}
