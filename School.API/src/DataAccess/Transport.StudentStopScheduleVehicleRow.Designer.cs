namespace School.API.DataAccess {
    public partial class Transport : global::System.Data.DataSet {
        
        public partial class tblstudentStopScheduleVehicleRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagField2 {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.TagField2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagField2\' in table \'tblstudentStopScheduleVehicle\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.TagField2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagField3 {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.TagField3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagField3\' in table \'tblstudentStopScheduleVehicle\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.TagField3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagField4 {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.TagField4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagField4\' in table \'tblstudentStopScheduleVehicle\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.TagField4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblstudentStopScheduleVehicle.CreateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'tblstudentStopScheduleVehicle\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.CreateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblstudentStopScheduleVehicle.ModifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifyDate\' in table \'tblstudentStopScheduleVehicle\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.ModifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlightNo {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.FlightNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlightNo\' in table \'tblstudentStopScheduleVehicle\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.FlightNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RouteName {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.RouteNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RouteName\' in table \'tblstudentStopScheduleVehicle\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.RouteNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RouteDisplayName {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.RouteDisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RouteDisplayName\' in table \'tblstudentStopScheduleVehicle" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.RouteDisplayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RouteDirection {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.RouteDirectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RouteDirection\' in table \'tblstudentStopScheduleVehicle\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.RouteDirectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VehicleNumber {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.VehicleNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VehicleNumber\' in table \'tblstudentStopScheduleVehicle\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.VehicleNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VehicleType {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.VehicleTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VehicleType\' in table \'tblstudentStopScheduleVehicle\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.VehicleTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VehicleName {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.VehicleNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VehicleName\' in table \'tblstudentStopScheduleVehicle\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.VehicleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VehicleDisplayName {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.VehicleDisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VehicleDisplayName\' in table \'tblstudentStopScheduleVehi" +
                                "cle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.VehicleDisplayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScheduleName {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.ScheduleNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleName\' in table \'tblstudentStopScheduleVehicle\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.ScheduleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScheduleDisplayName {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.ScheduleDisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleDisplayName\' in table \'tblstudentStopScheduleVe" +
                                "hicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.ScheduleDisplayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ScheduleStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblstudentStopScheduleVehicle.ScheduleStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleStartDate\' in table \'tblstudentStopScheduleVehic" +
                                "le\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.ScheduleStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ScheduleEndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblstudentStopScheduleVehicle.ScheduleEndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleEndDate\' in table \'tblstudentStopScheduleVehicl" +
                                "e\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.ScheduleEndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DepartureTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblstudentStopScheduleVehicle.DepartureTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DepartureTime\' in table \'tblstudentStopScheduleVehicle" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.DepartureTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ArrivalTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblstudentStopScheduleVehicle.ArrivalTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArrivalTime\' in table \'tblstudentStopScheduleVehicle\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.ArrivalTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lastname {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.LastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lastname\' in table \'tblstudentStopScheduleVehicle\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.LastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Firstname {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.FirstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Firstname\' in table \'tblstudentStopScheduleVehicle\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.FirstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fathername {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.FathernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fathername\' in table \'tblstudentStopScheduleVehicle\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.FathernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DistanceInKmFromCenter {
                get {
                    try {
                        return ((decimal)(this[this.tabletblstudentStopScheduleVehicle.DistanceInKmFromCenterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DistanceInKmFromCenter\' in table \'tblstudentStopSchedu" +
                                "leVehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.DistanceInKmFromCenterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TimeInHourFromCenter {
                get {
                    try {
                        return ((decimal)(this[this.tabletblstudentStopScheduleVehicle.TimeInHourFromCenterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeInHourFromCenter\' in table \'tblstudentStopSchedul" +
                                "eVehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.TimeInHourFromCenterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StopName {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.StopNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StopName\' in table \'tblstudentStopScheduleVehicle\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.StopNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StopDisplayName {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.StopDisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StopDisplayName\' in table \'tblstudentStopScheduleVehi" +
                                "cle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.StopDisplayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FeeTemplateName {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.FeeTemplateNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FeeTemplateName\' in table \'tblstudentStopScheduleVehi" +
                                "cle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.FeeTemplateNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FeeTemplateAmount {
                get {
                    try {
                        return ((decimal)(this[this.tabletblstudentStopScheduleVehicle.FeeTemplateAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FeeTemplateAmount\' in table \'tblstudentStopScheduleVeh" +
                                "icle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.FeeTemplateAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FullName {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.FullNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FullName\' in table \'tblstudentStopScheduleVehicle\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.FullNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BoardGrade {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.BoardGradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardGrade\' in table \'tblstudentStopScheduleVehicle\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.BoardGradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.EnrollmentNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo\' in table \'tblstudentStopScheduleVehicle" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.EnrollmentNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DriverName {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.DriverNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DriverName\' in table \'tblstudentStopScheduleVehicle\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.DriverNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal RouteDistanceInKM {
                get {
                    try {
                        return ((decimal)(this[this.tabletblstudentStopScheduleVehicle.RouteDistanceInKMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RouteDistanceInKM\' in table \'tblstudentStopScheduleVehi" +
                                "cle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.RouteDistanceInKMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StudentCount {
                get {
                    try {
                        return ((int)(this[this.tabletblstudentStopScheduleVehicle.StudentCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudentCount\' in table \'tblstudentStopScheduleVehicle\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.StudentCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StopCount {
                get {
                    try {
                        return ((int)(this[this.tabletblstudentStopScheduleVehicle.StopCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StopCount\' in table \'tblstudentStopScheduleVehicle\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.StopCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VehicleCapacity {
                get {
                    try {
                        return ((int)(this[this.tabletblstudentStopScheduleVehicle.VehicleCapacityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VehicleCapacity\' in table \'tblstudentStopScheduleVehic" +
                                "le\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.VehicleCapacityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsActiveNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.IsActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsActiveNull() {
                this[this.tabletblstudentStopScheduleVehicle.IsActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSequenceNumberNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.SequenceNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSequenceNumberNull() {
                this[this.tabletblstudentStopScheduleVehicle.SequenceNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartDateNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.StartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartDateNull() {
                this[this.tabletblstudentStopScheduleVehicle.StartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndDateNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.EndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndDateNull() {
                this[this.tabletblstudentStopScheduleVehicle.EndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tabletblstudentStopScheduleVehicle.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagField1Null() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.TagField1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagField1Null() {
                this[this.tabletblstudentStopScheduleVehicle.TagField1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagField2Null() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.TagField2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagField2Null() {
                this[this.tabletblstudentStopScheduleVehicle.TagField2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagField3Null() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.TagField3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagField3Null() {
                this[this.tabletblstudentStopScheduleVehicle.TagField3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagField4Null() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.TagField4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagField4Null() {
                this[this.tabletblstudentStopScheduleVehicle.TagField4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.CreateDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                this[this.tabletblstudentStopScheduleVehicle.CreateDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifyDateNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.ModifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifyDateNull() {
                this[this.tabletblstudentStopScheduleVehicle.ModifyDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlightNoNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.FlightNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlightNoNull() {
                this[this.tabletblstudentStopScheduleVehicle.FlightNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRouteNameNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.RouteNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRouteNameNull() {
                this[this.tabletblstudentStopScheduleVehicle.RouteNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRouteDisplayNameNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.RouteDisplayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRouteDisplayNameNull() {
                this[this.tabletblstudentStopScheduleVehicle.RouteDisplayNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRouteDirectionNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.RouteDirectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRouteDirectionNull() {
                this[this.tabletblstudentStopScheduleVehicle.RouteDirectionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVehicleNumberNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.VehicleNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVehicleNumberNull() {
                this[this.tabletblstudentStopScheduleVehicle.VehicleNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVehicleTypeNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.VehicleTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVehicleTypeNull() {
                this[this.tabletblstudentStopScheduleVehicle.VehicleTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVehicleNameNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.VehicleNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVehicleNameNull() {
                this[this.tabletblstudentStopScheduleVehicle.VehicleNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVehicleDisplayNameNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.VehicleDisplayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVehicleDisplayNameNull() {
                this[this.tabletblstudentStopScheduleVehicle.VehicleDisplayNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduleNameNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.ScheduleNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduleNameNull() {
                this[this.tabletblstudentStopScheduleVehicle.ScheduleNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduleDisplayNameNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.ScheduleDisplayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduleDisplayNameNull() {
                this[this.tabletblstudentStopScheduleVehicle.ScheduleDisplayNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduleStartDateNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.ScheduleStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduleStartDateNull() {
                this[this.tabletblstudentStopScheduleVehicle.ScheduleStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduleEndDateNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.ScheduleEndDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduleEndDateNull() {
                this[this.tabletblstudentStopScheduleVehicle.ScheduleEndDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepartureTimeNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.DepartureTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepartureTimeNull() {
                this[this.tabletblstudentStopScheduleVehicle.DepartureTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArrivalTimeNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.ArrivalTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArrivalTimeNull() {
                this[this.tabletblstudentStopScheduleVehicle.ArrivalTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastnameNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.LastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastnameNull() {
                this[this.tabletblstudentStopScheduleVehicle.LastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstnameNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.FirstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstnameNull() {
                this[this.tabletblstudentStopScheduleVehicle.FirstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFathernameNull() {
                return this.IsNull(this.tabletblstudentStopScheduleVehicle.FathernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFathernameNull() {
                this[this.tabletblstudentStopScheduleVehicle.FathernameColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
