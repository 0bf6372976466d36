/*
 * Holds one caste record for XML serialization under the CasteInfo root: a caste name, a
 * replacement value and the creating user's id, each kept in a private field behind a plain
 * get/set property.
 */
using System;
using System.Xml.Serialization;

namespace School.API.BusinessEntity
{
     [Serializable]
    [XmlRootAttribute("CasteInfo", IsNullable=false)]
    public class CasteInfo : SerializableObject
    {
        private String caste;
        private String casteReplace;
        private Int32 createdBy;
        public Int32 CreatedBy
        {
            get { return createdBy; }
            set { createdBy = value;}
        }
        public String Caste
        {
          get { return caste;}
          set { caste = value; }
        }
        public String CasteReplace
        {
          get { return casteReplace;}
          set { casteReplace = value; }
        }

        
    }
}
