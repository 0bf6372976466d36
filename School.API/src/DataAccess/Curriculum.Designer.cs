namespace School.API.DataAccess {
    
    
    public partial class Curriculum : global::System.Data.DataSet {
        public partial class tblPlanRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlanName {
                get {
                    try {
                        return ((string)(this[this.tabletblPlan.PlanNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlanName\' in table \'tblPlan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPlan.PlanNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tabletblPlan.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'tblPlan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPlan.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Active {
                get {
                    try {
                        return ((string)(this[this.tabletblPlan.ActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Active\' in table \'tblPlan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPlan.ActiveColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblPlan.CreateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreateDate\' in table \'tblPlan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPlan.CreateDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblPlan.ModifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifyDate\' in table \'tblPlan\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPlan.ModifyDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardNull() {
                return this.IsNull(this.tabletblPlan.BoardColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardNull() {
                this[this.tabletblPlan.BoardColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGradeNull() {
                return this.IsNull(this.tabletblPlan.GradeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGradeNull() {
                this[this.tabletblPlan.GradeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectNull() {
                return this.IsNull(this.tabletblPlan.SubjectColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectNull() {
                this[this.tabletblPlan.SubjectColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlanNameNull() {
                return this.IsNull(this.tabletblPlan.PlanNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlanNameNull() {
                this[this.tabletblPlan.PlanNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tabletblPlan.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tabletblPlan.DescriptionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActiveNull() {
                return this.IsNull(this.tabletblPlan.ActiveColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActiveNull() {
                this[this.tabletblPlan.ActiveColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreateDateNull() {
                return this.IsNull(this.tabletblPlan.CreateDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreateDateNull() {
                this[this.tabletblPlan.CreateDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifyDateNull() {
                return this.IsNull(this.tabletblPlan.ModifyDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifyDateNull() {
                this[this.tabletblPlan.ModifyDateColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblTopicRow : global::System.Data.DataRow {
            private tblTopicDataTable tabletblTopic;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTopicRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblTopic = ((tblTopicDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Board {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.BoardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Board\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.BoardColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Grade {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.GradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Grade\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.GradeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subject {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.SubjectColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subject\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.SubjectColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlanName {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.PlanNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlanName\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.PlanNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlanDescription {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.PlanDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlanDescription\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.PlanDescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlanActive {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.PlanActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlanActive\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.PlanActiveColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TopicName {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.TopicNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TopicName\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.TopicNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Active {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.ActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Active\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.ActiveColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Typename {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.TypenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Typename\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.TypenameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTopic.StartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartDate\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.StartDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblTopic.EndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndDate\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.EndDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TopicLevel {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.TopicLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TopicLevel\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.TopicLevelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lectures {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.LecturesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lectures\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.LecturesColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.TypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SequenceNo {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.SequenceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SequenceNo\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.SequenceNoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag2 {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.Tag2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag2\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.Tag2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EventID {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.EventIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EventID\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.EventIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EventdetailID {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.EventdetailIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EventdetailID\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.EventdetailIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActiveEvent {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.ActiveEventColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ActiveEvent\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.ActiveEventColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Trackable {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.TrackableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Trackable\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.TrackableColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Display {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.DisplayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Display\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.DisplayColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EventTag {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.EventTagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EventTag\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.EventTagColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tagfield1 {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.Tagfield1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tagfield1\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.Tagfield1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tagfield2 {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.Tagfield2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tagfield2\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.Tagfield2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tagfield3 {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.Tagfield3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tagfield3\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.Tagfield3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tagfield4 {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.Tagfield4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tagfield4\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.Tagfield4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tagfield5 {
                get {
                    try {
                        return ((string)(this[this.tabletblTopic.Tagfield5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tagfield5\' in table \'tblTopic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTopic.Tagfield5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBoardNull() {
                return this.IsNull(this.tabletblTopic.BoardColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBoardNull() {
                this[this.tabletblTopic.BoardColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGradeNull() {
                return this.IsNull(this.tabletblTopic.GradeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGradeNull() {
                this[this.tabletblTopic.GradeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubjectNull() {
                return this.IsNull(this.tabletblTopic.SubjectColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubjectNull() {
                this[this.tabletblTopic.SubjectColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlanNameNull() {
                return this.IsNull(this.tabletblTopic.PlanNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlanNameNull() {
                this[this.tabletblTopic.PlanNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlanDescriptionNull() {
                return this.IsNull(this.tabletblTopic.PlanDescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlanDescriptionNull() {
                this[this.tabletblTopic.PlanDescriptionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlanActiveNull() {
                return this.IsNull(this.tabletblTopic.PlanActiveColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlanActiveNull() {
                this[this.tabletblTopic.PlanActiveColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTopicNameNull() {
                return this.IsNull(this.tabletblTopic.TopicNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTopicNameNull() {
                this[this.tabletblTopic.TopicNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActiveNull() {
                return this.IsNull(this.tabletblTopic.ActiveColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActiveNull() {
                this[this.tabletblTopic.ActiveColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypenameNull() {
                return this.IsNull(this.tabletblTopic.TypenameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypenameNull() {
                this[this.tabletblTopic.TypenameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tabletblTopic.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tabletblTopic.DescriptionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartDateNull() {
                return this.IsNull(this.tabletblTopic.StartDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartDateNull() {
                this[this.tabletblTopic.StartDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndDateNull() {
                return this.IsNull(this.tabletblTopic.EndDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndDateNull() {
                this[this.tabletblTopic.EndDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTopicLevelNull() {
                return this.IsNull(this.tabletblTopic.TopicLevelColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTopicLevelNull() {
                this[this.tabletblTopic.TopicLevelColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLecturesNull() {
                return this.IsNull(this.tabletblTopic.LecturesColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLecturesNull() {
                this[this.tabletblTopic.LecturesColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tabletblTopic.TypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tabletblTopic.TypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSequenceNoNull() {
                return this.IsNull(this.tabletblTopic.SequenceNoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSequenceNoNull() {
                this[this.tabletblTopic.SequenceNoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTag2Null() {
                return this.IsNull(this.tabletblTopic.Tag2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTag2Null() {
                this[this.tabletblTopic.Tag2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEventIDNull() {
                return this.IsNull(this.tabletblTopic.EventIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEventIDNull() {
                this[this.tabletblTopic.EventIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEventdetailIDNull() {
                return this.IsNull(this.tabletblTopic.EventdetailIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEventdetailIDNull() {
                this[this.tabletblTopic.EventdetailIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActiveEventNull() {
                return this.IsNull(this.tabletblTopic.ActiveEventColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActiveEventNull() {
                this[this.tabletblTopic.ActiveEventColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTrackableNull() {
                return this.IsNull(this.tabletblTopic.TrackableColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTrackableNull() {
                this[this.tabletblTopic.TrackableColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisplayNull() {
                return this.IsNull(this.tabletblTopic.DisplayColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisplayNull() {
                this[this.tabletblTopic.DisplayColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEventTagNull() {
                return this.IsNull(this.tabletblTopic.EventTagColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEventTagNull() {
                this[this.tabletblTopic.EventTagColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagfield1Null() {
                return this.IsNull(this.tabletblTopic.Tagfield1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagfield1Null() {
                this[this.tabletblTopic.Tagfield1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagfield2Null() {
                return this.IsNull(this.tabletblTopic.Tagfield2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagfield2Null() {
                this[this.tabletblTopic.Tagfield2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagfield3Null() {
                return this.IsNull(this.tabletblTopic.Tagfield3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagfield3Null() {
                this[this.tabletblTopic.Tagfield3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagfield4Null() {
                return this.IsNull(this.tabletblTopic.Tagfield4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagfield4Null() {
                this[this.tabletblTopic.Tagfield4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagfield5Null() {
                return this.IsNull(this.tabletblTopic.Tagfield5Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagfield5Null() {
                this[this.tabletblTopic.Tagfield5Column] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblTrackerRow : global::System.Data.DataRow {
            private tblTrackerDataTable tabletblTracker;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblTrackerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblTracker = ((tblTrackerDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurriculumPlanID {
                get {
                    try {
                        return ((string)(this[this.tabletblTracker.CurriculumPlanIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurriculumPlanID\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.CurriculumPlanIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurriculumTopicID {
                get {
                    try {
                        return ((string)(this[this.tabletblTracker.CurriculumTopicIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurriculumTopicID\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.CurriculumTopicIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DivisionID {
                get {
                    try {
                        return ((string)(this[this.tabletblTracker.DivisionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DivisionID\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.DivisionIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlanName {
                get {
                    try {
                        return ((string)(this[this.tabletblTracker.PlanNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlanName\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.PlanNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TopicName {
                get {
                    try {
                        return ((string)(this[this.tabletblTracker.TopicNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TopicName\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.TopicNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Boardname {
                get {
                    try {
                        return ((string)(this[this.tabletblTracker.BoardnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Boardname\' in table \'tblTracker\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblTracker.BoardnameColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
