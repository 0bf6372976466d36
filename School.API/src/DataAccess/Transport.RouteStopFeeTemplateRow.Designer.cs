namespace School.API.DataAccess {
    using System;
    using System.Data;

    public partial class Transport : DataSet {
        
        public partial class tblRouteStopFeeTemplateRow : DataRow {

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RouteID {
                get {
                    try {
                        return ((int)(this[this.tabletblRouteStopFeeTemplate.RouteIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RouteID\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.RouteIDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StopID {
                get {
                    try {
                        return ((int)(this[this.tabletblRouteStopFeeTemplate.StopIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StopID\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.StopIDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FeeTemplateID {
                get {
                    try {
                        return ((int)(this[this.tabletblRouteStopFeeTemplate.FeeTemplateIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FeeTemplateID\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.FeeTemplateIDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsActive {
                get {
                    try {
                        return ((string)(this[this.tabletblRouteStopFeeTemplate.IsActiveColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'IsActive\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.IsActiveColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DistanceInKmFromCenter {
                get {
                    try {
                        return ((decimal)(this[this.tabletblRouteStopFeeTemplate.DistanceInKmFromCenterColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DistanceInKmFromCenter\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.DistanceInKmFromCenterColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TimeInHourFromCenter {
                get {
                    try {
                        return ((decimal)(this[this.tabletblRouteStopFeeTemplate.TimeInHourFromCenterColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TimeInHourFromCenter\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.TimeInHourFromCenterColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SequenceNumber {
                get {
                    try {
                        return ((int)(this[this.tabletblRouteStopFeeTemplate.SequenceNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SequenceNumber\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.SequenceNumberColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tabletblRouteStopFeeTemplate.RemarkColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Remark\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.RemarkColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagField1 {
                get {
                    try {
                        return ((string)(this[this.tabletblRouteStopFeeTemplate.TagField1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TagField1\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.TagField1Column] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagField2 {
                get {
                    try {
                        return ((string)(this[this.tabletblRouteStopFeeTemplate.TagField2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TagField2\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.TagField2Column] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagField3 {
                get {
                    try {
                        return ((string)(this[this.tabletblRouteStopFeeTemplate.TagField3Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TagField3\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.TagField3Column] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagField4 {
                get {
                    try {
                        return ((string)(this[this.tabletblRouteStopFeeTemplate.TagField4Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TagField4\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.TagField4Column] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreatedBy {
                get {
                    try {
                        return ((int)(this[this.tabletblRouteStopFeeTemplate.CreatedByColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CreatedBy\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.CreatedByColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblRouteStopFeeTemplate.CreateDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CreateDate\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.CreateDateColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModifyBy {
                get {
                    try {
                        return ((int)(this[this.tabletblRouteStopFeeTemplate.ModifyByColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ModifyBy\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.ModifyByColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblRouteStopFeeTemplate.ModifyDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ModifyDate\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.ModifyDateColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RouteName {
                get {
                    try {
                        return ((string)(this[this.tabletblRouteStopFeeTemplate.RouteNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RouteName\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.RouteNameColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FeeTemplatwiseStudentCount {
                get {
                    try {
                        return ((int)(this[this.tabletblRouteStopFeeTemplate.FeeTemplatwiseStudentCountColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FeeTemplatwiseStudentCount\' in table \'tblRouteStopFeeTemplate\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.FeeTemplatwiseStudentCountColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FeeTemplateAmount {
                get {
                    try {
                        return ((decimal)(this[this.tabletblRouteStopFeeTemplate.FeeTemplateAmountColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FeeTemplateAmount\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.FeeTemplateAmountColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FeeTemplateName {
                get {
                    try {
                        return ((string)(this[this.tabletblRouteStopFeeTemplate.FeeTemplateNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FeeTemplateName\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.FeeTemplateNameColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StopDisplayName {
                get {
                    try {
                        return ((string)(this[this.tabletblRouteStopFeeTemplate.StopDisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StopDisplayName\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.StopDisplayNameColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StopName {
                get {
                    try {
                        return ((string)(this[this.tabletblRouteStopFeeTemplate.StopNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StopName\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.StopNameColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal RouteDistanceInKM {
                get {
                    try {
                        return ((decimal)(this[this.tabletblRouteStopFeeTemplate.RouteDistanceInKMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RouteDistanceInKM\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.RouteDistanceInKMColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long StudentID {
                get {
                    try {
                        return ((long)(this[this.tabletblRouteStopFeeTemplate.StudentIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudentID\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.StudentIDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VehicleScheduleRouteDriverID {
                get {
                    try {
                        return ((int)(this[this.tabletblRouteStopFeeTemplate.VehicleScheduleRouteDriverIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'VehicleScheduleRouteDriverID\' in table \'tblRouteStopFeeTemplate\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.VehicleScheduleRouteDriverIDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblRouteStopFeeTemplate.StartDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StartDate\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.StartDateColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblRouteStopFeeTemplate.EndDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'EndDate\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.EndDateColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RouteDirection {
                get {
                    try {
                        return ((string)(this[this.tabletblRouteStopFeeTemplate.RouteDirectionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RouteDirection\' in table \'tblRouteStopFeeTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRouteStopFeeTemplate.RouteDirectionColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRouteStopFeetemplateIDNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.RouteStopFeetemplateIDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRouteStopFeetemplateIDNull() {
                this[this.tabletblRouteStopFeeTemplate.RouteStopFeetemplateIDColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRouteIDNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.RouteIDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRouteIDNull() {
                this[this.tabletblRouteStopFeeTemplate.RouteIDColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStopIDNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.StopIDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStopIDNull() {
                this[this.tabletblRouteStopFeeTemplate.StopIDColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeeTemplateIDNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.FeeTemplateIDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeeTemplateIDNull() {
                this[this.tabletblRouteStopFeeTemplate.FeeTemplateIDColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsActiveNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.IsActiveColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsActiveNull() {
                this[this.tabletblRouteStopFeeTemplate.IsActiveColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDistanceInKmFromCenterNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.DistanceInKmFromCenterColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDistanceInKmFromCenterNull() {
                this[this.tabletblRouteStopFeeTemplate.DistanceInKmFromCenterColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeInHourFromCenterNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.TimeInHourFromCenterColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeInHourFromCenterNull() {
                this[this.tabletblRouteStopFeeTemplate.TimeInHourFromCenterColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSequenceNumberNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.SequenceNumberColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSequenceNumberNull() {
                this[this.tabletblRouteStopFeeTemplate.SequenceNumberColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.RemarkColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tabletblRouteStopFeeTemplate.RemarkColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagField1Null() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.TagField1Column);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagField1Null() {
                this[this.tabletblRouteStopFeeTemplate.TagField1Column] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagField2Null() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.TagField2Column);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagField2Null() {
                this[this.tabletblRouteStopFeeTemplate.TagField2Column] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagField3Null() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.TagField3Column);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagField3Null() {
                this[this.tabletblRouteStopFeeTemplate.TagField3Column] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagField4Null() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.TagField4Column);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagField4Null() {
                this[this.tabletblRouteStopFeeTemplate.TagField4Column] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedByNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.CreatedByColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedByNull() {
                this[this.tabletblRouteStopFeeTemplate.CreatedByColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.CreateDateColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                this[this.tabletblRouteStopFeeTemplate.CreateDateColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifyByNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.ModifyByColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifyByNull() {
                this[this.tabletblRouteStopFeeTemplate.ModifyByColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifyDateNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.ModifyDateColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifyDateNull() {
                this[this.tabletblRouteStopFeeTemplate.ModifyDateColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRouteNameNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.RouteNameColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRouteNameNull() {
                this[this.tabletblRouteStopFeeTemplate.RouteNameColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeeTemplatwiseStudentCountNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.FeeTemplatwiseStudentCountColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeeTemplatwiseStudentCountNull() {
                this[this.tabletblRouteStopFeeTemplate.FeeTemplatwiseStudentCountColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeeTemplateAmountNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.FeeTemplateAmountColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeeTemplateAmountNull() {
                this[this.tabletblRouteStopFeeTemplate.FeeTemplateAmountColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeeTemplateNameNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.FeeTemplateNameColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeeTemplateNameNull() {
                this[this.tabletblRouteStopFeeTemplate.FeeTemplateNameColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStopDisplayNameNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.StopDisplayNameColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStopDisplayNameNull() {
                this[this.tabletblRouteStopFeeTemplate.StopDisplayNameColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStopNameNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.StopNameColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStopNameNull() {
                this[this.tabletblRouteStopFeeTemplate.StopNameColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRouteDistanceInKMNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.RouteDistanceInKMColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRouteDistanceInKMNull() {
                this[this.tabletblRouteStopFeeTemplate.RouteDistanceInKMColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudentIDNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.StudentIDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudentIDNull() {
                this[this.tabletblRouteStopFeeTemplate.StudentIDColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVehicleScheduleRouteDriverIDNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.VehicleScheduleRouteDriverIDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVehicleScheduleRouteDriverIDNull() {
                this[this.tabletblRouteStopFeeTemplate.VehicleScheduleRouteDriverIDColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartDateNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.StartDateColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartDateNull() {
                this[this.tabletblRouteStopFeeTemplate.StartDateColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndDateNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.EndDateColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndDateNull() {
                this[this.tabletblRouteStopFeeTemplate.EndDateColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRouteDirectionNull() {
                return this.IsNull(this.tabletblRouteStopFeeTemplate.RouteDirectionColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRouteDirectionNull() {
                this[this.tabletblRouteStopFeeTemplate.RouteDirectionColumn] = System.Convert.DBNull;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblstudentStopScheduleVehicleRow : DataRow {
            
            private tblstudentStopScheduleVehicleDataTable tabletblstudentStopScheduleVehicle;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblstudentStopScheduleVehicleRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblstudentStopScheduleVehicle = ((tblstudentStopScheduleVehicleDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsActive {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.IsActiveColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'IsActive\' in table \'tblstudentStopScheduleVehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.IsActiveColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SequenceNumber {
                get {
                    try {
                        return ((int)(this[this.tabletblstudentStopScheduleVehicle.SequenceNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SequenceNumber\' in table \'tblstudentStopScheduleVehicle\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.SequenceNumberColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblstudentStopScheduleVehicle.StartDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StartDate\' in table \'tblstudentStopScheduleVehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.StartDateColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblstudentStopScheduleVehicle.EndDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'EndDate\' in table \'tblstudentStopScheduleVehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.EndDateColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.RemarkColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Remark\' in table \'tblstudentStopScheduleVehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.RemarkColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagField1 {
                get {
                    try {
                        return ((string)(this[this.tabletblstudentStopScheduleVehicle.TagField1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TagField1\' in table \'tblstudentStopScheduleVehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblstudentStopScheduleVehicle.TagField1Column] = value;
                }
            }
        }
    }
}
