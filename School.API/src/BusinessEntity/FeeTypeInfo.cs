/*
 * Holds one fee type's values as fields behind plain get/set properties that do no checking, so
 * whatever a caller writes is read back unchanged. The two attributes make the class serializable
 * both by the runtime and by XmlSerializer.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// XmlSerializer writes an instance under a FeeTypeInfo root element, and the Serializable mark
	/// makes runtime serialization capture the private fields below, so renaming those fields
	/// changes that serialized form.
	/// </summary>
	[Serializable()] 
	[XmlRootAttribute("FeeTypeInfo", IsNullable=false)]
	public class FeeTypeInfo:SerializableObject
	{
		#region member variables

		/// <summary>
		/// A short, so an ID can only range from -32768 to 32767.
		/// </summary>
		short feetypeID;
		string name;
		bool optional;
		int createdBy;
		string oH_CostCenter;
		string costCenterCategory;
		string 	tagfield1;
		string 	tagfield2;
		string 	tagfield3;
		string 	tagfield4;
		string 	tagfield5;
		/// <summary>
		/// Left unset, both dates hold DateTime.MinValue and createdBy holds 0.
		/// </summary>
		DateTime createDate;
		DateTime modifyDate;


		#endregion
		#region Property Members
		
		public short FeetypeID
		{
			get { return feetypeID;}
			set { feetypeID = value; }
		}

		public string Name
		{
			get { return name;}
			set { name = value; }
		}

		public bool Optional
		{
			get { return optional;}
			set { optional = value; }
		}

		public string OH_CostCenter
		{
			get { return oH_CostCenter;}
			set { oH_CostCenter = value; }
		}

		public string CostCenterCategory
		{
			get { return costCenterCategory;}
			set { costCenterCategory = value; }
		}

		public string Tagfield1
		{
			get { return tagfield1;}
			set { tagfield1 = value; }
		}

		public string Tagfield2
		{
			get { return tagfield2;}
			set { tagfield2 = value; }
		}

		public string Tagfield3
		{
			get { return tagfield3;}
			set { tagfield3 = value; }
		}

		public string Tagfield4
		{
			get { return tagfield4;}
			set { tagfield4 = value; }
		}

		public string Tagfield5
		{
			get { return tagfield5;}
			set { tagfield5 = value; }
		}

		public int CreatedBy
		{
			get { return createdBy;}
			set { createdBy = value; }
		}

		public DateTime CreateDate
		{
			get { return createDate;}
			set { createDate = value; }
		}

		public DateTime ModifyDate
		{
			get { return modifyDate;}
			set { modifyDate = value; }
		}

		#endregion
		
		#region Constructors

		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to create instances.
		/// </summary>
		public FeeTypeInfo()
		{}

		#endregion
		
	}
}
