/*
 * Describes one module entry as get/set properties and reads its XML form, gathering ActionInfo
 * children into the inherited Items list. ReadXml uses a stop rule: an element named ModuleInfo
 * met while reading children ends this module. Reading breaks there without consuming that
 * element, and MoveNext is left false. When the children simply run out, MoveNext remains true.
 */
using System;
using System.Xml;
using School.API.BusinessEntity;
using System.Xml.Serialization;
namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("ModuleInfo", IsNullable = false)]
    public class ModuleInfo : SerializableList
    {

        private int moduleID;
        private int parentModuleID;
        private bool includeinList;
        private bool includeinModulelist;
        private bool isApplication;
        private string modulename;
        private string swfPath;
        private string iconURL;
        /// <summary>
        /// Width and Height are strings, so any unit or format passes through exactly as written;
        /// nothing here parses them.
        /// </summary>
        private string width;
        private string height;
        private string pagetype;
        /// <summary>
        /// Written only by ReadXml in this class. False means the reader was left on the start tag
        /// of a ModuleInfo element.
        /// </summary>
        private bool moveNext;
        private int sequenceNo;
        private string tagfield;
        private string tagfield1;
        private string tagfield2;
        private bool allowcontinuouseread;
        private bool remove;
        /// <summary>
        /// Held as long, unlike the int ModuleID and ParentModuleID. Copying it into an int needs
        /// an explicit cast, which can drop high bits in an unchecked context.
        /// </summary>
        private long userModuleFavouriteID;
        private string remark;
        private int umftagfield1;
        public int ModuleID
        {
            get { return moduleID; }
            set { moduleID = value; }
        }
        public long UserModuleFavouriteID
        {
            get { return userModuleFavouriteID; }
            set { userModuleFavouriteID = value; }
        }
        public int ParentModuleID
        {
            get { return parentModuleID; }
            set { parentModuleID = value; }
        }
        public bool IncludeinList
        {
            get { return includeinList; }
            set { includeinList = value; }
        }

        public bool IncludeinModulelist
        {
            get { return includeinModulelist; }
            set { includeinModulelist = value; }
        }
        public bool IsApplication
        {
            get { return isApplication; }
            set { isApplication = value; }
        }
        public string Modulename
        {
            get { return modulename; }
            set { modulename = value; }
        }
        public string SwfPath
        {
            get { return swfPath; }
            set { swfPath = value; }
        }
        public string IconURL
        {
            get { return iconURL; }
            set { iconURL = value; }
        }
        public string Width
        {
            get { return width; }
            set { width = value; }
        }
        public string Height
        {
            get { return height; }
            set { height = value; }
        }
        public string Pagetype
        {
            get { return pagetype; }
            set { pagetype = value; }
        }
        public bool MoveNext
        {
            get { return moveNext; }
            set { moveNext = value; }
        }
        public int SequenceNo
        {
            get { return sequenceNo; }
            set { sequenceNo = value; }
        }
        public string Tagfield
        {
            get { return tagfield; }
            set { tagfield = value; }
        }
        public string Tagfield1
        {
            get { return tagfield1; }
            set { tagfield1 = value; }
        }
        public string Tagfield2
        {
            get { return tagfield2; }
            set { tagfield2 = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
       

        public bool Allowcontinuouseread
        {
            get { return allowcontinuouseread; }
            set { allowcontinuouseread = value; }
        }
        public bool Remove
        {
            get { return remove; }
            set { remove = value; }
        }
        public int UMFtagfield1
        {
            get { return umftagfield1; }
            set { umftagfield1 = value; }
        }
        public override void ReadXml(XmlReader reader)
        {

            // Reset at each call, so the flag reports only this read's outcome.
            this.MoveNext = true;
            // Runs while the reader is still on this module's own element, before Read() moves to
            // its first child.
            ReadAttributes(reader);
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == typeof(ActionInfo).Name)
                {
                    ActionInfo entity = new ActionInfo();
                    entity.ReadXml(reader);
                    this.Items.Add(entity);
                }
                else if (reader.LocalName == typeof(ModuleInfo).Name)
                {
                    // A ModuleInfo element ends this module's children. The loop exits with the
                    // reader on that element's start tag and MoveNext false, so it is not read
                    // into Items.
                    this.MoveNext = false;
                    break;
                }
                // MoveNext cannot be false here, because clearing it breaks first. So each element
                // that reaches this line, ActionInfo or any other name, is followed by exactly one
                // Read.
                if (this.MoveNext) reader.Read();
            }
        }
    }
}
