namespace School.API.DataAccess {
    
    
    public partial class Transport : global::System.Data.DataSet
    {
        public partial class tblstudentStopScheduleVehicleRow : global::System.Data.DataRow
        {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDistanceInKmFromCenterNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.DistanceInKmFromCenterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDistanceInKmFromCenterNull() {
                this[this.tabletblstudentStopScheduleVehicle.DistanceInKmFromCenterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeInHourFromCenterNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.TimeInHourFromCenterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeInHourFromCenterNull() {
                this[this.tabletblstudentStopScheduleVehicle.TimeInHourFromCenterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStopNameNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.StopNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStopNameNull() {
                this[this.tabletblstudentStopScheduleVehicle.StopNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStopDisplayNameNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.StopDisplayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStopDisplayNameNull() {
                this[this.tabletblstudentStopScheduleVehicle.StopDisplayNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeeTemplateNameNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.FeeTemplateNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeeTemplateNameNull() {
                this[this.tabletblstudentStopScheduleVehicle.FeeTemplateNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeeTemplateAmountNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.FeeTemplateAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeeTemplateAmountNull() {
                this[this.tabletblstudentStopScheduleVehicle.FeeTemplateAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFullNameNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.FullNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFullNameNull() {
                this[this.tabletblstudentStopScheduleVehicle.FullNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardGradeNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.BoardGradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardGradeNull() {
                this[this.tabletblstudentStopScheduleVehicle.BoardGradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNoNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.EnrollmentNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNoNull() {
                this[this.tabletblstudentStopScheduleVehicle.EnrollmentNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDriverNameNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.DriverNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDriverNameNull() {
                this[this.tabletblstudentStopScheduleVehicle.DriverNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRouteDistanceInKMNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.RouteDistanceInKMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRouteDistanceInKMNull() {
                this[this.tabletblstudentStopScheduleVehicle.RouteDistanceInKMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentCountNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.StudentCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentCountNull() {
                this[this.tabletblstudentStopScheduleVehicle.StudentCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStopCountNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.StopCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStopCountNull() {
                this[this.tabletblstudentStopScheduleVehicle.StopCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVehicleCapacityNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.VehicleCapacityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVehicleCapacityNull() {
                this[this.tabletblstudentStopScheduleVehicle.VehicleCapacityColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblStopRow : global::System.Data.DataRow
        {
            
            private tblStopDataTable tabletblStop;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblStopRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabletblStop = ((tblStopDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StopID {
                get {
                    try {
                        return ((int)(this[this.tabletblStop.StopIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StopID\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.StopIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StopName {
                get {
                    try {
                        return ((string)(this[this.tabletblStop.StopNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StopName\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.StopNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DisplayName {
                get {
                    try {
                        return ((string)(this[this.tabletblStop.DisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisplayName\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.DisplayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsActive {
                get {
                    try {
                        return ((string)(this[this.tabletblStop.IsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.IsActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DistanceInKmFromCenter {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStop.DistanceInKmFromCenterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DistanceInKmFromCenter\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.DistanceInKmFromCenterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TimeInHourFromCenter {
                get {
                    try {
                        return ((decimal)(this[this.tabletblStop.TimeInHourFromCenterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeInHourFromCenter\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.TimeInHourFromCenterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SequenceNumber {
                get {
                    try {
                        return ((int)(this[this.tabletblStop.SequenceNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SequenceNumber\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.SequenceNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tabletblStop.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagField1 {
                get {
                    try {
                        return ((string)(this[this.tabletblStop.TagField1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagField1\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.TagField1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagField2 {
                get {
                    try {
                        return ((string)(this[this.tabletblStop.TagField2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagField2\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.TagField2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagField3 {
                get {
                    try {
                        return ((string)(this[this.tabletblStop.TagField3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagField3\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.TagField3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagField4 {
                get {
                    try {
                        return ((string)(this[this.tabletblStop.TagField4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagField4\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.TagField4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreatedBy {
                get {
                    try {
                        return ((int)(this[this.tabletblStop.CreatedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedBy\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.CreatedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblStop.CreateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.CreateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModifyBy {
                get {
                    try {
                        return ((int)(this[this.tabletblStop.ModifyByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifyBy\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.ModifyByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblStop.ModifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifyDate\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.ModifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StudentCount {
                get {
                    try {
                        return ((int)(this[this.tabletblStop.StudentCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentCount\' in table \'tblStop\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblStop.StudentCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStopIDNull() {
                return this.IsNull(this.tabletblStop.StopIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStopIDNull() {
                this[this.tabletblStop.StopIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStopNameNull() {
                return this.IsNull(this.tabletblStop.StopNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStopNameNull() {
                this[this.tabletblStop.StopNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisplayNameNull() {
                return this.IsNull(this.tabletblStop.DisplayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisplayNameNull() {
                this[this.tabletblStop.DisplayNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsActiveNull() {
                return this.IsNull(this.tabletblStop.IsActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsActiveNull() {
                this[this.tabletblStop.IsActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDistanceInKmFromCenterNull() {
                return this.IsNull(this.tabletblStop.DistanceInKmFromCenterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDistanceInKmFromCenterNull() {
                this[this.tabletblStop.DistanceInKmFromCenterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeInHourFromCenterNull() {
                return this.IsNull(this.tabletblStop.TimeInHourFromCenterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeInHourFromCenterNull() {
                this[this.tabletblStop.TimeInHourFromCenterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSequenceNumberNull() {
                return this.IsNull(this.tabletblStop.SequenceNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSequenceNumberNull() {
                this[this.tabletblStop.SequenceNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tabletblStop.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tabletblStop.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagField1Null() {
                return this.IsNull(this.tabletblStop.TagField1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagField1Null() {
                this[this.tabletblStop.TagField1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagField2Null() {
                return this.IsNull(this.tabletblStop.TagField2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagField2Null() {
                this[this.tabletblStop.TagField2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagField3Null() {
                return this.IsNull(this.tabletblStop.TagField3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagField3Null() {
                this[this.tabletblStop.TagField3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagField4Null() {
                return this.IsNull(this.tabletblStop.TagField4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagField4Null() {
                this[this.tabletblStop.TagField4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedByNull() {
                return this.IsNull(this.tabletblStop.CreatedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedByNull() {
                this[this.tabletblStop.CreatedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                return this.IsNull(this.tabletblStop.CreateDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                this[this.tabletblStop.CreateDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifyByNull() {
                return this.IsNull(this.tabletblStop.ModifyByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifyByNull() {
                this[this.tabletblStop.ModifyByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifyDateNull() {
                return this.IsNull(this.tabletblStop.ModifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifyDateNull() {
                this[this.tabletblStop.ModifyDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentCountNull() {
                return this.IsNull(this.tabletblStop.StudentCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentCountNull() {
                this[this.tabletblStop.StudentCountColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblScheduleRow : global::System.Data.DataRow
        {
            
            private tblScheduleDataTable tabletblSchedule;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblScheduleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabletblSchedule = ((tblScheduleDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ScheduleID {
                get {
                    try {
                        return ((int)(this[this.tabletblSchedule.ScheduleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleID\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.ScheduleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte ScheduleTypeID {
                get {
                    try {
                        return ((sbyte)(this[this.tabletblSchedule.ScheduleTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleTypeID\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.ScheduleTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScheduleName {
                get {
                    try {
                        return ((string)(this[this.tabletblSchedule.ScheduleNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleName\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.ScheduleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DisplayName {
                get {
                    try {
                        return ((string)(this[this.tabletblSchedule.DisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DisplayName\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.DisplayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tabletblSchedule.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DepartureTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblSchedule.DepartureTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DepartureTime\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.DepartureTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ArrivalTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblSchedule.ArrivalTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArrivalTime\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.ArrivalTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Weekdays {
                get {
                    try {
                        return ((string)(this[this.tabletblSchedule.WeekdaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Weekdays\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.WeekdaysColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblSchedule.StartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartDate\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.StartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblSchedule.EndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndDate\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.EndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsActive {
                get {
                    try {
                        return ((string)(this[this.tabletblSchedule.IsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.IsActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SequenceNumber {
                get {
                    try {
                        return ((int)(this[this.tabletblSchedule.SequenceNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SequenceNumber\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.SequenceNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagField1 {
                get {
                    try {
                        return ((string)(this[this.tabletblSchedule.TagField1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagField1\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.TagField1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagField2 {
                get {
                    try {
                        return ((string)(this[this.tabletblSchedule.TagField2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagField2\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.TagField2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagField3 {
                get {
                    try {
                        return ((string)(this[this.tabletblSchedule.TagField3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagField3\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.TagField3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagField4 {
                get {
                    try {
                        return ((string)(this[this.tabletblSchedule.TagField4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagField4\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.TagField4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreatedBy {
                get {
                    try {
                        return ((int)(this[this.tabletblSchedule.CreatedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedBy\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.CreatedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblSchedule.CreateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.CreateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModifyBy {
                get {
                    try {
                        return ((int)(this[this.tabletblSchedule.ModifyByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifyBy\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.ModifyByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblSchedule.ModifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifyDate\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.ModifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScheduleType {
                get {
                    try {
                        return ((string)(this[this.tabletblSchedule.ScheduleTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleType\' in table \'tblSchedule\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSchedule.ScheduleTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduleIDNull() {
                return this.IsNull(this.tabletblSchedule.ScheduleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduleIDNull() {
                this[this.tabletblSchedule.ScheduleIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduleTypeIDNull() {
                return this.IsNull(this.tabletblSchedule.ScheduleTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduleTypeIDNull() {
                this[this.tabletblSchedule.ScheduleTypeIDColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
