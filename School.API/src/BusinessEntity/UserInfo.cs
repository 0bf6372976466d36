/*
 * Holds a user account: keys, user type, name, current and previous password strings, active and
 * mapped flags, creator and create date. As a list, it also holds the ModuleInfo entries read
 * beneath it. ReadXml parses ModuleInfo children, copies each one's MoveNext into this object and
 * uses that value to decide whether to advance the reader. A nested UserInfo element ends the
 * loop.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
	[Serializable]
	[XmlRoot("UserInfo", IsNullable = false)]
	public class UserInfo : SerializableList
	{
		long userID;
		long roleuserID;
		bool isActive;
		bool mapped;
		string username;
		string password;
		string oldPassword;
		int usertypeID;
		int createdBy;
		DateTime createDate;
		/// <summary>
		/// Holds the MoveNext value of the last ModuleInfo read, and is cleared when a nested
		/// UserInfo element stops reading.
		/// </summary>
		bool moveNext;
		
		public long UserID 
		{
			get
			{
				return userID;
			}
			set 
			{
				userID = value;
			}
		}
		
		public long RoleuserID 
		{
			get
			{
				return roleuserID;
			}
			set 
			{
				roleuserID = value;
			}
		}

		public int UserTypeID 
		{
			get
			{
				return usertypeID;
			}
			set 
			{
				usertypeID = value;
			}
		}
		
		public bool IsActive 
		{
			get
			{
				return isActive;
			}
			set 
			{
				isActive=value;
			}
		}

		public bool Mapped 
		{
			get
			{
				return mapped;
			}
			set 
			{
				mapped=value;
			}
		}

		public string Username
		{
			get
			{
				return username;
			}
			set 
			{
				username=value;
			}
		}
		public string Password
		{
			get
			{
				return password;
			}
			set 
			{
				password=value;
			}
		}
		public string OldPassword
		{
			get
			{
				return oldPassword;
			}
			set 
			{
				oldPassword=value;
			}
		}

		public int CreatedBy 
		{
			get
			{
				return createdBy;
			}
			set 
			{
				createdBy = value;
			}
		}
		
		public DateTime CreateDate 
		{
			get
			{
				return createDate;
			}
			set 
			{
				createDate = value;
			}
		}

		public bool MoveNext 
		{
			get
			{
				return moveNext;
			}
			set 
			{
				moveNext=value;
			}
		}

		public override void ReadXml(XmlReader reader)
		{
			ReadAttributes(reader);

			// Read the first child
			reader.Read();
			while (reader.MoveToContent() == XmlNodeType.Element) 
			{
				
				if(reader.LocalName == typeof(ModuleInfo).Name) 
				{
					ModuleInfo moduleInfo = new ModuleInfo();
					moduleInfo.ReadXml(reader);
					Items.Add(moduleInfo);

					// Store the last input of MoveNext in UserInfo
					MoveNext = moduleInfo.MoveNext;
				}
				else if(reader.LocalName == typeof(UserInfo).Name) 
				{
					// Stops with the reader still on the UserInfo element, so the caller can read
					// it next. Example: for children ModuleInfo (MoveNext true), Other, UserInfo,
					// the module is added and the reader advanced, Other is skipped, and the loop
					// breaks at UserInfo.
					MoveNext = false;
					break;
				}
				else
				{
					reader.Skip();
					// Continue bypasses the MoveNext check, so a skipped element never triggers an
					// extra Read.
					continue;
				}
				// Read the next node
				if(MoveNext)
					reader.Read();
			}
		}
	}
}
