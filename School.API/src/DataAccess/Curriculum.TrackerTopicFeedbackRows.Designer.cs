namespace School.API.DataAccess {
    
    
    public partial class Curriculum : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblTrackerRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tabletblTracker.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Division {
                get {
                    try {
                        return ((string)(this[this.tabletblTracker.DivisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Division\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.DivisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subjectname {
                get {
                    try {
                        return ((string)(this[this.tabletblTracker.SubjectnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subjectname\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.SubjectnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HO_Startdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTracker.HO_StartdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HO_Startdate\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.HO_StartdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HO_Enddate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTracker.HO_EnddateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HO_Enddate\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.HO_EnddateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Prin_Startdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTracker.Prin_StartdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Prin_Startdate\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.Prin_StartdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Prin_Enddate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTracker.Prin_EnddateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Prin_Enddate\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.Prin_EnddateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Cor_Startdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTracker.Cor_StartdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cor_Startdate\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.Cor_StartdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Cor_Enddate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTracker.Cor_EnddateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cor_Enddate\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.Cor_EnddateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Tea_Startdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTracker.Tea_StartdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tea_Startdate\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.Tea_StartdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Tea_Enddate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTracker.Tea_EnddateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tea_Enddate\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.Tea_EnddateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Prin_Remarks {
                get {
                    try {
                        return ((string)(this[this.tabletblTracker.Prin_RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Prin_Remarks\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.Prin_RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cor_Remarks {
                get {
                    try {
                        return ((string)(this[this.tabletblTracker.Cor_RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cor_Remarks\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.Cor_RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tea_Remarks {
                get {
                    try {
                        return ((string)(this[this.tabletblTracker.Tea_RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tea_Remarks\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.Tea_RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HO_Lectures {
                get {
                    try {
                        return ((string)(this[this.tabletblTracker.HO_LecturesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HO_Lectures\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.HO_LecturesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Prin_Lectures {
                get {
                    try {
                        return ((string)(this[this.tabletblTracker.Prin_LecturesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Prin_Lectures\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.Prin_LecturesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cor_Lectures {
                get {
                    try {
                        return ((string)(this[this.tabletblTracker.Cor_LecturesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cor_Lectures\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.Cor_LecturesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tea_Lectures {
                get {
                    try {
                        return ((string)(this[this.tabletblTracker.Tea_LecturesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tea_Lectures\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.Tea_LecturesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurriculumPlanIDNull() {
                return this.IsNull(this.tabletblTracker.CurriculumPlanIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurriculumPlanIDNull() {
                this[this.tabletblTracker.CurriculumPlanIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurriculumTopicIDNull() {
                return this.IsNull(this.tabletblTracker.CurriculumTopicIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurriculumTopicIDNull() {
                this[this.tabletblTracker.CurriculumTopicIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionIDNull() {
                return this.IsNull(this.tabletblTracker.DivisionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionIDNull() {
                this[this.tabletblTracker.DivisionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlanNameNull() {
                return this.IsNull(this.tabletblTracker.PlanNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlanNameNull() {
                this[this.tabletblTracker.PlanNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTopicNameNull() {
                return this.IsNull(this.tabletblTracker.TopicNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTopicNameNull() {
                this[this.tabletblTracker.TopicNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tabletblTracker.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                this[this.tabletblTracker.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                return this.IsNull(this.tabletblTracker.ClassnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                this[this.tabletblTracker.ClassnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionNull() {
                return this.IsNull(this.tabletblTracker.DivisionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionNull() {
                this[this.tabletblTracker.DivisionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectnameNull() {
                return this.IsNull(this.tabletblTracker.SubjectnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectnameNull() {
                this[this.tabletblTracker.SubjectnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHO_StartdateNull() {
                return this.IsNull(this.tabletblTracker.HO_StartdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHO_StartdateNull() {
                this[this.tabletblTracker.HO_StartdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHO_EnddateNull() {
                return this.IsNull(this.tabletblTracker.HO_EnddateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHO_EnddateNull() {
                this[this.tabletblTracker.HO_EnddateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrin_StartdateNull() {
                return this.IsNull(this.tabletblTracker.Prin_StartdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrin_StartdateNull() {
                this[this.tabletblTracker.Prin_StartdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrin_EnddateNull() {
                return this.IsNull(this.tabletblTracker.Prin_EnddateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrin_EnddateNull() {
                this[this.tabletblTracker.Prin_EnddateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCor_StartdateNull() {
                return this.IsNull(this.tabletblTracker.Cor_StartdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCor_StartdateNull() {
                this[this.tabletblTracker.Cor_StartdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCor_EnddateNull() {
                return this.IsNull(this.tabletblTracker.Cor_EnddateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCor_EnddateNull() {
                this[this.tabletblTracker.Cor_EnddateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTea_StartdateNull() {
                return this.IsNull(this.tabletblTracker.Tea_StartdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTea_StartdateNull() {
                this[this.tabletblTracker.Tea_StartdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTea_EnddateNull() {
                return this.IsNull(this.tabletblTracker.Tea_EnddateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTea_EnddateNull() {
                this[this.tabletblTracker.Tea_EnddateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrin_RemarksNull() {
                return this.IsNull(this.tabletblTracker.Prin_RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrin_RemarksNull() {
                this[this.tabletblTracker.Prin_RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCor_RemarksNull() {
                return this.IsNull(this.tabletblTracker.Cor_RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCor_RemarksNull() {
                this[this.tabletblTracker.Cor_RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTea_RemarksNull() {
                return this.IsNull(this.tabletblTracker.Tea_RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTea_RemarksNull() {
                this[this.tabletblTracker.Tea_RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHO_LecturesNull() {
                return this.IsNull(this.tabletblTracker.HO_LecturesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHO_LecturesNull() {
                this[this.tabletblTracker.HO_LecturesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrin_LecturesNull() {
                return this.IsNull(this.tabletblTracker.Prin_LecturesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrin_LecturesNull() {
                this[this.tabletblTracker.Prin_LecturesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCor_LecturesNull() {
                return this.IsNull(this.tabletblTracker.Cor_LecturesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCor_LecturesNull() {
                this[this.tabletblTracker.Cor_LecturesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTea_LecturesNull() {
                return this.IsNull(this.tabletblTracker.Tea_LecturesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTea_LecturesNull() {
                this[this.tabletblTracker.Tea_LecturesColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblTopicFeedbackRow : global::System.Data.DataRow {
            
            private tblTopicFeedbackDataTable tabletblTopicFeedback;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTopicFeedbackRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblTopicFeedback = ((tblTopicFeedbackDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlanName {
                get {
                    try {
                        return ((string)(this[this.tabletblTopicFeedback.PlanNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlanName\' in table \'tblTopicFeedback\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopicFeedback.PlanNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TopicName {
                get {
                    try {
                        return ((string)(this[this.tabletblTopicFeedback.TopicNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TopicName\' in table \'tblTopicFeedback\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopicFeedback.TopicNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tabletblTopicFeedback.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'tblTopicFeedback\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopicFeedback.BoardnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Classname {
                get {
                    try {
                        return ((string)(this[this.tabletblTopicFeedback.ClassnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Classname\' in table \'tblTopicFeedback\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopicFeedback.ClassnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Division {
                get {
                    try {
                        return ((string)(this[this.tabletblTopicFeedback.DivisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Division\' in table \'tblTopicFeedback\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopicFeedback.DivisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subjectname {
                get {
                    try {
                        return ((string)(this[this.tabletblTopicFeedback.SubjectnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subjectname\' in table \'tblTopicFeedback\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopicFeedback.SubjectnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TypeName {
                get {
                    try {
                        return ((string)(this[this.tabletblTopicFeedback.TypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeName\' in table \'tblTopicFeedback\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopicFeedback.TypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Prin_Enddate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTopicFeedback.Prin_EnddateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Prin_Enddate\' in table \'tblTopicFeedback\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopicFeedback.Prin_EnddateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Cor_Startdate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTopicFeedback.Cor_StartdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cor_Startdate\' in table \'tblTopicFeedback\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopicFeedback.Cor_StartdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Cor_Enddate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTopicFeedback.Cor_EnddateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cor_Enddate\' in table \'tblTopicFeedback\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopicFeedback.Cor_EnddateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Prin_Remarks {
                get {
                    try {
                        return ((string)(this[this.tabletblTopicFeedback.Prin_RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Prin_Remarks\' in table \'tblTopicFeedback\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopicFeedback.Prin_RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cor_Remarks {
                get {
                    try {
                        return ((string)(this[this.tabletblTopicFeedback.Cor_RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cor_Remarks\' in table \'tblTopicFeedback\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopicFeedback.Cor_RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tea_Remarks {
                get {
                    try {
                        return ((string)(this[this.tabletblTopicFeedback.Tea_RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tea_Remarks\' in table \'tblTopicFeedback\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopicFeedback.Tea_RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Column2 {
                get {
                    try {
                        return ((string)(this[this.tabletblTopicFeedback.Column2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Column2\' in table \'tblTopicFeedback\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopicFeedback.Column2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlanNameNull() {
                return this.IsNull(this.tabletblTopicFeedback.PlanNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlanNameNull() {
                this[this.tabletblTopicFeedback.PlanNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTopicNameNull() {
                return this.IsNull(this.tabletblTopicFeedback.TopicNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTopicNameNull() {
                this[this.tabletblTopicFeedback.TopicNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardnameNull() {
                return this.IsNull(this.tabletblTopicFeedback.BoardnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardnameNull() {
                this[this.tabletblTopicFeedback.BoardnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassnameNull() {
                return this.IsNull(this.tabletblTopicFeedback.ClassnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassnameNull() {
                this[this.tabletblTopicFeedback.ClassnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDivisionNull() {
                return this.IsNull(this.tabletblTopicFeedback.DivisionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDivisionNull() {
                this[this.tabletblTopicFeedback.DivisionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectnameNull() {
                return this.IsNull(this.tabletblTopicFeedback.SubjectnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectnameNull() {
                this[this.tabletblTopicFeedback.SubjectnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNameNull() {
                return this.IsNull(this.tabletblTopicFeedback.TypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNameNull() {
                this[this.tabletblTopicFeedback.TypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrin_EnddateNull() {
                return this.IsNull(this.tabletblTopicFeedback.Prin_EnddateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrin_EnddateNull() {
                this[this.tabletblTopicFeedback.Prin_EnddateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCor_StartdateNull() {
                return this.IsNull(this.tabletblTopicFeedback.Cor_StartdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCor_StartdateNull() {
                this[this.tabletblTopicFeedback.Cor_StartdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCor_EnddateNull() {
                return this.IsNull(this.tabletblTopicFeedback.Cor_EnddateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCor_EnddateNull() {
                this[this.tabletblTopicFeedback.Cor_EnddateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrin_RemarksNull() {
                return this.IsNull(this.tabletblTopicFeedback.Prin_RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrin_RemarksNull() {
                this[this.tabletblTopicFeedback.Prin_RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCor_RemarksNull() {
                return this.IsNull(this.tabletblTopicFeedback.Cor_RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCor_RemarksNull() {
                this[this.tabletblTopicFeedback.Cor_RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTea_RemarksNull() {
                return this.IsNull(this.tabletblTopicFeedback.Tea_RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTea_RemarksNull() {
                this[this.tabletblTopicFeedback.Tea_RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumn2Null() {
                return this.IsNull(this.tabletblTopicFeedback.Column2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumn2Null() {
                this[this.tabletblTopicFeedback.Column2Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblPlanUserRow : global::System.Data.DataRow {
            
            private tblPlanUserDataTable tabletblPlanUser;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblPlanUserRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblPlanUser = ((tblPlanUserDataTable)(this.Table));
            }
        }
    }
}
