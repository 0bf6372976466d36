/*
 * Holds one stop record as plain get/set properties, serialized under the StopInfo root element,
 * with no validation or derived values.
 */
using System;
using System.Xml.Serialization;
namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("StopInfo", IsNullable = false)]
    public class StopInfo : SerializableObject
    {
    	private int stopID;
    	/// <summary>
    	/// StopNumber is a string, so values compare and sort as text, where "10" comes before "9".
    	/// </summary>
    	private string stopNumber;
    	private string stopType;
    	private string stopName;
    	private string displayName;
    	private string remark;
    	/// <summary>
    	/// Decimal keeps base-10 fractions such as 2.5 exactly. Nothing here checks the sign of the
    	/// distance or time values or converts one into the other.
    	/// </summary>
    	private decimal distanceInKmFromCenter;
    	private decimal timeInHourFromCenter;
    	/// <summary>
    	/// Defaults to false, so a newly constructed stop is inactive until this is set.
    	/// </summary>
    	private bool isActive;
    	/// <summary>
    	/// Only stored; no code in this class orders stops by this value or keeps it unique.
    	/// </summary>
    	private int sequenceNumber;
    	/// <summary>
    	/// Four free string slots that have no meaning assigned in this class.
    	/// </summary>
    	private string tagField1;
    	private string tagField2;
    	private string tagField3;
    	private string tagField4;

    	public int StopID
    	{
    		get { return stopID;  }
    		set {  stopID = value; }
    	}
    	public string StopNumber
    	{
    		get { return stopNumber;  }
    		set {  stopNumber = value; }
    	}
    	public string StopType
    	{
    		get { return stopType;  }
    		set {  stopType = value; }
    	}
    	public string StopName
    	{
    		get { return stopName;  }
    		set {  stopName = value; }
    	}
    	public string DisplayName
    	{
    		get { return displayName;  }
    		set {  displayName = value; }
    	}
    	public string Remark
    	{
    		get { return remark;  }
    		set {  remark = value; }
    	}
    	public decimal DistanceInKmFromCenter
    	{
    		get { return distanceInKmFromCenter;  }
    		set {  distanceInKmFromCenter = value; }
    	}
    	public decimal TimeInHourFromCenter
    	{
    		get { return timeInHourFromCenter;  }
    		set {  timeInHourFromCenter = value; }
    	}
    	public bool IsActive
    	{
    		get { return isActive;  }
    		set {  isActive = value; }
    	}
    	public int SequenceNumber
    	{
    		get { return sequenceNumber;  }
    		set {  sequenceNumber = value; }
    	}
    	public string TagField1
    	{
    		get { return tagField1;  }
    		set {  tagField1 = value; }
    	}
    	public string TagField2
    	{
    		get { return tagField2;  }
    		set {  tagField2 = value; }
    	}
    	public string TagField3
    	{
    		get { return tagField3;  }
    		set {  tagField3 = value; }
    	}
    	public string TagField4
    	{
    		get { return tagField4;  }
    		set {  tagField4 = value; }
    	}
    }
}
