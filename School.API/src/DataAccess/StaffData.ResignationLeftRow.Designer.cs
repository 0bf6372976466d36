#pragma warning disable 1591

namespace School.API.DataAccess {
    
    
    public partial class StaffData : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class HR_ResignationRequestRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuthorityRoleNull() {
                return this.IsNull(this.tableHR_ResignationRequest.AuthorityRoleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuthorityRoleNull() {
                this[this.tableHR_ResignationRequest.AuthorityRoleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployeeNoNull() {
                return this.IsNull(this.tableHR_ResignationRequest.EmployeeNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployeeNoNull() {
                this[this.tableHR_ResignationRequest.EmployeeNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoticePeriodInDaysNull() {
                return this.IsNull(this.tableHR_ResignationRequest.NoticePeriodInDaysColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoticePeriodInDaysNull() {
                this[this.tableHR_ResignationRequest.NoticePeriodInDaysColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeftNull() {
                return this.IsNull(this.tableHR_ResignationRequest.LeftColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeftNull() {
                this[this.tableHR_ResignationRequest.LeftColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeftDateNull() {
                return this.IsNull(this.tableHR_ResignationRequest.LeftDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeftDateNull() {
                this[this.tableHR_ResignationRequest.LeftDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class HR_RoleNoticePeriodRow : global::System.Data.DataRow {

            private HR_RoleNoticePeriodDataTable tableHR_RoleNoticePeriod;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HR_RoleNoticePeriodRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHR_RoleNoticePeriod = ((HR_RoleNoticePeriodDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RoleName {
                get {
                    try {
                        return ((string)(this[this.tableHR_RoleNoticePeriod.RoleNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleName\' in table \'HR_RoleNoticePeriod\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_RoleNoticePeriod.RoleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NoticePeriodDays {
                get {
                    try {
                        return ((int)(this[this.tableHR_RoleNoticePeriod.NoticePeriodDaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoticePeriodDays\' in table \'HR_RoleNoticePeriod\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_RoleNoticePeriod.NoticePeriodDaysColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoleID {
                get {
                    try {
                        return ((int)(this[this.tableHR_RoleNoticePeriod.RoleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleID\' in table \'HR_RoleNoticePeriod\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHR_RoleNoticePeriod.RoleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleNameNull() {
                return this.IsNull(this.tableHR_RoleNoticePeriod.RoleNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleNameNull() {
                this[this.tableHR_RoleNoticePeriod.RoleNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoticePeriodDaysNull() {
                return this.IsNull(this.tableHR_RoleNoticePeriod.NoticePeriodDaysColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoticePeriodDaysNull() {
                this[this.tableHR_RoleNoticePeriod.NoticePeriodDaysColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleIDNull() {
                return this.IsNull(this.tableHR_RoleNoticePeriod.RoleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleIDNull() {
                this[this.tableHR_RoleNoticePeriod.RoleIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tbl_HR_Resignation_LeftRow : global::System.Data.DataRow {

            private tbl_HR_Resignation_LeftDataTable tabletbl_HR_Resignation_Left;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbl_HR_Resignation_LeftRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletbl_HR_Resignation_Left = ((tbl_HR_Resignation_LeftDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ResignationLeftID {
                get {
                    try {
                        return ((int)(this[this.tabletbl_HR_Resignation_Left.ResignationLeftIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResignationLeftID\' in table \'tbl_HR_Resignation_Left\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.ResignationLeftIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ResignationRequestID {
                get {
                    try {
                        return ((int)(this[this.tabletbl_HR_Resignation_Left.ResignationRequestIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResignationRequestID\' in table \'tbl_HR_Resignation_Left\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.ResignationRequestIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResignationNo {
                get {
                    try {
                        return ((string)(this[this.tabletbl_HR_Resignation_Left.ResignationNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResignationNo\' in table \'tbl_HR_Resignation_Left\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.ResignationNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApplicationDate {
                get {
                    try {
                        return ((string)(this[this.tabletbl_HR_Resignation_Left.ApplicationDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationDate\' in table \'tbl_HR_Resignation_Left\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.ApplicationDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reason {
                get {
                    try {
                        return ((string)(this[this.tabletbl_HR_Resignation_Left.ReasonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reason\' in table \'tbl_HR_Resignation_Left\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.ReasonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StaffLeft {
                get {
                    try {
                        return ((string)(this[this.tabletbl_HR_Resignation_Left.StaffLeftColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffLeft\' in table \'tbl_HR_Resignation_Left\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.StaffLeftColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StaffLeftDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbl_HR_Resignation_Left.StaffLeftDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffLeftDate\' in table \'tbl_HR_Resignation_Left\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.StaffLeftDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbl_HR_Resignation_Left.CreateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'tbl_HR_Resignation_Left\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.CreateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreateBy {
                get {
                    try {
                        return ((int)(this[this.tabletbl_HR_Resignation_Left.CreateByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateBy\' in table \'tbl_HR_Resignation_Left\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.CreateByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbl_HR_Resignation_Left.ModifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifyDate\' in table \'tbl_HR_Resignation_Left\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.ModifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModifyBy {
                get {
                    try {
                        return ((int)(this[this.tabletbl_HR_Resignation_Left.ModifyByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifyBy\' in table \'tbl_HR_Resignation_Left\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.ModifyByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tabletbl_HR_Resignation_Left.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'tbl_HR_Resignation_Left\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Tag1 {
                get {
                    try {
                        return ((int)(this[this.tabletbl_HR_Resignation_Left.Tag1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag1\' in table \'tbl_HR_Resignation_Left\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.Tag1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Tag2 {
                get {
                    try {
                        return ((int)(this[this.tabletbl_HR_Resignation_Left.Tag2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag2\' in table \'tbl_HR_Resignation_Left\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.Tag2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag3 {
                get {
                    try {
                        return ((string)(this[this.tabletbl_HR_Resignation_Left.Tag3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag3\' in table \'tbl_HR_Resignation_Left\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.Tag3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag4 {
                get {
                    try {
                        return ((string)(this[this.tabletbl_HR_Resignation_Left.Tag4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag4\' in table \'tbl_HR_Resignation_Left\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.Tag4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag5 {
                get {
                    try {
                        return ((string)(this[this.tabletbl_HR_Resignation_Left.Tag5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag5\' in table \'tbl_HR_Resignation_Left\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.Tag5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ResignationTypeID {
                get {
                    try {
                        return ((int)(this[this.tabletbl_HR_Resignation_Left.ResignationTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResignationTypeID\' in table \'tbl_HR_Resignation_Left\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.ResignationTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ResignationType {
                get {
                    try {
                        return ((string)(this[this.tabletbl_HR_Resignation_Left.ResignationTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResignationType\' in table \'tbl_HR_Resignation_Left\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.ResignationTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ApplicationStatusID {
                get {
                    try {
                        return ((int)(this[this.tabletbl_HR_Resignation_Left.ApplicationStatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationStatusID\' in table \'tbl_HR_Resignation_Lef" +
                                "t\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.ApplicationStatusIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ApplicationStatus {
                get {
                    try {
                        return ((string)(this[this.tabletbl_HR_Resignation_Left.ApplicationStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ApplicationStatus\' in table \'tbl_HR_Resignation_Left\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.ApplicationStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StaffName {
                get {
                    try {
                        return ((string)(this[this.tabletbl_HR_Resignation_Left.StaffNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StaffName\' in table \'tbl_HR_Resignation_Left\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.StaffNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo_Employee {
                get {
                    try {
                        return ((string)(this[this.tabletbl_HR_Resignation_Left.EnrollmentNo_EmployeeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo_Employee\' in table \'tbl_HR_Resignation_Le" +
                                "ft\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.EnrollmentNo_EmployeeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RoleName_Employee {
                get {
                    try {
                        return ((string)(this[this.tabletbl_HR_Resignation_Left.RoleName_EmployeeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleName_Employee\' in table \'tbl_HR_Resignation_Left\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.RoleName_EmployeeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AuthorityName {
                get {
                    try {
                        return ((string)(this[this.tabletbl_HR_Resignation_Left.AuthorityNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AuthorityName\' in table \'tbl_HR_Resignation_Left\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.AuthorityNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnrollmentNo_Authority {
                get {
                    try {
                        return ((string)(this[this.tabletbl_HR_Resignation_Left.EnrollmentNo_AuthorityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EnrollmentNo_Authority\' in table \'tbl_HR_Resignation_" +
                                "Left\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.EnrollmentNo_AuthorityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RoleName_Authority {
                get {
                    try {
                        return ((string)(this[this.tabletbl_HR_Resignation_Left.RoleName_AuthorityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoleName_Authority\' in table \'tbl_HR_Resignation_Left" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbl_HR_Resignation_Left.RoleName_AuthorityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResignationLeftIDNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.ResignationLeftIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResignationLeftIDNull() {
                this[this.tabletbl_HR_Resignation_Left.ResignationLeftIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResignationRequestIDNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.ResignationRequestIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResignationRequestIDNull() {
                this[this.tabletbl_HR_Resignation_Left.ResignationRequestIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResignationNoNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.ResignationNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResignationNoNull() {
                this[this.tabletbl_HR_Resignation_Left.ResignationNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationDateNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.ApplicationDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationDateNull() {
                this[this.tabletbl_HR_Resignation_Left.ApplicationDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReasonNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.ReasonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReasonNull() {
                this[this.tabletbl_HR_Resignation_Left.ReasonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStaffLeftNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.StaffLeftColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStaffLeftNull() {
                this[this.tabletbl_HR_Resignation_Left.StaffLeftColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStaffLeftDateNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.StaffLeftDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStaffLeftDateNull() {
                this[this.tabletbl_HR_Resignation_Left.StaffLeftDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.CreateDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                this[this.tabletbl_HR_Resignation_Left.CreateDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateByNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.CreateByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateByNull() {
                this[this.tabletbl_HR_Resignation_Left.CreateByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifyDateNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.ModifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifyDateNull() {
                this[this.tabletbl_HR_Resignation_Left.ModifyDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifyByNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.ModifyByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifyByNull() {
                this[this.tabletbl_HR_Resignation_Left.ModifyByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tabletbl_HR_Resignation_Left.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTag1Null() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.Tag1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTag1Null() {
                this[this.tabletbl_HR_Resignation_Left.Tag1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTag2Null() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.Tag2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTag2Null() {
                this[this.tabletbl_HR_Resignation_Left.Tag2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTag3Null() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.Tag3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTag3Null() {
                this[this.tabletbl_HR_Resignation_Left.Tag3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTag4Null() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.Tag4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTag4Null() {
                this[this.tabletbl_HR_Resignation_Left.Tag4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTag5Null() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.Tag5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTag5Null() {
                this[this.tabletbl_HR_Resignation_Left.Tag5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResignationTypeIDNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.ResignationTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResignationTypeIDNull() {
                this[this.tabletbl_HR_Resignation_Left.ResignationTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResignationTypeNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.ResignationTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResignationTypeNull() {
                this[this.tabletbl_HR_Resignation_Left.ResignationTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationStatusIDNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.ApplicationStatusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationStatusIDNull() {
                this[this.tabletbl_HR_Resignation_Left.ApplicationStatusIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApplicationStatusNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.ApplicationStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApplicationStatusNull() {
                this[this.tabletbl_HR_Resignation_Left.ApplicationStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStaffNameNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.StaffNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStaffNameNull() {
                this[this.tabletbl_HR_Resignation_Left.StaffNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNo_EmployeeNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.EnrollmentNo_EmployeeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNo_EmployeeNull() {
                this[this.tabletbl_HR_Resignation_Left.EnrollmentNo_EmployeeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleName_EmployeeNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.RoleName_EmployeeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoleName_EmployeeNull() {
                this[this.tabletbl_HR_Resignation_Left.RoleName_EmployeeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuthorityNameNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.AuthorityNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuthorityNameNull() {
                this[this.tabletbl_HR_Resignation_Left.AuthorityNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnrollmentNo_AuthorityNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.EnrollmentNo_AuthorityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnrollmentNo_AuthorityNull() {
                this[this.tabletbl_HR_Resignation_Left.EnrollmentNo_AuthorityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoleName_AuthorityNull() {
                return this.IsNull(this.tabletbl_HR_Resignation_Left.RoleName_AuthorityColumn);
            }
        }
    }
}

#pragma warning restore 1591
