/*
 * Defines XML-bound data holders for school records: curriculum topics, staff attendance entries,
 * message users, and two list types that rebuild their child items from an XmlReader. Each list's
 * ReadXml reads the root element's attributes first and steps into its content. It then walks
 * sibling elements, turning each element whose local name matches the child class name into a new
 * child object that parses itself and is appended to Items, and it skips any other element whole.
 * The object classes hold no logic of their own: each public property reads and writes one private
 * field, so a value never set keeps its type's default (0, false, null or DateTime.MinValue).
 */
namespace School.API.BusinessEntity {
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable lets runtime serializers copy the private fields. XmlRoot fixes the root
    /// element name as TT_SlotTypeIns, and IsNullable false means a null instance is not written as
    /// an xsi:nil element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("TT_SlotTypeIns", IsNullable=false)]
    public class TT_SlotTypeIns : SerializableList{

        /// <summary>
        /// Fills Items from the child elements of the current element. It expects the reader to be
        /// positioned on the TT_SlotTypeIns start tag when called, and it leaves the reader on the
        /// first non-element node it meets, usually the closing tag, without consuming it.
        /// </summary>
        public override void ReadXml(System.Xml.XmlReader reader)
        {

            // Attributes are only reachable while the reader sits on the start tag, so they must
            // be read before the Read below moves off it.
            ReadAttributes(reader);
            // Moves from the start tag to its first child node. If the list element is empty, this
            // moves past it to whatever node follows.
            reader.Read();
            // MoveToContent skips whitespace, comments and processing instructions. The loop ends
            // at the first node that is not an element, such as the list's end tag or a text node.
            while(reader.MoveToContent() == System.Xml.XmlNodeType.Element)
            {
                // The local name is compared with the short class name, so any prefix or namespace
                // is ignored. The comparison is ordinal and case-sensitive, so an element named
                // tt_slottypeinfo falls to the Skip branch.
                if(reader.LocalName == typeof(TT_SlotTypeInfo).Name)
                {
                    TT_SlotTypeInfo subItem = new TT_SlotTypeInfo();
                    // The child reads its own element and content; this method does not look
                    // inside it.
                    subItem.ReadXml(reader);
                    this.Items.Add(subItem);
                    // Advances one node beyond where the child's ReadXml stopped, so that
                    // MoveToContent tests the next sibling rather than the same element again.
                    reader.Read();
                }
                else
                {
                    // Skip consumes the unknown element together with all of its descendants. For
                    // example, TT_SlotTypeInfo, then a Note element wrapping another
                    // TT_SlotTypeInfo, then a third TT_SlotTypeInfo gives two items, because the
                    // nested one is thrown away with Note.
                    reader.Skip();
                }
            }
        }
    }

    /// <summary>
    /// Property bag for one curriculum topic, linking it to an event, an event detail and a
    /// curriculum plan, with ordering, level, date-range, audit and tag values.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CurriculumTopicInfo", IsNullable=false)]
    public class CurriculumTopicInfo : SerializableObject {
        
        /// <summary>
        /// Identifiers are a mix of int and long: the event and event-detail ids are long, while
        /// the topic and plan ids are int, so they cannot be copied into each other without a cast.
        /// </summary>
        private int curriculumtopicIDField;
        
        private long eventIDField;
        
        private long eventdetailIDField;
        
        private int curriculumplanIDField;
        
        private string topicnameField;
        
        private int sequencenoField;
        
        private int topiclevelField;
        
        private bool isactiveField;
        
        /// <summary>
        /// Being a byte, Type can only hold 0 to 255; assigning a larger int requires an explicit
        /// cast, which truncates the value.
        /// </summary>
        private byte typeField;
        
        private string descriptionField;

        private int createdByField;

        /// <summary>
        /// The DateTime fields are value types, so an unset date reads back as DateTime.MinValue
        /// rather than null, and callers cannot tell "not given" from that value.
        /// </summary>
        private System.DateTime createDateField;
        
        private int modifiedByField;
        
        private System.DateTime modifyDateField;
        
        /// <summary>
        /// No code here checks that StartDate is on or before EndDate.
        /// </summary>
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private string actionField;
        
        /// <summary>
        /// Delete, IsActive and ActiveEvent are independent flags; nothing in this class keeps them
        /// consistent with each other.
        /// </summary>
        private bool deleteField;
        
        private bool activeEventField;
        
        private int lecturesField;
        
        private string trackableField;
        
        private string displayField;
        
        private string eventTagField;
        
        /// <summary>
        /// Tagfield1 to Tagfield7 are strings while Tagfield8 to Tagfield10 are long, so the
        /// numbered tag slots are not interchangeable.
        /// </summary>
        private string tagfield1Field;
        
        private string tagfield2Field;
        
        private string tagfield3Field;
        
        private string tagfield4Field;
        
        private string tagfield5Field;
        
        private string tagfield6Field;
        
        private string tagfield7Field;
        
        /// <summary>
        /// An unset long tag reads as 0, not null, so 0 cannot be told apart from "no value".
        /// </summary>
        private long tagfield8Field;
        
        private long tagfield9Field;
        
        private long tagfield10Field;
        
        private string subjectlevelmergeField;
        
        private string lPNOField;
        
        private string field2Field;
        
        private string field3Field;
        
        private string field4Field;
        
        private string field5Field;
        
        /// <summary>
        /// NoofDay takes any int, including zero or a negative value.
        /// </summary>
        private int noofDayField;

        private string eventLevelField;

        private string topicPrefixField;

        
        public int CurriculumTopicID {
            get {
                return this.curriculumtopicIDField;
            }
            set {
                this.curriculumtopicIDField = value;
            }
        }
        
        public long EventID {
            get {
                return this.eventIDField;
            }
            set {
                this.eventIDField = value;
            }
        }
        
        public long EventdetailID {
            get {
                return this.eventdetailIDField;
            }
            set {
                this.eventdetailIDField = value;
            }
        }
        
        public int CurriculumPlanID {
            get {
                return this.curriculumplanIDField;
            }
            set {
                this.curriculumplanIDField = value;
            }
        }
        
        public string TopicName {
            get {
                return this.topicnameField;
            }
            set {
                this.topicnameField = value;
            }
        }
        
        /// <summary>
        /// SequenceNo is stored as given; duplicates or gaps between topics are not detected here.
        /// </summary>
        public int SequenceNo {
            get {
                return this.sequencenoField;
            }
            set {
                this.sequencenoField = value;
            }
        }
        
        public int TopicLevel {
            get {
                return this.topiclevelField;
            }
            set {
                this.topiclevelField = value;
            }
        }
        
        public bool IsActive {
            get {
                return this.isactiveField;
            }
            set {
                this.isactiveField = value;
            }
        }
        
        /// <summary>
        /// Returns the stored byte with no mapping to named codes.
        /// </summary>
        public byte Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <summary>
        /// ModifiedBy and CreatedBy are plain ints; they are not filled in automatically when the
        /// object is created or changed.
        /// </summary>
        public int ModifiedBy {
            get {
                return this.modifiedByField;
            }
            set {
                this.modifiedByField = value;
            }
        }
        
        /// <summary>
        /// CreateDate is not set by the class itself; it stays DateTime.MinValue until a caller
        /// assigns it.
        /// </summary>
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }

        public int CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }

        /// <summary>
        /// ModifyDate is not updated when other properties change; callers must set it themselves.
        /// </summary>
        public System.DateTime ModifyDate {
            get {
                return this.modifyDateField;
            }
            set {
                this.modifyDateField = value;
            }
        }
        
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <summary>
        /// Action is a free-form string; this class accepts any value, including null.
        /// </summary>
        public string Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        public bool Delete {
            get {
                return this.deleteField;
            }
            set {
                this.deleteField = value;
            }
        }
        
        public bool ActiveEvent {
            get {
                return this.activeEventField;
            }
            set {
                this.activeEventField = value;
            }
        }
        
        /// <summary>
        /// Lectures accepts any int, including zero or a negative value.
        /// </summary>
        public int Lectures {
            get {
                return this.lecturesField;
            }
            set {
                this.lecturesField = value;
            }
        }
        
        public string Trackable {
            get {
                return this.trackableField;
            }
            set {
                this.trackableField = value;
            }
        }
        
        public string Display {
            get {
                return this.displayField;
            }
            set {
                this.displayField = value;
            }
        }
        
        public string EventTag {
            get {
                return this.eventTagField;
            }
            set {
                this.eventTagField = value;
            }
        }
        
        public string Tagfield1 {
            get {
                return this.tagfield1Field;
            }
            set {
                this.tagfield1Field = value;
            }
        }
        
        public string Tagfield2 {
            get {
                return this.tagfield2Field;
            }
            set {
                this.tagfield2Field = value;
            }
        }
        
        public string Tagfield3 {
            get {
                return this.tagfield3Field;
            }
            set {
                this.tagfield3Field = value;
            }
        }
        
        public string Tagfield4 {
            get {
                return this.tagfield4Field;
            }
            set {
                this.tagfield4Field = value;
            }
        }
        
        public string Tagfield5 {
            get {
                return this.tagfield5Field;
            }
            set {
                this.tagfield5Field = value;
            }
        }
        
        public string Tagfield6 {
            get {
                return this.tagfield6Field;
            }
            set {
                this.tagfield6Field = value;
            }
        }
        
        public string Tagfield7 {
            get {
                return this.tagfield7Field;
            }
            set {
                this.tagfield7Field = value;
            }
        }
        
        /// <summary>
        /// Tagfield8 is a long, unlike Tagfield1 to Tagfield7 above.
        /// </summary>
        public long Tagfield8 {
            get {
                return this.tagfield8Field;
            }
            set {
                this.tagfield8Field = value;
            }
        }
        
        public long Tagfield9 {
            get {
                return this.tagfield9Field;
            }
            set {
                this.tagfield9Field = value;
            }
        }
        
        public long Tagfield10 {
            get {
                return this.tagfield10Field;
            }
            set {
                this.tagfield10Field = value;
            }
        }
        
        /// <summary>
        /// Stored as a string with no parsing or format check.
        /// </summary>
        public string Subjectlevelmerge {
            get {
                return this.subjectlevelmergeField;
            }
            set {
                this.subjectlevelmergeField = value;
            }
        }
        
        public string LPNO {
            get {
                return this.lPNOField;
            }
            set {
                this.lPNOField = value;
            }
        }
        
        public string Field2 {
            get {
                return this.field2Field;
            }
            set {
                this.field2Field = value;
            }
        }
        
        public string Field3 {
            get {
                return this.field3Field;
            }
            set {
                this.field3Field = value;
            }
        }
        
        public string Field4 {
            get {
                return this.field4Field;
            }
            set {
                this.field4Field = value;
            }
        }
        
        public string Field5 {
            get {
                return this.field5Field;
            }
            set {
                this.field5Field = value;
            }
        }
        
        /// <summary>
        /// Plain int with no link to StartDate or EndDate; it is not computed from the date range.
        /// </summary>
        public int NoofDay {
            get {
                return this.noofDayField;
            }
            set {
                this.noofDayField = value;
            }
        }

        /// <summary>
        /// Stored as a string, not as a number like TopicLevel.
        /// </summary>
        public string EventLevel
        {
            get
            {
                return this.eventLevelField;
            }
            set
            {
                this.eventLevelField = value;
            }
        }

        /// <summary>
        /// Stored as given; it is not prepended to TopicName by any code here.
        /// </summary>
        public string TopicPrefix
        {
            get
            {
                return this.topicPrefixField;
            }
            set
            {
                this.topicPrefixField = value;
            }
        }
    }
    
    /// <summary>
    /// Property bag for one staff attendance record: who (staff and head), when (date, in time, out
    /// time), its split date strings and tag values.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PrlUserAttendanceInfo", IsNullable=false)]
    public class PrlUserAttendanceInfo : SerializableObject {
        
        /// <summary>
        /// AttendanceId and StaffID are long while HeadID is int.
        /// </summary>
        private long attendanceIdField;
        
        private long staffIDField;
        
        private int headIDField;
        
        private string headnameField;
        
        private System.DateTime attendanceDateField;
        
        private string descriptionField;
        
        /// <summary>
        /// Year, Month and Day are strings stored apart from AttendanceDate. Nothing in this class
        /// derives one from the other, so they can disagree unless callers keep them in step.
        /// </summary>
        private string yearField;
        
        private string monthField;
        
        private string dayField;
        
        /// <summary>
        /// InTime and OutTime are full DateTime values; no code here checks that OutTime is later
        /// than InTime or that either one falls on AttendanceDate.
        /// </summary>
        private System.DateTime inTimeField;
        
        private System.DateTime outTimeField;
        
        private System.DateTime applyedToField;
        
        private bool isActiveField;
        
        private string tagfield1Field;
        
        private string tagfield2Field;
        
        private string tagfield3Field;
        
        private string tagfield4Field;
        
        private string tagfield5Field;
        
        private string tagfield6Field;
        
        private string tagfield7Field;
        
        /// <summary>
        /// All eight tag fields here are strings, unlike the mixed string and long tags in
        /// CurriculumTopicInfo.
        /// </summary>
        private string tagfield8Field;
        
        private int sequenceNoField;
        
        private string placeField;
        
        /// <summary>
        /// createdByField and modifyByField are int ids exposed as CreatedBy and ModifyBy.
        /// </summary>
        private int createdByField;
        
        private int modifyByField;
        
        /// <summary>
        /// Any int is accepted, including zero or a negative value.
        /// </summary>
        public int SequenceNo {
            get {
                return this.sequenceNoField;
            }
            set {
                this.sequenceNoField = value;
            }
        }

        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public long StaffID {
            get {
                return this.staffIDField;
            }
            set {
                this.staffIDField = value;
            }
        }
        
        /// <summary>
        /// AttendanceId is a long, so it is not interchangeable with the int HeadID.
        /// </summary>
        public long AttendanceId {
            get {
                return this.attendanceIdField;
            }
            set {
                this.attendanceIdField = value;
            }
        }
        
        public int HeadID {
            get {
                return this.headIDField;
            }
            set {
                this.headIDField = value;
            }
        }
        
        public string Headname {
            get {
                return this.headnameField;
            }
            set {
                this.headnameField = value;
            }
        }
        
        public string Tagfield1 {
            get {
                return this.tagfield1Field;
            }
            set {
                this.tagfield1Field = value;
            }
        }
        
        public string Tagfield2 {
            get {
                return this.tagfield2Field;
            }
            set {
                this.tagfield2Field = value;
            }
        }
        
        public string Tagfield3 {
            get {
                return this.tagfield3Field;
            }
            set {
                this.tagfield3Field = value;
            }
        }
        
        public string Tagfield4 {
            get {
                return this.tagfield4Field;
            }
            set {
                this.tagfield4Field = value;
            }
        }
        
        public int CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        public int ModifyBy {
            get {
                return this.modifyByField;
            }
            set {
                this.modifyByField = value;
            }
        }
        
        public string Tagfield5 {
            get {
                return this.tagfield5Field;
            }
            set {
                this.tagfield5Field = value;
            }
        }
        
        public string Tagfield6 {
            get {
                return this.tagfield6Field;
            }
            set {
                this.tagfield6Field = value;
            }
        }
        
        public string Tagfield7 {
            get {
                return this.tagfield7Field;
            }
            set {
                this.tagfield7Field = value;
            }
        }
        
        public string Tagfield8 {
            get {
                return this.tagfield8Field;
            }
            set {
                this.tagfield8Field = value;
            }
        }
        
        /// <summary>
        /// Year, Month and Day are returned as stored strings; no parsing or padding is applied.
        /// </summary>
        public string Year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
        
        public string Month {
            get {
                return this.monthField;
            }
            set {
                this.monthField = value;
            }
        }
        
        public string Day {
            get {
                return this.dayField;
            }
            set {
                this.dayField = value;
            }
        }
        
        /// <summary>
        /// Plain flag with default false, so a record built without setting it reads as inactive.
        /// </summary>
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        /// <summary>
        /// Unset, this reads DateTime.MinValue, as do InTime and OutTime.
        /// </summary>
        public System.DateTime AttendanceDate {
            get {
                return this.attendanceDateField;
            }
            set {
                this.attendanceDateField = value;
            }
        }
        
        public System.DateTime InTime {
            get {
                return this.inTimeField;
            }
            set {
                this.inTimeField = value;
            }
        }
        
        public System.DateTime OutTime {
            get {
                return this.outTimeField;
            }
            set {
                this.outTimeField = value;
            }
        }
    }
    
    /// <summary>
    /// Carries a set of filter values (school year, admission, dates, flags and text filters)
    /// together with an Items list that ReadXml fills with MessageGroupInfo objects.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("OutstandingStudentList", IsNullable=false)]
    public class OutstandingStudentList : SerializableList{

        /// <summary>
        /// MoveNext is a plain stored flag; nothing in this class reads it or advances any
        /// position.
        /// </summary>
        private bool moveNextField;
        
        private int schoolyearIDField;
        
        private long admissionIDField;
        
        private string enrollmentNoField;
        
        private string oldEnrollmentNoField;
        
        private string firstnameField;
        
        private string lastnameField;
        
        /// <summary>
        /// Being a byte, StudentTypeID can only hold 0 to 255.
        /// </summary>
        private byte studentTypeIDField;
        
        /// <summary>
        /// Asondate and FeeReceivedTillDate default to DateTime.MinValue when not assigned.
        /// </summary>
        private System.DateTime asondateField;
        
        private System.DateTime feeReceivedTillDateField;
        
        private bool considerDueDateField;
        
        private bool considerDeEnrollDateField;
        
        /// <summary>
        /// ShowOnlyRegular and ShowOnlyOptional are separate flags, so both can be true at once;
        /// nothing here prevents it.
        /// </summary>
        private bool showOnlyRegularField;
        
        private bool showOnlyOptionalField;
        
        private bool showSchedulewiseField;
        
        private bool showOutstandingOnlyField;
        
        /// <summary>
        /// UserID is a long while GroupID is an int.
        /// </summary>
        private long userIDField;
        
        /// <summary>
        /// The string filters default to null when not assigned.
        /// </summary>
        private string boardclassField;
        
        private string strDivisionField;
        
        private string admissionstatusField;
        
        private string instrumenttypeField;
        
        private string feetypeField;
        
        private string collectionscheduleField;
        
        private string areaField;
        
        private string addressField;

        private int groupIDField;

        /// <summary>
        /// Plain int with default 0.
        /// </summary>
        public int SchoolyearID {
            get {
                return this.schoolyearIDField;
            }
            set {
                this.schoolyearIDField = value;
            }
        }
        
        /// <summary>
        /// Plain long with default 0.
        /// </summary>
        public long AdmissionID {
            get {
                return this.admissionIDField;
            }
            set {
                this.admissionIDField = value;
            }
        }
        
        public string EnrollmentNo {
            get {
                return this.enrollmentNoField;
            }
            set {
                this.enrollmentNoField = value;
            }
        }
        
        public string OldEnrollmentNo {
            get {
                return this.oldEnrollmentNoField;
            }
            set {
                this.oldEnrollmentNoField = value;
            }
        }
        
        public string Firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
            }
        }
        
        public string Lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
            }
        }
        
        public byte StudentTypeID {
            get {
                return this.studentTypeIDField;
            }
            set {
                this.studentTypeIDField = value;
            }
        }
        
        public System.DateTime Asondate {
            get {
                return this.asondateField;
            }
            set {
                this.asondateField = value;
            }
        }
        
        public System.DateTime FeeReceivedTillDate {
            get {
                return this.feeReceivedTillDateField;
            }
            set {
                this.feeReceivedTillDateField = value;
            }
        }
        
        /// <summary>
        /// Each boolean filter defaults to false until it is assigned.
        /// </summary>
        public bool ConsiderDueDate {
            get {
                return this.considerDueDateField;
            }
            set {
                this.considerDueDateField = value;
            }
        }
        
        public bool ConsiderDeEnrollDate {
            get {
                return this.considerDeEnrollDateField;
            }
            set {
                this.considerDeEnrollDateField = value;
            }
        }
        
        public bool ShowOnlyRegular {
            get {
                return this.showOnlyRegularField;
            }
            set {
                this.showOnlyRegularField = value;
            }
        }
        
        public bool ShowOnlyOptional {
            get {
                return this.showOnlyOptionalField;
            }
            set {
                this.showOnlyOptionalField = value;
            }
        }
        
        public bool ShowSchedulewise {
            get {
                return this.showSchedulewiseField;
            }
            set {
                this.showSchedulewiseField = value;
            }
        }
        
        public bool ShowOutstandingOnly {
            get {
                return this.showOutstandingOnlyField;
            }
            set {
                this.showOutstandingOnlyField = value;
            }
        }
        
        public bool MoveNext {
            get {
                return this.moveNextField;
            }
            set {
                this.moveNextField = value;
            }
        }
        
        public long UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        public string Boardclass {
            get {
                return this.boardclassField;
            }
            set {
                this.boardclassField = value;
            }
        }
        
        /// <summary>
        /// StrDivision holds a string rather than a numeric id.
        /// </summary>
        public string StrDivision {
            get {
                return this.strDivisionField;
            }
            set {
                this.strDivisionField = value;
            }
        }
        
        public string Admissionstatus {
            get {
                return this.admissionstatusField;
            }
            set {
                this.admissionstatusField = value;
            }
        }
        
        public string Instrumenttype {
            get {
                return this.instrumenttypeField;
            }
            set {
                this.instrumenttypeField = value;
            }
        }
        
        public string Feetype {
            get {
                return this.feetypeField;
            }
            set {
                this.feetypeField = value;
            }
        }
        
        public string Collectionschedule {
            get {
                return this.collectionscheduleField;
            }
            set {
                this.collectionscheduleField = value;
            }
        }
        
        public string Area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
            }
        }
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public int GroupID {
            get {
                return this.groupIDField;
            }
            set {
                this.groupIDField = value;
            }
        }
        
        /// <summary>
        /// Reads children in the same way as TT_SlotTypeIns.ReadXml, but collects MessageGroupInfo
        /// elements. None of the filter properties above are assigned in this method; only Items
        /// grows.
        /// </summary>
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            
            // Must run while the reader is still on the start tag, because the Read below moves
            // off it.
            this.ReadAttributes(reader);
            reader.Read();
            // Stops at the first non-element content node, such as the end tag or text; that node
            // is left unconsumed.
            while(reader.MoveToContent() == System.Xml.XmlNodeType.Element)
            {
                // This is a case-sensitive match on the local name against the class name, with
                // the namespace ignored.
                if(reader.LocalName == typeof(School.API.BusinessEntity.MessageGroupInfo).Name)
                {
                    School.API.BusinessEntity.MessageGroupInfo subItem = new School.API.BusinessEntity.MessageGroupInfo();
                    subItem.ReadXml(reader);
                    this.Items.Add(subItem);
                    // Steps past where the child's ReadXml stopped so the loop moves on to the
                    // next sibling.
                    reader.Read();
                }
                else
                {
                    // Drops an unrecognised element together with everything nested in it.
                    reader.Skip();
                }
            }
        }
    }
    
    /// <summary>
    /// Holds one message recipient's name, contact, search and tag values, and also carries group
    /// fields (group id, name and description) on the same object.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("MessageuserInfo", IsNullable = false)]
    public class MessageuserInfo : SerializableObject
    {

        private int messageuserIDField;

        private string firstnameField;

        private string lastnameField;

        private string fathernameField;

        private string displayNameField;

        private string mobilenoField;

        private string emailField;

        private bool isActiveField;

        private bool removeField;

        private string remarksField;

        /// <summary>
        /// createdbyField here and createdByField further down are two separate fields behind
        /// Createdby and CreatedBy; setting one leaves the other unchanged.
        /// </summary>
        private int createdbyField;

        /// <summary>
        /// groupIDField and messageGroupIDField are also separate, backing GroupID and
        /// MessageGroupID independently.
        /// </summary>
        private int groupIDField;

        private string search1Field;

        private string search2Field;

        private string search3Field;

        /// <summary>
        /// tag2NameField is an int, while tag1NameField, tag3NameField and tag4NameField are
        /// strings.
        /// </summary>
        private int tag2NameField;

        private string tag3NameField;

        private string tag4NameField;

        private int createdByField;

        private int messageGroupIDField;

        private string groupNameField;

        private string descriptionField;

        private string tag1NameField;

        /// <summary>
        /// MessageUserID is an int, defaulting to 0 when unset.
        /// </summary>
        public int MessageUserID
        {
            get
            {
                return this.messageuserIDField;
            }
            set
            {
                this.messageuserIDField = value;
            }
        }

        public string Firstname
        {
            get
            {
                return this.firstnameField;
            }
            set
            {
                this.firstnameField = value;
            }
        }

        public string Lastname
        {
            get
            {
                return this.lastnameField;
            }
            set
            {
                this.lastnameField = value;
            }
        }

        public string Fathername
        {
            get
            {
                return this.fathernameField;
            }
            set
            {
                this.fathernameField = value;
            }
        }

        public string DisplayName
        {
            get
            {
                return this.displayNameField;
            }
            set
            {
                this.displayNameField = value;
            }
        }

        public string Mobileno
        {
            get
            {
                return this.mobilenoField;
            }
            set
            {
                this.mobilenoField = value;
            }
        }

        public string Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }

        /// <summary>
        /// IsActive and Remove are independent flags; nothing here ties them together.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return this.isActiveField;
            }
            set
            {
                this.isActiveField = value;
            }
        }

        public bool Remove
        {
            get
            {
                return this.removeField;
            }
            set
            {
                this.removeField = value;
            }
        }

        public string Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }

        /// <summary>
        /// Reads and writes createdbyField, not the field behind CreatedBy.
        /// </summary>
        public int Createdby
        {
            get
            {
                return this.createdbyField;
            }
            set
            {
                this.createdbyField = value;
            }
        }

        /// <summary>
        /// Independent of MessageGroupID; the two can hold different numbers.
        /// </summary>
        public int GroupID
        {
            get
            {
                return this.groupIDField;
            }
            set
            {
                this.groupIDField = value;
            }
        }

        public string Search1
        {
            get
            {
                return this.search1Field;
            }
            set
            {
                this.search1Field = value;
            }
        }

        public string Search2
        {
            get
            {
                return this.search2Field;
            }
            set
            {
                this.search2Field = value;
            }
        }

        public string Search3
        {
            get
            {
                return this.search3Field;
            }
            set
            {
                this.search3Field = value;
            }
        }

        /// <summary>
        /// Tag2 exposes an int, so, unlike Tag1, Tag3 and Tag4, it cannot hold text and reads 0
        /// when unset.
        /// </summary>
        public int Tag2
        {
            get
            {
                return this.tag2NameField;
            }
            set
            {
                this.tag2NameField = value;
            }
        }

        public string Tag3
        {
            get
            {
                return this.tag3NameField;
            }
            set
            {
                this.tag3NameField = value;
            }
        }

        public string Tag4
        {
            get
            {
                return this.tag4NameField;
            }
            set
            {
                this.tag4NameField = value;
            }
        }

        /// <summary>
        /// Backed by its own field; setting it does not change GroupID.
        /// </summary>
        public int MessageGroupID
        {
            get
            {
                return this.messageGroupIDField;
            }
            set
            {
                this.messageGroupIDField = value;
            }
        }

        public string GroupName
        {
            get
            {
                return this.groupNameField;
            }
            set
            {
                this.groupNameField = value;
            }
        }

        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <summary>
        /// Reads and writes createdByField, not the field behind Createdby.
        /// </summary>
        public int CreatedBy
        {
            get
            {
                return this.createdByField;
            }
            set
            {
                this.createdByField = value;
            }
        }

        /// <summary>
        /// Tag1 is a string backed by tag1NameField.
        /// </summary>
        public string Tag1
        {
            get
            {
                return this.tag1NameField;
            }
            set
            {
                this.tag1NameField = value;
            }
        }
    }
}
