/*
 * Holds one syllabus record: integer keys for the record, the division subject, the term and the
 * division, a detail text, ten Disc and five Search text slots, and an active flag. It has no
 * logic of its own. Parsing comes from the inherited ReadXml, which SubjectsyllabusIns calls on
 * each child element whose name matches this class name, the same name given in XmlRoot.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


namespace School.API.BusinessEntity
{
    [Serializable]
    [XmlRoot("SubjectsyllabusInfo", IsNullable = false)]
    public class SubjectsyllabusInfo : SerializableObject
    {
        #region Class Variables and Properties

        /// <summary>
        /// Zero until assigned, since int fields start at their default value.
        /// </summary>
        private int subjectsyllabusID;

        /// <summary>
        /// Subject syllabus Id.
        /// </summary>
        public int SubjectsyllabusID
        {
            get { return subjectsyllabusID; }
            set { subjectsyllabusID = value; }
        }

        /// <summary>
        /// Nothing here checks that this or the other identifiers are positive or refer to existing
        /// rows.
        /// </summary>
        private int divisionsubjectID;

        /// <summary>
        /// Division Subject Id.
        /// </summary>
        public int DivisionsubjectID
        {
            get { return divisionsubjectID; }
            set { divisionsubjectID = value; }
        }

        /// <summary>
        /// Plain integer with no range check; zero when not supplied.
        /// </summary>
        private int termID;

        /// <summary>
        /// Term Id.
        /// </summary>
        public int TermID
        {
            get { return termID; }
            set { termID = value; }
        }

        /// <summary>
        /// Stored alongside DivisionsubjectID; the class does not keep the two consistent.
        /// </summary>
        private int divisionID;

        /// <summary>
        /// Division Id.
        /// </summary>
        public int DivisionID
        {
            get { return divisionID; }
            set { divisionID = value; }
        }

        /// <summary>
        /// Free text; null until set, as with every string property in this class.
        /// </summary>
        private string syllabusdetail;

        /// <summary>
        /// Syllabus Detail.
        /// </summary>
        public string Syllabusdetail
        {
            get { return syllabusdetail; }
            set { syllabusdetail = value; }
        }

        /// <summary>
        /// First of ten numbered text slots, Disc1 to Disc10. Each is a separate field with its own
        /// property, with no shared storage or indexing.
        /// </summary>
        private string disc1;

        /// <summary>
        /// Discussion1.
        /// </summary>
        public string Disc1
        {
            get { return disc1; }
            set { disc1 = value; }
        }

        private string disc2;

        /// <summary>
        /// Discussion2.
        /// </summary>
        public string Disc2
        {
            get { return disc2; }
            set { disc2 = value; }
        }

        private string disc3;

        /// <summary>
        /// Discussion3.
        /// </summary>
        public string Disc3
        {
            get { return disc3; }
            set { disc3 = value; }
        }

        private string disc4;

        /// <summary>
        /// Discussion4.
        /// </summary>
        public string Disc4
        {
            get { return disc4; }
            set { disc4 = value; }
        }

        private string disc5;

        /// <summary>
        /// Discussion5.
        /// </summary>
        public string Disc5
        {
            get { return disc5; }
            set { disc5 = value; }
        }

        private string disc6;

        /// <summary>
        /// Discussion6.
        /// </summary>
        public string Disc6
        {
            get { return disc6; }
            set { disc6 = value; }
        }

        private string disc7;

        /// <summary>
        /// Discussion7.
        /// </summary>
        public string Disc7
        {
            get { return disc7; }
            set { disc7 = value; }
        }

        private string disc8;

        /// <summary>
        /// Discussion8.
        /// </summary>
        public string Disc8
        {
            get { return disc8; }
            set { disc8 = value; }
        }

        private string disc9;

        /// <summary>
        /// Discussion9.
        /// </summary>
        public string Disc9
        {
            get { return disc9; }
            set { disc9 = value; }
        }

        /// <summary>
        /// Last Disc slot. An eleventh slot would need a new field and property, since the slots
        /// are not held in a collection.
        /// </summary>
        private string disc10;

        /// <summary>
        /// Discussion10.
        /// </summary>
        public string Disc10
        {
            get { return disc10; }
            set { disc10 = value; }
        }

        /// <summary>
        /// First of five Search text slots, laid out the same way as the Disc slots.
        /// </summary>
        private string search1;

        /// <summary>
        /// Search1.
        /// </summary>
        public string Search1
        {
            get { return search1; }
            set { search1 = value; }
        }

        private string search2;

        /// <summary>
        /// Search2.
        /// </summary>
        public string Search2
        {
            get { return search2; }
            set { search2 = value; }
        }

        private string search3;

        /// <summary>
        /// Search3.
        /// </summary>
        public string Search3
        {
            get { return search3; }
            set { search3 = value; }
        }

        private string search4;

        /// <summary>
        /// Search4.
        /// </summary>
        public string Search4
        {
            get { return search4; }
            set { search4 = value; }
        }

        private string search5;

        /// <summary>
        /// Search5.
        /// </summary>
        public string Search5
        {
            get { return search5; }
            set { search5 = value; }
        }

        /// <summary>
        /// False for a new instance, so a record built in code is inactive unless IsActive is set.
        /// </summary>
        private bool isActive;

        /// <summary>
        /// Is Actve.
        /// </summary>
        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        #endregion

    }
}
