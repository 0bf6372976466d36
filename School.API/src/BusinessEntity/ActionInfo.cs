/*
 * A plain data holder for one action entry, serialized under the root element ActionInfo through
 * the SerializableObject base; it has no logic, so each property only reads or writes its backing
 * field.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace School.API.BusinessEntity
{
	/// <summary>
	/// Summary description for Action
	/// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ActionInfo", IsNullable = false)]
    public class ActionInfo : SerializableObject
    {
        private int actionID;
		/// <summary>
		/// RolerightsID is a long while RoleuserrightsID is an int, so moving a value from the
		/// first to the second needs an explicit cast and the value must fit the int range.
		/// </summary>
		private long rolerightsID;
		private int roleuserrightsID;
		private bool access;
		private bool useraccess;
		private string action;

		public int ActionID
		{
			get { return actionID; }
			set { actionID = value; }
		}
		public long RolerightsID
		{
			get { return rolerightsID; }
			set { rolerightsID = value; }
		}
		public int RoleuserrightsID
		{
			get { return roleuserrightsID; }
			set { roleuserrightsID = value; }
		}
		public bool Access
		{
			get { return access; }
			set { access = value; }
		}
		public bool Useraccess
		{
			get { return useraccess; }
			set { useraccess = value; }
		}
		public string Action
		{
			get { return action; }
			set { action = value; }
		}
    }
}
