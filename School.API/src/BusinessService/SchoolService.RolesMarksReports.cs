/*
 * Forwards holiday, remark, role, user, rights, leave-application and report requests to the
 * scDalc data-access object held by the SchoolService partial class. Batch write methods walk the
 * Items collections of an input object and pass the batch-level CreatedBy to every call. Some of
 * them choose per item between two scDalc calls by a flag or an ID. Each batch write stops at the
 * first call that returns the string "-1" and hands that value back to the caller. Plain select
 * and delete methods return scDalc's string result as is, the report methods return its DataSet
 * unchanged, and no method here wraps its loop in a TransactionScope.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Runtime.InteropServices;
using log4net;
using log4net.Repository.Hierarchy;
using System.Transactions; 
using School.API.DataAccess;
using School.API.BusinessEntity;

namespace School.API.BusinessService
{
    public partial class SchoolService
    {

        /// <summary>
        /// Applies each holiday in the batch in order and returns the last scDalc result. An empty
        /// Items list skips the loop and returns the initial "-1", which is the same value a
        /// stopping call returns, so the result alone cannot tell the two cases apart. A null Items
        /// list makes the foreach throw a NullReferenceException.
        /// </summary>
        public string InsertHoliday(HolidayIns objHolidayIns)
        {
            string result = "-1";
            foreach (HolidayInfo objHolidayInfo in objHolidayIns.Items)
            {

                // Only an explicit true deletes the holiday by HolidayID. Any other value sends
                // the item to the insert call, which also receives the item's HolidayID.
                if (objHolidayInfo.Delete == true)
                {
                    result = scDalc.DeleteHoliday(objHolidayInfo.HolidayID);
                }
                else
                {
                    // The dates and description come from the item, while the creator comes from
                    // the batch, so every holiday in one call shares the same CreatedBy.
                    result = scDalc.InsertHoliday(objHolidayInfo.HolidayID , objHolidayInfo.BoardclassID , objHolidayInfo.Fromdate , objHolidayInfo.Todate ,objHolidayIns.CreatedBy, objHolidayInfo.Description);
                }
                // Stops at the first "-1", so holidays before it have already been written or
                // deleted and holidays after it are never sent. For three items where the second
                // call returns "-1", only the first is applied and "-1" comes back.
                if (result == "-1")
                {
                    return result;
                }
            }
            return result;


        }

        /// <summary>
        /// Deletes one holiday by ID, using the same scDalc call that InsertHoliday makes for items
        /// flagged Delete.
        /// </summary>
        public string DeleteHoliday(int HolidayID)
        {
            return scDalc.DeleteHoliday(HolidayID);
        }

        /// <summary>
        /// Returns scDalc's string for the given HolidayID and BoardclassID pair without checking
        /// or parsing it.
        /// </summary>
        public string SelectHoliday(long HolidayID , int BoardclassID)
        {
            return scDalc.SelectHoliday(HolidayID ,BoardclassID );
        }

        /// <summary>
        /// Saves each remark in order through one scDalc call per item, with no insert or delete
        /// branch. TermID and CreatedBy come from the batch, so every remark in one call shares a
        /// term and a creator. The student, teacher, subject, the three remark texts, the five tags
        /// and IsRemark come from the item.
        /// </summary>
        public string InsertRemarks(StudentremarksIns objStudentremarksIns)
        {
            string result = "-1";
            foreach (StudentremarksInfo objStudentremarksInfo in objStudentremarksIns.Items)
            {
                result = scDalc.InsertRemarks(objStudentremarksInfo.RemarkID,objStudentremarksIns.TermID,objStudentremarksInfo.AdmissionID,
                objStudentremarksInfo.Remark,objStudentremarksIns.CreatedBy, objStudentremarksInfo.TeacherID,objStudentremarksInfo.DivisionsubjectID,objStudentremarksInfo.ClassTeacherRemark,
                objStudentremarksInfo.MentorRemark,objStudentremarksInfo.AdminRemark,objStudentremarksInfo.Tag1,objStudentremarksInfo.Tag2,objStudentremarksInfo.Tag3,objStudentremarksInfo.Tag4,
                objStudentremarksInfo.Tag5,objStudentremarksInfo.IsRemark);
                // Returns at the first "-1"; remarks already saved stay saved and the rest are
                // skipped. An empty batch also returns "-1".
                if (result == "-1")
                {
                    return result;
                }
            }
            return result;


        }
    
        /// <summary>
        /// Sends the remark, admission and term IDs to scDalc together and leaves it to scDalc to
        /// decide which rows match.
        /// </summary>
        public string DeleteRemarks(long RemarkID,long AdmissionID,int TermID)
        {
            return scDalc.DeleteRemarks(RemarkID,AdmissionID,TermID );
        }

        /// <summary>
        /// Passes all thirteen filters straight through, including UserType and the five search
        /// strings, and returns the string result.
        /// </summary>
        public string SelectRemarks(int BoardclassdivisionID,string EnrollmentNo, int SchoolyearID,long RemarkID , long AdmissionID, int TermID, int DivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.SelectRemarks(BoardclassdivisionID,EnrollmentNo,SchoolyearID,RemarkID , AdmissionID, TermID, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Adds one role per item from its Active flag and Rolename, with CreatedBy taken from the
        /// batch; the item's RoleID is not sent. Returns the last result, or "-1" from the first
        /// call that gives it, or "-1" when Items is empty.
        /// </summary>
        public string InsertRole(RoleIns objRoleIns)
        {
            string result = "-1";
            foreach (RoleInfo objRoleInfo in objRoleIns.Items)
            {
                result = scDalc.InsertRole(objRoleInfo.Active , objRoleInfo.Rolename ,objRoleIns.CreatedBy);
                if (result == "-1")
                {
                    return result;
                }
            }
            return result;


        }

        /// <summary>
        /// Uses the same loop as InsertRole but sends each item's RoleID first, so scDalc receives
        /// the ID of the role being changed. The batch CreatedBy is passed as the fourth argument.
        /// </summary>
        public string UpdateRole(RoleIns objRoleIns)
        {
            string result = "-1";
            foreach (RoleInfo objRoleInfo in objRoleIns.Items)
            {
                result = scDalc.UpdateRole(objRoleInfo.RoleID, objRoleInfo.Active , objRoleInfo.Rolename ,objRoleIns.CreatedBy);
                if (result == "-1")
                {
                    return result;
                }
            }
            return result;


        }
        /// <summary>
        /// Inserts a single user with no loop. The initial empty string is overwritten before it is
        /// used, so the return is exactly what scDalc gives.
        /// </summary>
        public string InsertUser(UserInfo  objUserInfo)
        {  
            string result="";
            result = scDalc.InsertUser(objUserInfo.Username, objUserInfo.Password , objUserInfo.IsActive,objUserInfo.CreatedBy );
            return result;
        }
        /// <summary>
        /// Sends both Password and OldPassword along with UserID and leaves any comparison of the
        /// two to scDalc. The result is returned unchanged.
        /// </summary>
        public string UpdateUser(UserInfo objUserInfo)
        {  
            string result = "";
            result = scDalc.UpdateUser(objUserInfo.UserID, objUserInfo.Username, objUserInfo.Password, objUserInfo.OldPassword  ,objUserInfo.IsActive, objUserInfo.CreatedBy);
            return result;
        }
        /// <summary>
        /// Toggles role-user links for each user under each role. Mapped true removes the existing
        /// link by RoleuserID, and anything else creates a link from the role's RoleID and the
        /// user's UserID. For example, a role with user A (Mapped true, RoleuserID 7) and user B
        /// (Mapped false, UserID 12) yields DeleteRoleUser(7) and then InsertRoleUser(RoleID, 12,
        /// CreatedBy).
        /// </summary>
        public string InsertRoleUser(RoleIns objRoleIns)
        {
            string result = "-1";
            foreach (RoleInfo objRoleInfo in objRoleIns.Items)
            {
                foreach (UserInfo objUserInfo  in objRoleInfo.Items)
                 {
                     if (objUserInfo.Mapped == true)
                     {
                         result = scDalc.DeleteRoleUser(objUserInfo.RoleuserID);
                     }
                     else
                     {
                         result = scDalc.InsertRoleUser(objRoleInfo.RoleID, objUserInfo.UserID, objRoleIns.CreatedBy);
                     }   
                    // Stops at the first "-1" from either the delete or the insert call, so later
                    // users and later roles are left untouched.
                    if (result == "-1")
                    {
                        return result;
                    }
                 }
            }
            return result;   
        }

        /// <summary>
        /// Writes one rights row per action, walking roles, then their modules, then their actions.
        /// Each call carries the role, module and action IDs together with the action's
        /// RolerightsID and Access flag, and CreatedBy comes from the batch. If no role has any
        /// module with actions, no call is made and "-1" is returned.
        /// </summary>
        public string InsertRolerights(RoleIns objRoleIns)
        {
            string result="-1";
            foreach (RoleInfo objRoleInfo in objRoleIns.Items)
            {
                foreach (ModuleInfo objModuleInfo in objRoleInfo.Items)
                {
                    foreach (ActionInfo objActionInfo in objModuleInfo.Items)
                    {
                       // Each action's result is checked, so the batch stops at the first failed
                       // action.
                       result = scDalc.InsertRolerights(objActionInfo.RolerightsID,objRoleInfo.RoleID,objModuleInfo.ModuleID ,objActionInfo.ActionID , objActionInfo.Access ,objRoleIns.CreatedBy);
                       if (result == "-1")
                       {
                           return result;
                       }
                    }
                    // This check also fires when a module had no actions and no earlier call has
                    // replaced the initial "-1". For example, if the first module of the first
                    // role has an empty Items list, the method returns "-1" at this point and no
                    // later module is processed. Once any call has returned something other than
                    // "-1", an empty module simply passes.
                    if (result == "-1")
                    {
                        return result;
                    }
                }
            }
            return result;   
        }
        /// <summary>
        /// Writes per-user rights for one role-user link. Every action in every module becomes one
        /// call carrying the action's RoleuserrightsID, RolerightsID and Access, the module and
        /// action IDs, and the user's RoleuserID and CreatedBy. Returns the last result or the
        /// first "-1".
        /// </summary>
        public string InsertRoleUserrights(UserInfo objUserInfo)
        {
            string result="-1";
              foreach (ModuleInfo objModuleInfo in objUserInfo.Items)
                {
                    foreach (ActionInfo objActionInfo in objModuleInfo.Items)
                    {
                        // Each action's result is checked, so the loop stops at the first failed
                        // action.
                        result = scDalc.InsertRoleUserrights (objActionInfo.RoleuserrightsID,objUserInfo.RoleuserID,objActionInfo.RolerightsID,objModuleInfo.ModuleID ,objActionInfo.ActionID , objActionInfo.Access ,objUserInfo.CreatedBy);
                        if (result == "-1")
                        {
                            return result;
                        }
                     }
                    // As in InsertRolerights, a module with no actions returns "-1" here if no
                    // call has yet replaced the initial value, which skips every later module.
                    if (result == "-1")
                    {
                        return result;
                    }
                }
           
            return result;   
        }

        /// <summary>
        /// Deletes one role by its int ID and returns scDalc's string.
        /// </summary>
        public string DeleteRole(int RoleID)
        {
            return scDalc.DeleteRole(RoleID);
        }
        /// <summary>
        /// Takes a long UserID, unlike DeleteRole's int RoleID, and forwards it unchanged.
        /// </summary>
        public string DeleteUser(long UserID)
        {
            return scDalc.DeleteUser(UserID);
        }

        /// <summary>
        /// Passes Rolename, Active and Showall as filters; how Showall relates to Active is left to
        /// scDalc.
        /// </summary>
        public string SelectRole(int RoleID, string Rolename, bool Active, bool Showall)
        {
            return scDalc.SelectRole(RoleID, Rolename, Active, Showall);
        }
        /// <summary>
        /// Includes Password among the filters sent to scDalc, alongside UserID, Username, IsActive
        /// and Showall.
        /// </summary>
        public string SelectUser(long UserID, string Username, string Password, bool IsActive, bool Showall)
        {
            return scDalc.SelectUser(UserID, Username, Password, IsActive, Showall);
        }
        /// <summary>
        /// Carries separate active and show-all flags for roles (Active, Showallrole) and for users
        /// (IsActive, Showalluser), plus Mapped, all forwarded as given.
        /// </summary>
        public string SelectRoleUser(long RoleuserID, int RoleID, long UserID, bool Active, bool Showallrole, bool IsActive, bool Showalluser, bool Mapped)
        {
            return scDalc.SelectRoleUser(RoleuserID, RoleID, UserID, Active, Showallrole, IsActive, Showalluser, Mapped);
        }

        /// <summary>
        /// Returns a role's rights tree as scDalc's string. SelectRoleUserrightstree adds the
        /// role-user ID and the user-activity filters to the same role filters.
        /// </summary>
        public string SelectRolerightstree(int RoleID, bool Active, bool Showallrole)
        {
            return scDalc.SelectRolerightstree(RoleID, Active, Showallrole);   
        }
        public string SelectRoleUserrightstree(int RoleID, bool Active, bool Showallrole, long RoleuserID, bool IsActive, bool Showalluser)
        {
            return scDalc.SelectRoleUserrightstree(RoleID, Active, Showallrole, RoleuserID, IsActive, Showalluser);
        }


      
     /// <summary>
     /// The report methods from here on return scDalc's DataSet unchanged, and each forwards its
     /// arguments in the order received without checking or adjusting them.
     /// </summary>
     public DataSet SelectStudentslist_marks_rpt(int BoardclassID , int BoardclassdivisionID , long AdmissionID , int TermID , int DivisionID , string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )       
    { 
        return scDalc.SelectStudentslist_marks_rpt(BoardclassID , BoardclassdivisionID , AdmissionID , TermID , DivisionID , UserType , Search1 , Search2 , Search3 , Search4 , Search5 );   
    }
    
     /// <summary>
     /// Adds a Fromdate and Todate pair to the marks-report filters. Both are non-nullable
     /// DateTime, so every caller must supply concrete dates.
     /// </summary>
     public DataSet SelectStudentsTermatten_marks_rpt(int BoardclassID,int BoardclassdivisionID,long AdmissionID,int TermID,int DivisionID,string UserType,DateTime Fromdate,DateTime Todate,string Search1,string Search2,string Search3,string Search4,string Search5 )       
    { 
        return scDalc.SelectStudentsTermatten_marks_rpt(BoardclassID,BoardclassdivisionID,AdmissionID,TermID,DivisionID,UserType,Fromdate,Todate,Search1,Search2,Search3,Search4,Search5 );   
    }

     /// <summary>
     /// The extra dstable string is forwarded as is along with the remark and enrollment filters.
     /// </summary>
     public DataSet SelectStudentslist_AllSubjectRemark_rpt(int BoardclassID, int BoardclassdivisionID, int DivisionID, string EnrollmentNo, int SchoolYearID, long RemarkID, long AdmissionID, int TermID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string dstable)
    {
        return scDalc.SelectStudentslist_AllSubjectRemark_rpt(BoardclassID, BoardclassdivisionID, DivisionID, EnrollmentNo, SchoolYearID, RemarkID, AdmissionID, TermID, UserType, Search1, Search2, Search3, Search4, Search5, dstable);
    }
    
     /// <summary>
     /// The F-subject marks list takes an int TermID and a ReqSubjectID, whereas the marksheet
     /// reports below take a string Term.
     /// </summary>
     public DataSet SelectStudentsFsubjectmarkslist_marks_rpt(int BoardclassID , int BoardclassdivisionID , long AdmissionID ,int SubjecttypeID , int TermID , int DivisionID , long ReqSubjectID , string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )       
    { 
        return scDalc.SelectStudentsFsubjectmarkslist_marks_rpt(BoardclassID , BoardclassdivisionID , AdmissionID ,SubjecttypeID , TermID , DivisionID , ReqSubjectID , UserType , Search1 , Search2 , Search3 , Search4 , Search5  );   
    }
    
     /// <summary>
     /// Takes the term as a string Term rather than an int TermID, and adds an AdddataFor string
     /// that is passed to scDalc unchanged.
     /// </summary>
     public DataSet Studentssubjectconmarkslisthigh_rpt( int BoardclassID , int BoardclassdivisionID ,int DivisionID, long AdmissionID ,int SubjecttypeID , string Term , long ReqSubjectID ,string AdddataFor , string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5 )       
    { 
        return scDalc.Studentssubjectconmarkslisthigh_rpt( BoardclassID , BoardclassdivisionID ,DivisionID, AdmissionID ,SubjecttypeID , Term , ReqSubjectID ,AdddataFor , UserType , Search1 , Search2 , Search3 , Search4 , Search5 );   
    }
    
     /// <summary>
     /// Extends the previous report with three level flags (group, paper and term) and five more
     /// search strings, Search6 to Search10, all forwarded in order.
     /// </summary>
     public DataSet Studentssubjectconmarkslisthigh_rpt2( int BoardclassID , int BoardclassdivisionID ,int DivisionID, long AdmissionID ,int SubjecttypeID , string Term , long ReqSubjectID  , string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5 , bool ShowGroupLevel , bool ShowPaperLevel , bool ShowTermLevel , string Search6 , string Search7 , string Search8 , string Search9 , string Search10  )       
    { 
        return scDalc.Studentssubjectconmarkslisthigh_rpt2( BoardclassID , BoardclassdivisionID ,DivisionID, AdmissionID ,SubjecttypeID , Term , ReqSubjectID  , UserType , Search1 , Search2 , Search3 , Search4 , Search5 , ShowGroupLevel , ShowPaperLevel , ShowTermLevel , Search6 , Search7 , Search8 , Search9 , Search10  );   
    } 
    
     /// <summary>
     /// Uses the string Term and ReqSubjectID form of the marksheet signature.
     /// </summary>
     public DataSet SelectStudentsFsubject_marksheet_rpt(int BoardclassID , int BoardclassdivisionID , long AdmissionID ,int SubjecttypeID ,string Term, int DivisionID , long ReqSubjectID , string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )       
    { 
        return scDalc.SelectStudentsFsubject_marksheet_rpt(BoardclassID , BoardclassdivisionID , AdmissionID ,SubjecttypeID ,Term, DivisionID , ReqSubjectID , UserType , Search1 , Search2 , Search3 , Search4 , Search5  );   
    }
    
    
     /// <summary>
     /// Has the same signature as SelectStudentsFsubject_marksheet_rpt but calls a different scDalc
     /// report method.
     /// </summary>
     public DataSet SelectStudentsFsubject_marksheet_rpt_Cathedral(int BoardclassID , int BoardclassdivisionID , long AdmissionID ,int SubjecttypeID ,string Term, int DivisionID , long ReqSubjectID , string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )       
    { 
        return scDalc.SelectStudentsFsubject_marksheet_rpt_Cathedral(BoardclassID , BoardclassdivisionID , AdmissionID ,SubjecttypeID ,Term, DivisionID , ReqSubjectID , UserType , Search1 , Search2 , Search3 , Search4 , Search5  );   
    }
    
    
     /// <summary>
     /// Filters by paper, passing ClasspaperID, the FPapers, NFPapers and EXPapers flags, ShowAll
     /// and Tagfield alongside the student and term IDs. It matches StudentPaperMarks argument for
     /// argument, except that SubjecttypeID is an int here and a short there.
     /// </summary>
     public DataSet SelectStudentsFsubject_marksheet_rpt_SolteTra(int BoardclassID , int BoardclassdivisionID ,int DivisionID, long AdmissionID ,int SubjecttypeID ,int TermID, long DivisionsubjectID , long ClasspaperID , bool FPapers , bool NFPapers , bool EXPapers , bool ShowAll , string Tagfield, string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )       
    { 
        return scDalc.SelectStudentsFsubject_marksheet_rpt_SolteTra(BoardclassID , BoardclassdivisionID ,DivisionID, AdmissionID ,SubjecttypeID ,TermID, DivisionsubjectID , ClasspaperID , FPapers , NFPapers , EXPapers , ShowAll ,Tagfield, UserType , Search1 , Search2 , Search3 , Search4 , Search5  );   
    }
    
     /// <summary>
     /// Returns to the string Term and ReqSubjectID form, unlike the SolteTra report above, which
     /// takes a TermID and paper filters.
     /// </summary>
     public DataSet SelectStudentsF_NFsubject_marksheet_rpt_SolteTra(int BoardclassID , int BoardclassdivisionID , long AdmissionID ,int SubjecttypeID ,string Term, int DivisionID , long ReqSubjectID , string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )       
    { 
        return scDalc.SelectStudentsF_NFsubject_marksheet_rpt_SolteTra(BoardclassID , BoardclassdivisionID , AdmissionID ,SubjecttypeID ,Term, DivisionID , ReqSubjectID , UserType , Search1 , Search2 , Search3 , Search4 , Search5  );   
    }
    
     /// <summary>
     /// The NF marks list has the same argument list as the F marks list and differs only in the
     /// scDalc method it calls.
     /// </summary>
     public DataSet SelectStudentsNFsubjectmarkslist_marks_rpt(int BoardclassID , int BoardclassdivisionID , long AdmissionID ,int SubjecttypeID , int TermID , int DivisionID , long ReqSubjectID , string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )       
    { 
        return scDalc.SelectStudentsNFsubjectmarkslist_marks_rpt(BoardclassID , BoardclassdivisionID , AdmissionID ,SubjecttypeID , TermID , DivisionID , ReqSubjectID , UserType , Search1 , Search2 , Search3 , Search4 , Search5  );   
    }
    
    
     /// <summary>
     /// The Kids variant shares the NF marks-list signature and differs only in its scDalc target.
     /// </summary>
     public DataSet SelectStudentsNFsubjectmarkslistKids_marks_rpt(int BoardclassID , int BoardclassdivisionID , long AdmissionID ,int SubjecttypeID , int TermID , int DivisionID , long ReqSubjectID , string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )       
    { 
        return scDalc.SelectStudentsNFsubjectmarkslistKids_marks_rpt(BoardclassID , BoardclassdivisionID , AdmissionID ,SubjecttypeID , TermID , DivisionID , ReqSubjectID , UserType , Search1 , Search2 , Search3 , Search4 , Search5  );   
    }
    
     /// <summary>
     /// The F and NF subject lists take a DivisionsubjectID where the marks lists take a
     /// ReqSubjectID.
     /// </summary>
     public DataSet SelectStudentFsubjectlist_rpt(int BoardclassID , int BoardclassdivisionID , long AdmissionID ,int SubjecttypeID , int TermID , int DivisionID , long DivisionsubjectID , string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )       
    { 
        return scDalc.SelectStudentFsubjectlist_rpt(BoardclassID , BoardclassdivisionID , AdmissionID ,SubjecttypeID , TermID , DivisionID , DivisionsubjectID , UserType , Search1 , Search2 , Search3 , Search4 , Search5  );   
    }
    
     public DataSet SelectStudentNFsubjectlist_rpt(int BoardclassID , int BoardclassdivisionID , long AdmissionID ,int SubjecttypeID , int TermID , int DivisionID , long DivisionsubjectID , string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )       
    { 
        return scDalc.SelectStudentNFsubjectlist_rpt(BoardclassID , BoardclassdivisionID , AdmissionID ,SubjecttypeID , TermID , DivisionID , DivisionsubjectID , UserType , Search1 , Search2 , Search3 , Search4 , Search5  );   
    }
    
    
    
     /// <summary>
     /// SubjecttypeID is a short here, as in ClassPaperGreensheet and StudentPaperMarks, so an int
     /// value from the other reports must be cast to call these methods.
     /// </summary>
     public DataSet StudentPaper(int BoardclassID , int BoardclassdivisionID ,int DivisionID, long AdmissionID ,short SubjecttypeID , int TermID , long DivisionsubjectID , string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )       
    { 
        return scDalc.StudentPaper(BoardclassID , BoardclassdivisionID ,DivisionID, AdmissionID ,SubjecttypeID , TermID , DivisionsubjectID , UserType , Search1 , Search2 , Search3 , Search4 , Search5  );   
    }
    
    
     /// <summary>
     /// Its signature has no AdmissionID, unlike StudentPaper, and otherwise keeps the same class,
     /// division, subject and term arguments.
     /// </summary>
     public DataSet ClassPaperGreensheet( int BoardclassID , int BoardclassdivisionID ,int DivisionID ,short SubjecttypeID , int TermID , long DivisionsubjectID , string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )       
    { 
        return scDalc.ClassPaperGreensheet( BoardclassID , BoardclassdivisionID ,DivisionID ,SubjecttypeID , TermID , DivisionsubjectID , UserType , Search1 , Search2 , Search3 , Search4 , Search5  );   
    }
    
    
     public DataSet StudentPaperMarks(int BoardclassID , int BoardclassdivisionID ,int DivisionID, long AdmissionID ,short SubjecttypeID , int TermID , long DivisionsubjectID , long ClasspaperID , bool FPapers , bool NFPapers , bool EXPapers , bool ShowAll , string Tagfield, string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )       
    { 
        return scDalc.StudentPaperMarks(BoardclassID , BoardclassdivisionID ,DivisionID, AdmissionID ,SubjecttypeID , TermID , DivisionsubjectID , ClasspaperID , FPapers , NFPapers , EXPapers , ShowAll ,Tagfield, UserType , Search1 , Search2 , Search3 , Search4 , Search5  );   
    }
    
    
     /// <summary>
     /// The grade report is keyed by BoardclassID, SchoolyearboardID and SubjectTypeID, plus the
     /// usual UserType and search strings.
     /// </summary>
     public DataSet Selectgrade_rpt(int BoardclassID , int SchoolyearboardID , int SubjectTypeID , string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5     ) 
    { 
        return scDalc.Selectgrade_rpt( BoardclassID , SchoolyearboardID , SubjectTypeID , UserType , Search1 , Search2 , Search3 , Search4 , Search5    );   
    }
    
      /// <summary>
      /// Saves leave applications and chooses per item by ID. A LeaveapplicationID above zero sends
      /// the item to the update call, while zero or a negative ID sends it to the insert call,
      /// which still receives that ID. For example, ID 15 is updated and ID 0 is inserted.
      /// CreatedBy, ModifyBy and SchoolyearID come from the batch, and everything else, including
      /// the seven tags, comes from the item.
      /// </summary>
      public string Insertleaveapplication(LeaveapplicationIns objLeaveapplicationIns )
        {
            string result = "-1";
            foreach (LeaveapplicationInfo objLeaveapplicationInfo in objLeaveapplicationIns.Items)
            {

                if(objLeaveapplicationInfo.LeaveapplicationID > 0L) 
                {
                    result = scDalc.Updateleaveapplication(objLeaveapplicationInfo.LeaveapplicationID, objLeaveapplicationInfo.Leaveapplicationno, objLeaveapplicationInfo.ApplicantID, objLeaveapplicationInfo.RoleuserID, objLeaveapplicationInfo.LeaveTypeID, objLeaveapplicationInfo.LeavestatusID, objLeaveapplicationInfo.Applicationdate, objLeaveapplicationInfo.Fromdate, objLeaveapplicationInfo.Todate, objLeaveapplicationInfo.Progress, objLeaveapplicationInfo.Conduct, objLeaveapplicationInfo.Reason, objLeaveapplicationInfo.Remarks, objLeaveapplicationIns.CreatedBy , objLeaveapplicationIns.ModifyBy , objLeaveapplicationIns.SchoolyearID ,objLeaveapplicationInfo.BoardID,objLeaveapplicationInfo.ClassID,objLeaveapplicationInfo.DivisionID ,objLeaveapplicationInfo.Tag1, objLeaveapplicationInfo.Tag2, objLeaveapplicationInfo.Tag3, objLeaveapplicationInfo.Tag4, objLeaveapplicationInfo.Tag5, objLeaveapplicationInfo.Tag6, objLeaveapplicationInfo.Tag7);
                }
                else
                {
                    // The insert call takes the same argument list in the same order as the update
                    // call, so a field added to one call needs adding to the other.
                    result = scDalc.Insertleaveapplication(objLeaveapplicationInfo.LeaveapplicationID, objLeaveapplicationInfo.Leaveapplicationno, objLeaveapplicationInfo.ApplicantID, objLeaveapplicationInfo.RoleuserID, objLeaveapplicationInfo.LeaveTypeID, objLeaveapplicationInfo.LeavestatusID, objLeaveapplicationInfo.Applicationdate, objLeaveapplicationInfo.Fromdate, objLeaveapplicationInfo.Todate, objLeaveapplicationInfo.Progress, objLeaveapplicationInfo.Conduct, objLeaveapplicationInfo.Reason, objLeaveapplicationInfo.Remarks, objLeaveapplicationIns.CreatedBy , objLeaveapplicationIns.ModifyBy , objLeaveapplicationIns.SchoolyearID ,objLeaveapplicationInfo.BoardID,objLeaveapplicationInfo.ClassID,objLeaveapplicationInfo.DivisionID  ,objLeaveapplicationInfo.Tag1, objLeaveapplicationInfo.Tag2, objLeaveapplicationInfo.Tag3, objLeaveapplicationInfo.Tag4, objLeaveapplicationInfo.Tag5,objLeaveapplicationInfo.Tag6, objLeaveapplicationInfo.Tag7);
                }

                // Stops at the first "-1", so earlier applications remain saved. An empty batch
                // also returns "-1".
                if (result == "-1")
                {
                    return result;
                }
            }
            return result;


        }

            /// <summary>
            /// Forwards 32 filters, including an Applicationdate and Applicationtodate pair next to
            /// Fromdate and Todate, the Deenrolled and ShowallDeenrolled flags, and the int tags
            /// Tag5 to Tag7. Returns the string result.
            /// </summary>
            public string Selectleaveapplication(long LeaveapplicationID , string Leaveapplicationno ,long ApplicantID ,long RoleuserID ,int LeaveTypeID ,int LeavestatusID , DateTime Applicationdate, DateTime Applicationtodate , DateTime Fromdate, DateTime Todate ,string Progress ,string Conduct ,string Reason ,string Remarks ,bool Deenrolled , bool ShowallDeenrolled ,int BoardID ,int ClassID ,int DivisionID  ,string Tag1 , string Tag2 ,string Tag3 ,string Tag4 ,int Tag5 ,int Tag6 ,int Tag7 ,string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )
        {
            return scDalc.Selectleaveapplication(LeaveapplicationID ,Leaveapplicationno ,ApplicantID ,RoleuserID , LeaveTypeID , LeavestatusID , Applicationdate, Applicationtodate, Fromdate, Todate , Progress , Conduct, Reason, Remarks, Deenrolled, ShowallDeenrolled, BoardID , ClassID , DivisionID , Tag1 , Tag2 , Tag3 , Tag4 , Tag5 , Tag6 , Tag7 ,UserType  , Search1 , Search2 , Search3 , Search4 , Search5   );
        }


            /// <summary>
            /// The status lookup and the type lookup below share one signature shape: an ID, a
            /// Description, UserType and the five search strings.
            /// </summary>
            public string Selectleavestatus(int LeavestatusID , string Description ,string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )
        {
            return scDalc.Selectleavestatus(LeavestatusID , Description , UserType , Search1 , Search2 , Search3 , Search4 , Search5   );
        }

            public string Selectleavetype(int LeaveTypeID , string Description ,string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )
        {
            return scDalc.Selectleavetype(LeaveTypeID , Description , UserType , Search1 , Search2 , Search3 , Search4 , Search5   );
        }

            /// <summary>
            /// Deletes one application by an int ID and returns scDalc's string.
            /// </summary>
            public string Deleteleaveapplication(int LeaveapplicationID )
        {
            return scDalc.Deleteleaveapplication(LeaveapplicationID  );
        }
       
         /// <summary>
         /// The DataSet counterpart of Selectleaveapplication, taking the same 32 arguments in the
         /// same order.
         /// </summary>
         public DataSet Selectleaveapplication_rpt(long LeaveapplicationID , string Leaveapplicationno ,long ApplicantID ,long RoleuserID ,int LeaveTypeID ,int LeavestatusID , DateTime Applicationdate, DateTime Applicationtodate , DateTime Fromdate, DateTime Todate ,string Progress ,string Conduct ,string Reason ,string Remarks ,bool Deenrolled , bool ShowallDeenrolled ,int BoardID ,int ClassID ,int DivisionID  ,string Tag1 , string Tag2 ,string Tag3 ,string Tag4 ,int Tag5 ,int Tag6 ,int Tag7 ,string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5  )       
        { 
            return scDalc.Selectleaveapplication_rpt(LeaveapplicationID ,Leaveapplicationno ,ApplicantID ,RoleuserID , LeaveTypeID , LeavestatusID , Applicationdate, Applicationtodate, Fromdate, Todate , Progress , Conduct, Reason, Remarks, Deenrolled, ShowallDeenrolled, BoardID , ClassID , DivisionID , Tag1 , Tag2 , Tag3 , Tag4 , Tag5 , Tag6 , Tag7 ,UserType  , Search1 , Search2 , Search3 , Search4 , Search5   );   
        }

         /// <summary>
         /// Carries two date ranges, the calendar year and the financial year, together with the
         /// IsCurrent and Showall flags.
         /// </summary>
         public DataSet SelectAcademicyear_rpt(int AcademicYearID , string AcademicYearCode , DateTime FromDate , DateTime ToDate , DateTime FinancialYearFromDate , DateTime FinancialYearToDate , bool IsCurrent , bool Showall     ) 
        { 
            return scDalc.SelectAcademicyear_rpt(AcademicYearID , AcademicYearCode , FromDate , ToDate , FinancialYearFromDate , FinancialYearToDate , IsCurrent , Showall     );   
        }

        /// <summary>
        /// Sends only the SchoolyearID.
        /// </summary>
        public DataSet SelectAutonumber_rpt(int SchoolyearID ) 
        { 
            return scDalc.SelectAutonumber_rpt(SchoolyearID );   
        }

        /// <summary>
        /// Exactsearch is forwarded together with the name filter, and its effect on matching is
        /// left to scDalc.
        /// </summary>
        public DataSet SelectBoard_rpt(int BoardID , string Boardname , bool Exactsearch ,string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5     ) 
        { 
            return scDalc.SelectBoard_rpt(BoardID , Boardname , Exactsearch , UserType , Search1 , Search2 , Search3 , Search4 , Search5    );   
        }

        /// <summary>
        /// Takes the same arguments as SelectBoard_rpt, with a class ID and name in place of the
        /// board's.
        /// </summary>
        public DataSet SelectClass_rpt(int ClassID , string Classname , bool Exactsearch ,string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5     ) 
        { 
            return scDalc.SelectClass_rpt(ClassID , Classname , Exactsearch , UserType , Search1 , Search2 , Search3 , Search4 , Search5    );   
        }

        /// <summary>
        /// Takes just an ID, a name and Tag1, with no UserType or search strings.
        /// </summary>
        public DataSet SelectDivision_rpt(int DivisionID , string Divisionname , string Tag1     ) 
        { 
            return scDalc.SelectDivision_rpt(DivisionID , Divisionname , Tag1     );   
        }

        /// <summary>
        /// FeetypeID is a short, and the Optional and Showall flags are forwarded as given.
        /// </summary>
        public DataSet SelectFeetype_rpt(short FeetypeID , string Name , bool Optional , bool Showall ,string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5     ) 
        { 
            return scDalc.SelectFeetype_rpt(FeetypeID , Name , Optional , Showall , UserType , Search1 , Search2 , Search3 , Search4 , Search5    );   
        }

        public DataSet SelectTerm_rpt(int TermID , string Termname ,string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5     ) 
        { 
            return scDalc.SelectTerm_rpt(TermID , Termname , UserType , Search1 , Search2 , Search3 , Search4 , Search5    );   
        }

        /// <summary>
        /// The school report has no UserType or search strings; Exactsearch and WithActiveYear are
        /// its only flags.
        /// </summary>
        public DataSet SelectSchool_rpt(int SchoolID , string SchoolCode , string Schoolname , string Address , string Website , DateTime EstablishDate , bool Exactsearch , bool WithActiveYear    ) 
        { 
            return scDalc.SelectSchool_rpt(SchoolID , SchoolCode , Schoolname , Address , Website , EstablishDate , Exactsearch , WithActiveYear    );   
        }

        /// <summary>
        /// Takes 25 arguments, among them four float values (TotalMraks, PassingMraks, Convertto
        /// and Weightage) and three flags, and forwards them in order.
        /// </summary>
        public DataSet SelectClasspaper_rpt(int ClasspaperID , string Classpaper , int TermID , int BoardID , int BoardClassID , int BoardclassdivisionID , int SubjectTypeID , long DivisionsubjectID , int ClasspaperGroupID , DateTime Fromdate , DateTime Todate , float TotalMraks , float PassingMraks , float Convertto , float Weightage , bool IncludeinAvg , bool Grade , bool Showall , string Tagfield1 , string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5       ) 
        { 
            return scDalc.SelectClasspaper_rpt(ClasspaperID , Classpaper , TermID , BoardID , BoardClassID , BoardclassdivisionID , SubjectTypeID , DivisionsubjectID , ClasspaperGroupID , Fromdate , Todate , TotalMraks , PassingMraks , Convertto , Weightage , IncludeinAvg , Grade , Showall , Tagfield1 , UserType , Search1 , Search2 , Search3 , Search4 , Search5      );   
        }

        /// <summary>
        /// Carries two DateTime ranges, one for the schedule and one for collection.
        /// </summary>
        public DataSet SelectCollectionschedule_rpt(int CollectionscheduleID , int SchoolyearID , string Name , DateTime Schedulestartdate , DateTime Scheduleenddate , DateTime Collectionstartdate , DateTime Collectionenddate ,string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5     ) 
        { 
            return scDalc.SelectCollectionschedule_rpt(CollectionscheduleID , SchoolyearID , Name , Schedulestartdate , Scheduleenddate , Collectionstartdate , Collectionenddate , UserType , Search1 , Search2 , Search3 , Search4 , Search5    );   
        }

        /// <summary>
        /// Pairs each of IsAlert, IsActive and IsAccepted with its own Showall flag and adds
        /// ShowMultiple and SentCircularID. All 23 arguments pass through in order.
        /// </summary>
        public DataSet SelectCircular_rpt(long CircularID , string Circularname , string CircularNo , int CircularTemplateID , int SchoolyearID , DateTime Circulardate , DateTime FromDate , DateTime ToDate , bool IsAlert , bool ShowallAlert , bool IsActive , bool ShowallActive , bool IsAccepted , bool ShowallAccepted , string Description , bool ShowMultiple , long SentCircularID ,string UserType , string Search1 , string Search2 , string Search3 , string Search4 , string Search5     ) 
        { 
            return scDalc.SelectCircular_rpt(CircularID , Circularname , CircularNo , CircularTemplateID , SchoolyearID , Circulardate , FromDate , ToDate , IsAlert , ShowallAlert , IsActive , ShowallActive , IsAccepted , ShowallAccepted , Description , ShowMultiple , SentCircularID , UserType , Search1 , Search2 , Search3 , Search4 , Search5    );   
        }
        
    }

       
    }
