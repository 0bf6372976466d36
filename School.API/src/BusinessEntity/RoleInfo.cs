/*
 * Reads a role element from XML into an inherited list of UserInfo and ModuleInfo children, and
 * stops when it meets another RoleInfo element. The MoveNext flag is shared with the children.
 * After each child reads itself, the child's MoveNext decides whether this loop advances the
 * reader. The role clears its own MoveNext when it stops at a sibling role, which leaves the
 * reader on that element.
 */
using System;
using System.Xml;
using School.API;

namespace School.API.BusinessEntity
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot("RoleInfo", IsNullable = false)]

    public class RoleInfo : SerializableList
    {
        private int roleID;
        private bool active;
        private string rolename;
        private bool moveNext;

        public int RoleID
        {
            get { return roleID; }
            set { roleID = value; }
        }

        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        public string Rolename
        {
            get { return rolename; }
            set { rolename = value; }
        }

        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }

        /// <summary>
        /// Set the data source from an Xml Reader
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadXml(XmlReader reader)
        {
            MoveNext = true;
            this.ReadAttributes(reader);
            // Steps off the role's own start element so that MoveToContent lands on the first
            // child. The loop ends at the first non-element content node, such as the end tag.
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(UserInfo).Name)
                {
                    UserInfo objUserInfo = new UserInfo();
                    objUserInfo.ReadXml(reader);
                    // Children are appended to Items in document order.
                    this.Items.Add(objUserInfo);
                    this.MoveNext = objUserInfo.MoveNext;
                }
                else if (reader.LocalName == typeof(ModuleInfo).Name)
                {
                    ModuleInfo objModuleInfo = new ModuleInfo();
                    objModuleInfo.ReadXml(reader);
                    this.Items.Add(objModuleInfo);
                    this.MoveNext = objModuleInfo.MoveNext;
                }
                else if (reader.LocalName == typeof(RoleInfo).Name) //Quit if we read a Role element
                {
                    // This leaves the reader positioned on the RoleInfo element without consuming
                    // it, so a caller can read that element as the next role.
                    this.MoveNext = false;
                    return;
                }
                // A cleared MoveNext means the child's read is treated as having already
                // positioned the reader, and reading again would skip a node. An element with any
                // other name gets only this single Read, which steps into it rather than past it.
                if (this.MoveNext) reader.Read();
            }
        }
    }
}
