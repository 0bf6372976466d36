/*
 * Payroll business layer that sits between callers and PayrollDalc. Apart from GetServerdate, each
 * query method hands its filter arguments unchanged to one data-layer call and returns the result
 * as it comes back: a string for lookups, or a DataSet for reports. Each write method walks a
 * batch of entity objects and makes one data-layer call per item. Most of them stop at the first
 * item whose out status signals failure and return that call's message. Parent/child writes
 * (templates, shifts, staff receipts) save the parent first and stamp its returned id onto each
 * child before saving it. Five batch methods run inside a TransactionScope that is completed only
 * when every item succeeds.
 */
using System;
using System.Linq;
using System.Data;
using School.API.BusinessEntity;
using School.API.DataAccess;

namespace School.API.BusinessService
{
    /// <summary>
    /// Holds no state apart from its single data-access object. Each method reads only its own
    /// arguments and that shared PayrollDalc, so one instance can serve several calls in a row.
    /// Nothing in this class synchronises concurrent use of the shared object.
    /// </summary>
    public class PayrollService
    {
        /// <summary>
        /// Shared by every method in the class. It is assigned once in the constructor and never
        /// replaced, so all calls made through one service instance go to the same PayrollDalc
        /// object.
        /// </summary>
        private School.API.DataAccess.PayrollDalc scDalc;
        public PayrollService()
        {
            // The data-access object is built eagerly. Any exception thrown while constructing it
            // surfaces when the service is created, not on the first payroll call.
            scDalc = new PayrollDalc();
        }
        #region Function
        //Function Name  : RenderTest()
        //Description    : Used for test method
        //Return Value   : String
        //Acess Modifier : Public
        public string RenderTest()
        {
            // Adds no logic and takes no payroll arguments, so the returned string is exactly what
            // the data layer's RenderTest produces.
            return (scDalc.RenderTest());
        }

        //Function Name  : GetServerdate()
        //Description    : Used to get Servedate
        //Return Value   : datetime
        //Acess Modifier : Public
        public DateTime GetServerdate()
        {
            // Reads the clock of the process running this service, in that machine's local time
            // zone. Neither the data layer nor the database is consulted, so the value can differ
            // from the database server's own time.
            return DateTime.Now;
        }

        //Function Name  : GetPayrollheadcategory()
        //Description    : This function retrives Payrollheadcategory information .
        //Return Value   : string
        //Acess Modifier : Public
        public String GetPayrollheadcategory(int HeadCategoryID, string HeadCategory, Boolean IsActive, Boolean ShowAllActive, string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, int FromSequenceNo, int ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Pure pass-through. The head-category filters go to PayrollDalc in the order they
            // arrive, with no defaulting or validation here, and the data layer's string is
            // returned as is. UserType and Search1–Search5 are forwarded like every other filter;
            // what they mean is settled below this layer.
            return (scDalc.GetPayrollheadcategory(HeadCategoryID, HeadCategory, IsActive, ShowAllActive, Description, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, FromSequenceNo, ToSequenceNo,UserType,Search1, Search2, Search3, Search4, Search5));
        }

        //Function Name  : InsertUpdatePayrollheadcategory()
        //Description    : This function InsertUpdate  Payrollheadcategory information .
        //Parameter      : XMLRootClass
        //Return Value   : string
        //Acess Modifier : Public
        
        public String InsertUpdatePayrollheadcategory(XMLRootClass objXMLRootClass)
        {
            long itestatus = -1;
            // Starts empty, so a batch whose Items collection has no entries returns an empty
            // string.
            string strstatus = "";
            PrlHeadCategoryInfo objPrlHeadCategoryInfo;

            // Items are written one after another with no status check between calls, so every
            // item is attempted. This method opens no TransactionScope around the loop.
            foreach (SerializableObject objinfo in objXMLRootClass.Items)
            {
                // Each item must be a PrlHeadCategoryInfo. For any other type the as cast yields
                // null, and reading HeadCategoryID on the next line throws NullReferenceException,
                // which ends the batch partway through.
                objPrlHeadCategoryInfo = objinfo as PrlHeadCategoryInfo;
                // CreatedBy is read from the item itself here. Several later batch methods instead
                // stamp the root's CreatedBy onto each item. Each call overwrites the previous
                // status.
                strstatus = scDalc.InsertUpdatePayrollheadcategory(objPrlHeadCategoryInfo.HeadCategoryID, objPrlHeadCategoryInfo.HeadCategory, objPrlHeadCategoryInfo.IsActive, objPrlHeadCategoryInfo.Description, objPrlHeadCategoryInfo.Tagfield1, objPrlHeadCategoryInfo.Tagfield2, objPrlHeadCategoryInfo.Tagfield3, objPrlHeadCategoryInfo.Tagfield4, objPrlHeadCategoryInfo.Tagfield5, objPrlHeadCategoryInfo.Tagfield6, objPrlHeadCategoryInfo.Tagfield7, objPrlHeadCategoryInfo.SequenceNo, objPrlHeadCategoryInfo.CreatedBy);

            }
            // Only the last item's status is returned. With three items, for example, the messages
            // from the first two calls are discarded.
            return (strstatus);
        }

        //Function Name  : GetPayrollhead()
        //Description    : This function retrives Payrollhead information .
        //Return Value   : string
        //Acess Modifier : Public
        public String GetPayrollhead(int HeadID, string Headname, int  HeadCategoryID,string HeadCategory, Boolean Fix, Boolean ShowAllFix, Boolean IsActive, Boolean ShowAllActive, string Place,string Description, string Tagfield1,string Tagfield2,string Tagfield3,string Tagfield4,string Tagfield5,string Tagfield6,string Tagfield7,int FromSequenceNo,int ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Forwards the head filters unchanged. Both HeadCategoryID and HeadCategory are passed
            // through, so the data layer receives a category id and a category name together and
            // decides how to combine them.
            return (scDalc.GetPayrollhead(HeadID, Headname,HeadCategoryID, HeadCategory, Fix, ShowAllFix, IsActive, ShowAllActive, Place, Description, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5));
        }

        //Function Name  : InsertUpdatePayrollhead()
        //Description    : This function InsertUpdate  Payrollhead information .
        //Parameter      : XMLRootClass
        //Return Value   : string
        //Acess Modifier : Public

        public String InsertUpdatePayrollhead(XMLRootClass objXMLRootClass)
        {
            
            long itestatus = -1;
            // Empty until the first item is written, so an empty batch returns an empty string.
            string strstatus = "";
            PrlHeadInfo objPrlHeadInfo;

            // Follows the same shape as the head-category batch: one data-layer call per item, no
            // status check inside the loop, and no surrounding TransactionScope.
            foreach (SerializableObject objinfo in objXMLRootClass.Items)
            {
                // Items must be PrlHeadInfo. Any other type becomes null here, and the property
                // reads on the next line throw.
                objPrlHeadInfo = objinfo as PrlHeadInfo;
                // Only HeadCategoryID is sent to identify the category; the category name is not
                // part of the write, although GetPayrollhead accepts both. CreatedBy comes from
                // the item.
                strstatus = scDalc.InsertUpdatePayrollhead(objPrlHeadInfo.HeadID, objPrlHeadInfo.Headname, objPrlHeadInfo.HeadCategoryID, objPrlHeadInfo.Fix, objPrlHeadInfo.IsActive, objPrlHeadInfo.Place, objPrlHeadInfo.Description, objPrlHeadInfo.Tagfield1, objPrlHeadInfo.Tagfield2, objPrlHeadInfo.Tagfield3, objPrlHeadInfo.Tagfield4, objPrlHeadInfo.Tagfield5, objPrlHeadInfo.Tagfield6, objPrlHeadInfo.Tagfield7, objPrlHeadInfo.SequenceNo, objPrlHeadInfo.CreatedBy);

            }
            // Returns the status of the last head written, or an empty string if there were none.
            return (strstatus);
        }

        //Function Name  : GetPrlsalTemplate()
        //Description    : This function retrives PrlsalTemplate information .
        //Return Value   : string
        //Acess Modifier : Public
        public String GetPrlsalTemplate(int PrlTemplateId, string Templatename, bool Fix, bool ShowAllFix, bool IsActive, bool ShowAllActive, string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5,string Tagfield6,string Tagfield7, string Tagfield8, int FromSequenceNo, int ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Forwards the salary-template filters unchanged. Unlike the head queries, this one
            // carries eight tag fields including Tagfield8, matching the eight that
            // InsertUpdatePrlTemplate writes on a template header.
            return (scDalc.GetPrlsalTemplate(PrlTemplateId, Templatename, Fix, ShowAllFix, IsActive, ShowAllActive, Description, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6,Tagfield7 ,Tagfield8, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5));
        }

        //Function Name  : InsertUpdatePrlTemplate()
        //Description    : This function InsertUpdate  PrlTemplate information .
        //Parameter      : XMLRootClass
        //Return Value   : string
        //Acess Modifier : Public

        public String InsertUpdatePrlTemplate(XMLRootClass objXMLRootClass)
        {
            // Holds the latest template-header status. It is returned when a header call fails and
            // also on overall success.
            string st = "";
            // Holds the latest template-detail status. It is returned only when a detail call
            // reports failure.
            string strstatus = "";
            long itestatus;
            // Receives the id of the header just written. A value of -1 signals that the header
            // call failed.
            int xxreal_id;

            PrlsalTemplateInfo objPrlsalTemplateInfo;
            PrlsalTemplateDetailInfo objPrlsalTemplateDetailInfo;

            // Each root item is a template header whose own Items hold its detail rows. Headers
            // are processed in order, and all of one header's details are written before the next
            // header starts.
            foreach (SerializableObject objinfo in objXMLRootClass.Items)
            {
                // The item must be a PrlsalTemplateInfo. A different type gives null, and the
                // header call on the next line throws NullReferenceException.
                objPrlsalTemplateInfo = objinfo as PrlsalTemplateInfo;
                st = scDalc.InsertUpdatePrlTemplate(objPrlsalTemplateInfo.PrlTemplateId, objPrlsalTemplateInfo.Templatename, objPrlsalTemplateInfo.Fix, objPrlsalTemplateInfo.IsActive, objPrlsalTemplateInfo.Description, objPrlsalTemplateInfo.Tagfield1, objPrlsalTemplateInfo.Tagfield2, objPrlsalTemplateInfo.Tagfield3, objPrlsalTemplateInfo.Tagfield4, objPrlsalTemplateInfo.Tagfield5, objPrlsalTemplateInfo.Tagfield6, objPrlsalTemplateInfo.Tagfield7, objPrlsalTemplateInfo.Tagfield8, objPrlsalTemplateInfo.SequenceNo, objPrlsalTemplateInfo.CreatedBy,out  xxreal_id);

                // A failed header stops the whole batch before any of its details are written.
                // Headers and details saved for earlier items are not undone by this method,
                // because it opens no TransactionScope.
                if (xxreal_id == -1)
                {
                    return st;
                }

                // If a header's detail collection is empty, the header is still written and the
                // loop moves on to the next header.
                foreach (SerializableObject objinfoPrlsalTemplateDetaulInfos in objPrlsalTemplateInfo.Items)
                {

                    objPrlsalTemplateDetailInfo = objinfoPrlsalTemplateDetaulInfos as PrlsalTemplateDetailInfo;
                    // Ties the detail row to the id the header call just returned, replacing
                    // whatever PrlTemplateId the caller set. If the header call returns 57, for
                    // example, every detail of that header is written with PrlTemplateId 57. The
                    // caller's detail objects keep this value after the method returns.
                    objPrlsalTemplateDetailInfo.PrlTemplateId = xxreal_id;
                    // The header's CreatedBy is copied down, so any CreatedBy the caller placed on
                    // a detail is overwritten.
                    objPrlsalTemplateDetailInfo.CreatedBy = objPrlsalTemplateInfo.CreatedBy;


                    strstatus = scDalc.InsertUpdatePrlTemplateDetail(objPrlsalTemplateDetailInfo.PrlTemplatedetailId ,objPrlsalTemplateDetailInfo.PrlTemplateId, objPrlsalTemplateDetailInfo.HeadID, objPrlsalTemplateDetailInfo.AllowedAmount, objPrlsalTemplateDetailInfo.Amount, objPrlsalTemplateDetailInfo.AmountNew, objPrlsalTemplateDetailInfo.Formulafield, objPrlsalTemplateDetailInfo.FormulafieldNew, objPrlsalTemplateDetailInfo.Count, objPrlsalTemplateDetailInfo.GenerateInterval, objPrlsalTemplateDetailInfo.Intervalvalue, objPrlsalTemplateDetailInfo.Fix, objPrlsalTemplateDetailInfo.IsActive, objPrlsalTemplateDetailInfo.Description, objPrlsalTemplateDetailInfo.ForeCastDrAccountID, objPrlsalTemplateDetailInfo.ForeCastCrAccountID, objPrlsalTemplateDetailInfo.DrAccountID, objPrlsalTemplateDetailInfo.CrAccountID, objPrlsalTemplateDetailInfo.CostCategory, objPrlsalTemplateDetailInfo.CostCenter, objPrlsalTemplateDetailInfo.Tagfield1, objPrlsalTemplateDetailInfo.Tagfield2, objPrlsalTemplateDetailInfo.Tagfield3, objPrlsalTemplateDetailInfo.Tagfield4, objPrlsalTemplateDetailInfo.Tagfield5, objPrlsalTemplateDetailInfo.Tagfield6, objPrlsalTemplateDetailInfo.Tagfield7, objPrlsalTemplateDetailInfo.SequenceNo, objPrlsalTemplateDetailInfo.CreatedBy,out itestatus);

                    // The first failing detail ends the batch. That detail's status is returned,
                    // not the header's.
                    if (itestatus == -1)
                    {
                        return strstatus;
                    }

                }

            }
            // When every header and detail succeeds, the status of the last header call is
            // returned; detail statuses are not reported.
            return (st);
        }

        //Function Name  : GetPrlsalTemplatedetail()
        //Description    : This function retrives Prlsal Templatedetail information .

        //Return Value   : string
        //Acess Modifier : Public
        public String GetPrlsalTemplatedetail(long PrlTemplatedetailId, int PrlTemplateId, string Templatename, int HeadID, string Headname, string Category, Boolean Fix, Boolean ShowAllFix, Boolean IsActive, Boolean ShowAllActive, Boolean DetailFix, Boolean DetailShowAllFix, Boolean DetailIsActive, Boolean DetailShowAllActive, String Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int FromSequenceNo, int ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Pass-through with two sets of Fix/IsActive flag pairs. The plain pairs and the
            // Detail-prefixed pairs are forwarded separately, so template-level and detail-level
            // filters reach the data layer independently.
            return (scDalc.GetPrlsalTemplatedetail(PrlTemplatedetailId, PrlTemplateId, Templatename, HeadID, Headname, Category,  Fix, ShowAllFix, IsActive, ShowAllActive, DetailFix, DetailShowAllFix, DetailIsActive, DetailShowAllActive,Description,Tagfield1, Tagfield2,Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5));
        }

        //Function Name  : GetPrlleaveTemplate()
        //Description    : This function retrives PrlleaveTemplate information .
        //Return Value   : string
        //Acess Modifier : Public


        public String GetPrlleaveTemplate(int LeavetemplateID, string Templatename, bool Fix, bool ShowAllFix, bool IsActive, bool ShowAllActive, string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int FromSequenceNo, int ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Leave-template counterpart of GetPrlsalTemplate with the same parameter shape. The
            // leading id is a LeavetemplateID, and everything is forwarded unchanged.
            return (scDalc.GetPrlleaveTemplate(LeavetemplateID, Templatename, Fix, ShowAllFix, IsActive, ShowAllActive, Description, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5));
        }

        //Function Name  : InsertUpdatePrlleaveTemplate()
        //Description    : This function InsertUpdate  PrlleaveTemplate information .
        //Parameter      : XMLRootClass
        //Return Value   : string
        //Acess Modifier : Public


        public String InsertUpdatePrlleaveTemplate(XMLRootClass objXMLRootClass)
        {
            // Holds the latest leave-template header status. It is returned on a header failure
            // and on overall success.
            string st = "";
            // Holds the latest leave-detail status. It is returned only when a detail call fails.
            string strstatus = "";
            long itestatus;
            // Receives the id returned for the leave-template header just written; -1 means that
            // header call failed.
            int xxreal_id;

            PrlsalTemplateInfo objPrlsalTemplateInfo;
            PrlsalTemplateDetailInfo objPrlsalTemplateDetailInfo;

            // Same header-then-details flow as InsertUpdatePrlTemplate. It reuses the
            // salary-template entity types but is keyed by LeavetemplateID and uses the
            // leave-template data-layer calls.
            foreach (SerializableObject objinfo in objXMLRootClass.Items)
            {
                // Items are read as PrlsalTemplateInfo here too; the leave-specific id is a
                // property of that same type. Any other type gives null and throws on the next
                // line.
                objPrlsalTemplateInfo = objinfo as PrlsalTemplateInfo;
                st = scDalc.InsertUpdatePrlleaveTemplate(objPrlsalTemplateInfo.LeavetemplateID, objPrlsalTemplateInfo.Templatename, objPrlsalTemplateInfo.Fix, objPrlsalTemplateInfo.IsActive, objPrlsalTemplateInfo.Description, objPrlsalTemplateInfo.Tagfield1, objPrlsalTemplateInfo.Tagfield2, objPrlsalTemplateInfo.Tagfield3, objPrlsalTemplateInfo.Tagfield4, objPrlsalTemplateInfo.Tagfield5, objPrlsalTemplateInfo.Tagfield6, objPrlsalTemplateInfo.Tagfield7, objPrlsalTemplateInfo.Tagfield8, objPrlsalTemplateInfo.SequenceNo, objPrlsalTemplateInfo.CreatedBy, out xxreal_id);

                // A header failure ends the batch before that header's details are written.
                // Nothing written for earlier items is reversed by this method.
                if (xxreal_id == -1)
                {
                    return st;
                }

                // An empty detail collection leaves just the header saved.
                foreach (SerializableObject objinfoPrlleaveTemplateDetaulInfos in objPrlsalTemplateInfo.Items)
                {

                    objPrlsalTemplateDetailInfo = objinfoPrlleaveTemplateDetaulInfos as PrlsalTemplateDetailInfo;
                    // Stamps the returned leave-template id onto the detail, replacing any
                    // LeavetemplateID the caller supplied. The detail's PrlTemplateId is left as
                    // the caller set it.
                    objPrlsalTemplateDetailInfo.LeavetemplateID = xxreal_id;
                    // The header's CreatedBy overrides the detail's own value.
                    objPrlsalTemplateDetailInfo.CreatedBy = objPrlsalTemplateInfo.CreatedBy;


                    // Unlike the salary-template detail write, no AllowedAmount, account or cost
                    // fields are passed, and Count is sent before Amount rather than after the
                    // formula fields.
                    strstatus = scDalc.InsertUpdatePrlleaveTemplateDetail(objPrlsalTemplateDetailInfo.LeavetemplateDetailID, objPrlsalTemplateDetailInfo.LeavetemplateID, objPrlsalTemplateDetailInfo.HeadID, objPrlsalTemplateDetailInfo.Count, objPrlsalTemplateDetailInfo.Amount, objPrlsalTemplateDetailInfo.AmountNew, objPrlsalTemplateDetailInfo.Formulafield, objPrlsalTemplateDetailInfo.FormulafieldNew, objPrlsalTemplateDetailInfo.GenerateInterval, objPrlsalTemplateDetailInfo.Intervalvalue, objPrlsalTemplateDetailInfo.Fix, objPrlsalTemplateDetailInfo.IsActive, objPrlsalTemplateDetailInfo.Description, objPrlsalTemplateDetailInfo.Tagfield1, objPrlsalTemplateDetailInfo.Tagfield2, objPrlsalTemplateDetailInfo.Tagfield3, objPrlsalTemplateDetailInfo.Tagfield4, objPrlsalTemplateDetailInfo.Tagfield5, objPrlsalTemplateDetailInfo.Tagfield6, objPrlsalTemplateDetailInfo.Tagfield7, objPrlsalTemplateDetailInfo.SequenceNo, objPrlsalTemplateDetailInfo.CreatedBy, out itestatus);

                    if (itestatus == -1)
                    {
                        // Returns the failing detail's status and stops processing further details
                        // and headers.
                        return strstatus;
                    }

                }

            }
            // On full success, returns the status of the last leave-template header.
            return (st);
        }

        //Function Name  : GetPrlleaveTemplatedetail()
        //Description    : This function retrives Prlleave Templatedetail information .
        //Return Value   : string
        //Acess Modifier : Public

        public String GetPrlleaveTemplatedetail(long LeavetemplateDetailID, int LeavetemplateID, string Templatename, int HeadID, string Headname, string Category, Boolean Fix, Boolean ShowAllFix, Boolean IsActive, Boolean ShowAllActive, Boolean DetailFix, Boolean DetailShowAllFix, Boolean DetailIsActive, Boolean DetailShowAllActive, String Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int FromSequenceNo, int ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Forwards unchanged. Like GetPrlsalTemplatedetail, it takes separate template-level
            // and Detail-level flag pairs, keyed here by the leave-template ids.
            return (scDalc.GetPrlleaveTemplatedetail(LeavetemplateDetailID, LeavetemplateID, Templatename, HeadID, Headname, Category, Fix, ShowAllFix, IsActive, ShowAllActive, DetailFix, DetailShowAllFix, DetailIsActive, DetailShowAllActive, Description, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5));
        }

        //Function Name  : GetuserTemplatedetail()
        //Description    : This function retrives usertemplatedetail information .
        //Return Value   : string
        //Acess Modifier : Public

        public string GetuserTemplatedetail(long UsertemplatedetailID, long StaffID, string Role, long PrlTemplatedetailId, int PrlTemplateId, long LeavetemplateDetailID, int LeavetemplateID, string Templatename, int HeadID, string Headname, string Category, Boolean Fix, Boolean ShowAllFix, Boolean IsActive, Boolean ShowAllActive, Boolean DetailFix, Boolean DetailShowAllFix, Boolean DetailIsActive, Boolean DetailShowAllActive, int Count, String Description, String DetailDescription, DateTime FromAttachdate, DateTime ToAttachdate, DateTime FromDetachdate, DateTime ToDetachdate, DateTime ApplyedFrom, DateTime ApplyedTo, Boolean Applied, Boolean NotApplied, bool showleavetemplate, bool showsaltemplate, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int FromSequenceNo, int ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            // Forwards every argument unchanged. Salary-template ids, leave-template ids and the
            // showsaltemplate and showleavetemplate flags are all accepted together, so a single
            // query can target either kind of template. Attach, detach and applied date ranges go
            // as From/To pairs, and UserID is passed last.
            return (scDalc.GetuserTemplatedetail(UsertemplatedetailID, StaffID, Role, PrlTemplatedetailId, PrlTemplateId, LeavetemplateDetailID, LeavetemplateID, Templatename, HeadID, Headname, Category, Fix, ShowAllFix, IsActive, ShowAllActive, DetailFix, DetailShowAllFix, DetailIsActive, DetailShowAllActive, Count, Description, DetailDescription, FromAttachdate, ToAttachdate, FromDetachdate, ToDetachdate, ApplyedFrom, ApplyedTo, Applied, NotApplied, showleavetemplate, showsaltemplate, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5, UserID));
        }

        //Function Name  : InsertUpdateUserTemplateDetail()
        //Description    : This function Insert And  Update  UserTemplateDetail information .
        //Parameter      : XMLRootClass
        //Return Value   : string
        //Acess Modifier : Public

        public String InsertUpdateUserTemplateDetail(XMLRootClass objXMLRootClass)
        {
            // Holds the latest per-item status. It is returned both on failure and on success.
            string st = "";
            string strstatus = "";
            long itestatus;

            PrlsalTemplateDetailInfo objPrlsalTemplateDetailInfo;

            // Opens an ambient transaction, or joins an existing one because the option is
            // Required. TimeSpan.FromDays(0) is a zero timeout, which TransactionScope treats as
            // no time limit of its own. Work enlisted here commits only if Complete is reached.
            // Every early return below leaves the scope uncompleted, so disposing it rolls the
            // batch back, and a rollback inside an outer transaction dooms that transaction as
            // well.
            using (System.Transactions.TransactionScope tranScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                // Each item is one staff template assignment. Salary-template ids and
                // leave-template ids both travel on the same PrlsalTemplateDetailInfo.
                foreach (SerializableObject objinfo in objXMLRootClass.Items)
                {
                    // An item of another type becomes null and throws on the next line. That
                    // exception also leaves the scope without Complete.
                    objPrlsalTemplateDetailInfo = objinfo as PrlsalTemplateDetailInfo;
                    // Year, Month and Day are sent alongside Attachdate, Detachdate and the
                    // ApplyedFrom/ApplyedTo range. CreatedBy comes from each item, not from the
                    // root object.
                    st = scDalc.InsertUpdateUserTemplateDetail(objPrlsalTemplateDetailInfo.UsertemplatedetailID, objPrlsalTemplateDetailInfo.StaffID, objPrlsalTemplateDetailInfo.PrlTemplatedetailId, objPrlsalTemplateDetailInfo.PrlTemplateId, objPrlsalTemplateDetailInfo.LeavetemplateDetailID, objPrlsalTemplateDetailInfo.LeavetemplateID, objPrlsalTemplateDetailInfo.HeadID,objPrlsalTemplateDetailInfo.Count, objPrlsalTemplateDetailInfo.AllowedAmount, objPrlsalTemplateDetailInfo.Amount, objPrlsalTemplateDetailInfo.AmountNew, objPrlsalTemplateDetailInfo.Formulafield, objPrlsalTemplateDetailInfo.FormulafieldNew, objPrlsalTemplateDetailInfo.GenerateInterval, objPrlsalTemplateDetailInfo.Intervalvalue, objPrlsalTemplateDetailInfo.IsActive, objPrlsalTemplateDetailInfo.Fix, objPrlsalTemplateDetailInfo.Description, objPrlsalTemplateDetailInfo.Year, objPrlsalTemplateDetailInfo.Month, objPrlsalTemplateDetailInfo.Day, objPrlsalTemplateDetailInfo.Attachdate, objPrlsalTemplateDetailInfo.Detachdate, objPrlsalTemplateDetailInfo.ApplyedFrom, objPrlsalTemplateDetailInfo.ApplyedTo, objPrlsalTemplateDetailInfo.Tagfield1, objPrlsalTemplateDetailInfo.Tagfield2, objPrlsalTemplateDetailInfo.Tagfield3, objPrlsalTemplateDetailInfo.Tagfield4, objPrlsalTemplateDetailInfo.Tagfield5, objPrlsalTemplateDetailInfo.Tagfield6, objPrlsalTemplateDetailInfo.Tagfield7, objPrlsalTemplateDetailInfo.Tagfield8, objPrlsalTemplateDetailInfo.SequenceNo, objPrlsalTemplateDetailInfo.CreatedBy, out itestatus);

                    // On -1 the method returns this item's status while the scope is still
                    // uncompleted. The using block's disposal then aborts the transaction,
                    // including earlier items of this batch that enlisted in it.
                    if (itestatus == -1)
                    {
                        return st;
                    }
                }

                // Reached only when every item returned a status other than -1. An empty Items
                // list also reaches this line and completes a transaction containing no writes.
                tranScope.Complete();
            }


            // Returns the last item's status, or an empty string if there were no items.
            return (st);
        }

        //Function Name  : Verifyformula()
        //Description    : This function Validate the formula
        //Return Value   : string
        //Acess Modifier : Public

        public string Verifyformula(string Formula, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Hands the formula text and search context to the data layer and returns its answer
            // as is. No parsing or evaluation of the formula happens in this class.
            return (scDalc.Verifyformula(Formula, UserType, Search1, Search2, Search3, Search4, Search5));
        }

        /// <summary>
        /// Saves one shift header from objShiftIns, then saves each ShiftInfo in its Items as a
        /// detail row of that shift. Unlike the XMLRootClass batches, this takes a single header
        /// object, and no TransactionScope is used.
        /// </summary>
        public string InsertUpdatePrlShift(ShiftIns objShiftIns)
        {
            // Holds the header status, which is returned on a header failure and on success.
            string st = "";
            // Holds the status of the latest detail-row call; it is returned only if that call
            // fails.
            string strstatus = "";
            int itestatus;
            int xxreal_id;

            // Writes the header. The out id becomes the ShiftID for every detail row below.
            st = scDalc.InsertUpdatePrlShift(objShiftIns.ShiftID
                                            , objShiftIns.Shift
                                            , objShiftIns.DisplayName
                                            , objShiftIns.Description
                                            , objShiftIns.IsActive
                                            , objShiftIns.Tag
                                            , objShiftIns.Tag1
                                            , objShiftIns.Tag2
                                            , objShiftIns.Tag3
                                            , objShiftIns.Tag4
                                            , objShiftIns.CreatedBy
                                            , out  xxreal_id);

            // -1 means the header call failed, so no detail rows are attempted and the header's
            // message is returned.
            if (xxreal_id == -1)
            {
                return st;
            }

            // Items may be empty, in which case only the header is saved.
            foreach (SerializableObject objinfoPrlsalTemplateDetaulInfos in objShiftIns.Items)
            {



                ShiftInfo objShiftInfo;
                // Each entry must be a ShiftInfo; otherwise it is null and the ShiftID assignment
                // below throws.
                objShiftInfo = objinfoPrlsalTemplateDetaulInfos as ShiftInfo;
                // Overrides any caller-supplied ShiftID with the id just returned. If a new shift
                // comes back as 12, for example, all of its rows are written with ShiftID 12, and
                // the caller's objects keep that value.
                objShiftInfo.ShiftID = xxreal_id;
                // The header's CreatedBy is copied onto every detail row.
                objShiftInfo.CreatedBy = objShiftIns.CreatedBy;


                // Each row carries its DayID together with a StartTime/EndTime pair. ShiftdetailID
                // is sent exactly as the caller set it.
                strstatus = scDalc.InsertUpdatePrlShiftDetail(objShiftInfo.ShiftdetailID
                                                            , objShiftInfo.ShiftID
                                                            , objShiftInfo.DayID
                                                            , objShiftInfo.StartTime
                                                            , objShiftInfo.EndTime
                                                            , objShiftInfo.IsActive
                                                            , objShiftInfo.Tag
                                                            , objShiftInfo.Tag1
                                                            , objShiftInfo.Tag2
                                                            , objShiftInfo.Tag3
                                                            , objShiftInfo.Tag4
                                                            , objShiftInfo.CreatedBy
                                                            , out itestatus);

                // The first failing row stops the loop and returns that row's status. The header
                // and earlier rows are not reversed by this method.
                if (itestatus == -1)
                {
                    return strstatus;
                }


            }
            // Once every row succeeds, the header status is returned.
            return (st);
        }

        public String GetPrlShift(int ShiftID, string Shift, string DisplayName, string Description, Boolean IsActive, Boolean ShowAllIsActive, string Tag, string Tag1, string Tag2, string Tag3, string Tag4, int CreatedBy, int ModifyBy, DateTime FromCreateDate, DateTime ToCreateDate, DateTime FromModifyDate, DateTime ToModifyDate, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Forwards the shift filters unchanged. Creation and modification dates go as From/To
            // pairs, and CreatedBy and ModifyBy go as integer ids.
            return (scDalc.GetPrlShift(ShiftID, Shift, DisplayName, Description, IsActive, ShowAllIsActive, Tag, Tag1, Tag2, Tag3, Tag4, CreatedBy, ModifyBy, FromCreateDate, ToCreateDate, FromModifyDate, ToModifyDate, Search1, Search2, Search3, Search4, Search5));
        }

        public String GetPrlShiftDetail(int ShiftdetailID, byte DayID, int ShiftID, Boolean IsActive, Boolean ShowAllIsActive, string Tag, string Tag1, string Tag2, string Tag3, string Tag4, int CreatedBy, int ModifyBy, DateTime FromStartTime, DateTime ToStartTime, DateTime FromEndTime, DateTime ToEndTime, DateTime FromCreateDate, DateTime ToCreateDate, DateTime FromModifyDate, DateTime ToModifyDate, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Pass-through. DayID is a byte, so the day filter must fit in 0–255. Start-time,
            // end-time, creation and modification filters are DateTime From/To pairs.
            return (scDalc.GetPrlShiftDetail(ShiftdetailID, DayID, ShiftID, IsActive, ShowAllIsActive, Tag, Tag1, Tag2, Tag3, Tag4, CreatedBy, ModifyBy, FromStartTime, ToStartTime, FromEndTime, ToEndTime, FromCreateDate, ToCreateDate, FromModifyDate, ToModifyDate, Search1, Search2, Search3, Search4, Search5));
        }

        //Function Name  : InsertUpdatePrlUserPayslip()
        //Description    : This function Insert And  Update  UserPayslip information .
        //Parameter      : XMLRootClass
        //Return Value   : string
        //Acess Modifier : Public

        public String InsertUpdatePrlUserPayslip(XMLRootClass objXMLRootClass)
        {
            // Holds the status of the latest payslip-line call; it stays empty when Items is
            // empty.
            string st = "";
            long itestatus;

            PrlUserPayslipInfo objPrlUserPayslipInfo;

            // No TransactionScope is used here. Lines are written one by one, and the first -1
            // stops the batch without reversing lines already sent.
            foreach (SerializableObject objinfo in objXMLRootClass.Items)
            {
                objPrlUserPayslipInfo = objinfo as PrlUserPayslipInfo;
                // The root's CreatedBy replaces each line's own value, and the caller's objects
                // keep the replaced value.
                objPrlUserPayslipInfo.CreatedBy = objXMLRootClass.CreatedBy;
                // Each line carries the staff member, user-template detail, head, amount, head
                // salary, counts, the Generated flag, SalaryPeriodDate and GenerateDate.
                st = scDalc.InsertUpdatePrlUserPayslip(objPrlUserPayslipInfo.UserPaySlipID, objPrlUserPayslipInfo.StaffID, objPrlUserPayslipInfo.UsertemplatedetailID, objPrlUserPayslipInfo.HeadID, objPrlUserPayslipInfo.Headname, objPrlUserPayslipInfo.Category, objPrlUserPayslipInfo.Amount, objPrlUserPayslipInfo.HeadSalary, objPrlUserPayslipInfo.Count, objPrlUserPayslipInfo.SalaryLeaveCount, objPrlUserPayslipInfo.IsActive, objPrlUserPayslipInfo.Description, objPrlUserPayslipInfo.Generated, objPrlUserPayslipInfo.SalaryPeriodDate, objPrlUserPayslipInfo.Tagfield1, objPrlUserPayslipInfo.Tagfield2, objPrlUserPayslipInfo.Tagfield3, objPrlUserPayslipInfo.Tagfield4, objPrlUserPayslipInfo.Tagfield5, objPrlUserPayslipInfo.Tagfield6, objPrlUserPayslipInfo.Tagfield7, objPrlUserPayslipInfo.Tagfield8, objPrlUserPayslipInfo.CreatedBy, objPrlUserPayslipInfo.GenerateDate, out itestatus);

                if (itestatus == -1)
                {
                    // Returns the failing line's status at once.
                    return st;
                }


            }
            // Returns the last line's status.
            return (st);
        }


        public String GetStaffshiftmapped(bool ShowMapOnly, bool ShowUnMapOnly, int StaffShiftID, int AdmissionID, string Role, int ShiftID, Boolean isActive, Boolean ShowAllActive, DateTime AttachFromdate, DateTime AttachTodate, DateTime DetachFromDate, DateTime DetachToDate, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int CreatedBy, int ModifyBy, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, int UserID, bool Applied, bool NotApplied)
        {
            // Forwards unchanged. ShowMapOnly and ShowUnMapOnly are passed first, ahead of the
            // ids. UserID, Applied and NotApplied close the argument list.
            return (scDalc.GetStaffshiftmapped(ShowMapOnly , ShowUnMapOnly , StaffShiftID , AdmissionID, Role, ShiftID, isActive, ShowAllActive, AttachFromdate, AttachTodate, DetachFromDate, DetachToDate, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, CreatedBy, ModifyBy, UserType, Search1, Search2, Search3, Search4, Search5, UserID, Applied, NotApplied));
        }

        public String InsertUpdatestaffshiftmapp(XMLRootClass objXMLRootClass)
        {
            // Holds the latest mapping status; it is an empty string for an empty batch.
            string st = "";
            // Unlike the other batches, the success signal here is a bool: false means the mapping
            // call failed.
            bool itestatus;

            PrlstaffshiftInfo objPrlstaffshiftInfo;

            // No transaction is used. Mappings written before a failure are not reversed by this
            // method.
            foreach (SerializableObject objinfo in objXMLRootClass.Items)
            {
                // Items must be PrlstaffshiftInfo; any other type is null and throws on the next
                // line.
                objPrlstaffshiftInfo = objinfo as PrlstaffshiftInfo;
                // UnMap is passed first. The audit ids come from the root object: both CreatedBy
                // and ModifyBy are read from objXMLRootClass, not from the item.
                st = scDalc.InsertUpdatestaffshiftmapp(objPrlstaffshiftInfo.UnMap, objPrlstaffshiftInfo.StaffShiftID, objPrlstaffshiftInfo.AdmissionID, objPrlstaffshiftInfo.ShiftID, objPrlstaffshiftInfo.IsActive, objPrlstaffshiftInfo.AttachFromdate, objPrlstaffshiftInfo.AttachTodate, objPrlstaffshiftInfo.DetachDate, objPrlstaffshiftInfo.Tagfield1, objPrlstaffshiftInfo.Tagfield2, objPrlstaffshiftInfo.Tagfield3, objPrlstaffshiftInfo.Tagfield4, objPrlstaffshiftInfo.Tagfield5, objPrlstaffshiftInfo.Tagfield6, objPrlstaffshiftInfo.Tagfield7, objPrlstaffshiftInfo.Tagfield8, objXMLRootClass.CreatedBy, objXMLRootClass.ModifyBy, out itestatus);

                // The first false status ends the batch and returns that call's message.
                if (itestatus == false)
                {
                    return st;
                }


            }
            // Returns the status of the last mapping written.
            return (st);
        }

        public String GetPrlUserPayslip(long StaffID, DateTime MonthStartDate, DateTime MonthEndDate, bool Generated, bool NotGenerated, string Role, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            // Forwards unchanged. Both month dates and both Generated flags are sent as given, and
            // UserID is passed last.
            return (scDalc.GetPrlUserPayslip(StaffID, MonthStartDate, MonthEndDate, Generated, NotGenerated, Role, UserType, Search1, Search2, Search3, Search4, Search5, UserID));
        }

        public String InsertUpdatePrlPayslip(XMLRootClass objXMLRootClass)
        {
            // Holds the latest payslip status; it stays empty when there are no items.
            string st = "";
            long itestatus;

            PrlUserPayslipInfo objPrlUserPayslipInfo;

            // Each item is a payslip written through the payslip data-layer call. No transaction
            // is opened, and the first -1 ends the batch.
            foreach (SerializableObject objinfo in objXMLRootClass.Items)
            {
                objPrlUserPayslipInfo = objinfo as PrlUserPayslipInfo;
                // The root's CreatedBy overrides each item's own value.
                objPrlUserPayslipInfo.CreatedBy = objXMLRootClass.CreatedBy;
                // The same PrlUserPayslipInfo type carries the payslip header fields here:
                // PaySlipID, instrument details, bank, print count and debit/credit account ids.
                // InsertUpdatePrlUserPayslip sends none of these.
                st = scDalc.InsertUpdatePrlPayslip( objPrlUserPayslipInfo.SchoolyearID, objPrlUserPayslipInfo.PaySlipID, objPrlUserPayslipInfo.StaffID, objPrlUserPayslipInfo.PaySlipDate, objPrlUserPayslipInfo.PaySlipAmount, objPrlUserPayslipInfo.SalaryPeriodDate, objPrlUserPayslipInfo.InstrumenttypeID, objPrlUserPayslipInfo.Instrumentnumber, objPrlUserPayslipInfo.Instrumentdate, objPrlUserPayslipInfo.Instrumentclearancedate, objPrlUserPayslipInfo.Bankname, objPrlUserPayslipInfo.InstrumentAmount, objPrlUserPayslipInfo.Remark, objPrlUserPayslipInfo.Referencenumber, objPrlUserPayslipInfo.PrintCount, objPrlUserPayslipInfo.DrAccountID, objPrlUserPayslipInfo.CrAccountID, objPrlUserPayslipInfo.Checkbounce, objPrlUserPayslipInfo.IsCanceled, objPrlUserPayslipInfo.Tagfield1, objPrlUserPayslipInfo.Tagfield2, objPrlUserPayslipInfo.Tagfield3, objPrlUserPayslipInfo.Tagfield4, objPrlUserPayslipInfo.Tagfield5, objPrlUserPayslipInfo.Tagfield6, objPrlUserPayslipInfo.Tagfield7, objPrlUserPayslipInfo.Tagfield8, objPrlUserPayslipInfo.CreatedBy, out itestatus);

                if (itestatus == -1)
                {
                    // Returns the failing payslip's status.
                    return st;
                }


            }
            // Returns the last payslip's status.
            return (st);
        }


        //Function Name  : GetPrlPayslip()
        //Description    : This function retrives Payslip and Payslipdetails information .
        //Return Value   : string
        //Acess Modifier : Public


        public String GetPrlPayslip(Boolean InsertMode, Int32 StaffID, DateTime SalaryPeriodDate, string PaySlipNo, DateTime FromPaySlipDate, DateTime ToPaySlipDate, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, Byte FromPrintCount, Byte ToPrintCount, Boolean Postedtotally, Boolean Shoallpostedtotally, Boolean Cancelledentry, Boolean Shoallcancelledentry, string Firstname, string Lastname, string Fathername, string Mothername, string EmployeeNumber, bool ShowChequeBounceRcpt, bool ShowNonChequeBounceRcpt,string Role, string Instrumenttype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            // Forwards unchanged. FromPrintCount and ToPrintCount are Byte, which limits the
            // print-count range to 0–255, whereas the report variant takes int bounds.
            return (scDalc.GetPrlPayslip(InsertMode, StaffID, SalaryPeriodDate, PaySlipNo, FromPaySlipDate, ToPaySlipDate, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromInstrumentclearancedate, ToInstrumentclearancedate, Bankname, Remark, Referencenumber, FromPrintCount, ToPrintCount, Postedtotally, Shoallpostedtotally, Cancelledentry, Shoallcancelledentry, Firstname, Lastname, Fathername, Mothername, EmployeeNumber, ShowChequeBounceRcpt, ShowNonChequeBounceRcpt, Role, Instrumenttype, UserType, Search1, Search2, Search3, Search4, Search5, UserID));
        }


        //Function Name  : GetPrlPayslip_rpt()
        //Description    : This function retrives Payslip and Payslipdetails information for report.
        //Return Value   : Dataset
        //Acess Modifier : Public
        public DataSet GetPrlPayslip_rpt(string ReportType, string Staff, DateTime SalaryPeriodDate, string PaySlipNo, DateTime FromPaySlipDate, DateTime ToPaySlipDate, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, int FromPrintCount, int ToPrintCount, Boolean Postedtotally, Boolean Shoallpostedtotally, Boolean Cancelledentry, Boolean Shoallcancelledentry, string Firstname, string Lastname, string Fathername, string Mothername, string EmployeeNumber, bool ShowChequeBounceRcpt, bool ShowNonChequeBounceRcpt, string Role, string Instrumenttype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            // Report counterpart that returns a DataSet. ReportType takes the place of InsertMode,
            // and Staff is a string instead of an Int32 StaffID. All other filters follow
            // GetPrlPayslip in the same order.
            return (scDalc.GetPrlPayslip_rpt(ReportType, Staff, SalaryPeriodDate, PaySlipNo, FromPaySlipDate, ToPaySlipDate, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromInstrumentclearancedate, ToInstrumentclearancedate, Bankname, Remark, Referencenumber, FromPrintCount, ToPrintCount, Postedtotally, Shoallpostedtotally, Cancelledentry, Shoallcancelledentry, Firstname, Lastname, Fathername, Mothername, EmployeeNumber, ShowChequeBounceRcpt, ShowNonChequeBounceRcpt, Role, Instrumenttype, UserType, Search1, Search2, Search3, Search4, Search5, UserID));
        }

        //Function Name  : GetPrlUserAttendance()
        //Description    : This function retrives UserAttendance information .
        //Return Value   : string
        //Acess Modifier : Public

        public String GetPrlUserAttendance(long AttendanceId, string Role, long StaffID, string Fname, string Lname, string Mname, int HeadID, string Headname, string Category, DateTime AttendanceDate, DateTime FromAttenDate, DateTime ToAttenDate, String Description, DateTime FromInTime, DateTime ToInTime, DateTime FromOutTime, DateTime ToOutTime, int Year, int Month, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, Boolean IsActive, Boolean ShowAllActive, int FromSequenceNo, int ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            // Forwards unchanged. A single AttendanceDate, a From/To attendance range, in-time and
            // out-time ranges, and Year and Month are all sent as given.
            return (scDalc.GetPrlUserAttendance(AttendanceId, Role, StaffID, Fname, Lname, Mname, HeadID, Headname, Category, AttendanceDate, FromAttenDate, ToAttenDate, Description, FromInTime, ToInTime, FromOutTime, ToOutTime, Year, Month, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, IsActive, ShowAllActive, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5, UserID));
        }

        //Function Name  : InsertUpdatePrlUserAttendance()
        //Description    : This function Insert And  Update UserAttendance information .
        //Parameter      : XMLRootClass
        //Return Value   : string
        //Acess Modifier : Public

        public String InsertUpdatePrlUserAttendance(XMLRootClass objXMLRootClass)
        {
            // Holds the latest attendance status; it is returned on failure and on success.
            string st = "";
            long itestatus;

            PrlUserAttendanceInfo objPrlUserAttendanceInfo;

            // Attendance rows are written inside a Required TransactionScope with a zero scope
            // timeout, meaning no limit of its own. Only a run in which every row succeeds reaches
            // Complete.
            using (System.Transactions.TransactionScope tranScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (SerializableObject objinfo in objXMLRootClass.Items)
                {
                    // Items of any other type become null and throw on the next line, which leaves
                    // the scope without Complete.
                    objPrlUserAttendanceInfo = objinfo as PrlUserAttendanceInfo;
                    // The root's CreatedBy is stamped on every row.
                    objPrlUserAttendanceInfo.CreatedBy = objXMLRootClass.CreatedBy;
                    // Each row carries StaffID, HeadID and Headname, the AttendanceDate, and the
                    // InTime/OutTime pair.
                    st = scDalc.InsertUpdatePrlUserAttendance(objPrlUserAttendanceInfo.AttendanceId, objPrlUserAttendanceInfo.StaffID, objPrlUserAttendanceInfo.HeadID, objPrlUserAttendanceInfo.Headname, objPrlUserAttendanceInfo.AttendanceDate, objPrlUserAttendanceInfo.Description, objPrlUserAttendanceInfo.InTime, objPrlUserAttendanceInfo.OutTime, objPrlUserAttendanceInfo.Tagfield1, objPrlUserAttendanceInfo.Tagfield2, objPrlUserAttendanceInfo.Tagfield3, objPrlUserAttendanceInfo.Tagfield4, objPrlUserAttendanceInfo.Tagfield5, objPrlUserAttendanceInfo.Tagfield6, objPrlUserAttendanceInfo.Tagfield7, objPrlUserAttendanceInfo.Tagfield8, objPrlUserAttendanceInfo.IsActive, objPrlUserAttendanceInfo.SequenceNo, objPrlUserAttendanceInfo.CreatedBy, out itestatus);

                    if (itestatus == -1)
                    {
                        // Returning here skips Complete, so disposal aborts the transaction and
                        // the enlisted rows from this batch are rolled back.
                        return st;
                    }


                }

                // Commit point for the whole attendance batch, reached only after all rows
                // succeed.
                tranScope.Complete();
            }


            // Returns the last row's status, or an empty string for an empty batch.
            return (st);
        }

        public String InsertUpdateStaffLeaveRequest(XMLRootClass objXMLRootClass)
        {
            // Holds the latest leave-request status.
            string st = "";
            long itestatus;

            PrlStaffLeaveRequestInfo objPrlStaffLeaveRequestInfo;

            // Runs the batch in a Required TransactionScope with a zero (unlimited) scope timeout,
            // so a failure on any request undoes the enlisted writes of the whole batch.
            using (System.Transactions.TransactionScope tranScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (SerializableObject objinfo in objXMLRootClass.Items)
                {
                    objPrlStaffLeaveRequestInfo = objinfo as PrlStaffLeaveRequestInfo;
                    // The root's CreatedBy overrides the item's own value.
                    objPrlStaffLeaveRequestInfo.CreatedBy = objXMLRootClass.CreatedBy;
                    // Requested dates (FromDate, ToDate, JoinDate, Ltime, Rtime and the adjustment
                    // dates) travel together with their App-prefixed approved counterparts.
                    // SchoolyearID is passed after CreatedBy, just before the out status.
                    st = scDalc.InsertUpdateStaffLeaveRequest(objPrlStaffLeaveRequestInfo.LeaveRequestID, objPrlStaffLeaveRequestInfo.LeaveRequestNo, objPrlStaffLeaveRequestInfo.LeaveRequestDate, objPrlStaffLeaveRequestInfo.PrlRequestTypeID, objPrlStaffLeaveRequestInfo.HeadID, objPrlStaffLeaveRequestInfo.StaffID, objPrlStaffLeaveRequestInfo.Subject, objPrlStaffLeaveRequestInfo.FromDate, objPrlStaffLeaveRequestInfo.ToDate, objPrlStaffLeaveRequestInfo.JoinDate, objPrlStaffLeaveRequestInfo.Ltime, objPrlStaffLeaveRequestInfo.Rtime, objPrlStaffLeaveRequestInfo.AjdFromDate, objPrlStaffLeaveRequestInfo.AdjToDate, objPrlStaffLeaveRequestInfo.Reason, objPrlStaffLeaveRequestInfo.Status, objPrlStaffLeaveRequestInfo.Cancel, objPrlStaffLeaveRequestInfo.SentToAuth, objPrlStaffLeaveRequestInfo.ApproveDate, objPrlStaffLeaveRequestInfo.AppFromDate, objPrlStaffLeaveRequestInfo.AppToDate, objPrlStaffLeaveRequestInfo.AppAjdFromDate, objPrlStaffLeaveRequestInfo.AppAdjToDate, objPrlStaffLeaveRequestInfo.AppLtime, objPrlStaffLeaveRequestInfo.AppRtime, objPrlStaffLeaveRequestInfo.Tagfield1, objPrlStaffLeaveRequestInfo.Tagfield2, objPrlStaffLeaveRequestInfo.Tagfield3, objPrlStaffLeaveRequestInfo.Tagfield4, objPrlStaffLeaveRequestInfo.Tagfield5, objPrlStaffLeaveRequestInfo.Tagfield6, objPrlStaffLeaveRequestInfo.Tagfield7, objPrlStaffLeaveRequestInfo.SequenceNo, objPrlStaffLeaveRequestInfo.CreatedBy,objPrlStaffLeaveRequestInfo.SchoolyearID,  out itestatus);

                    if (itestatus == -1)
                    {
                        // Leaves the scope uncompleted, so the transaction aborts on disposal.
                        return st;
                    }


                }

                // Reached only when every leave request returned a status other than -1.
                tranScope.Complete();
            }


            // Returns the last request's status, or an empty string.
            return (st);
        }

        //Function Name  : GetPrlStaffLeaveRequest()
        //Description    : This function retrives StaffLeaveRequest information .
        //Return Value   : string
        //Acess Modifier : Public

        public String GetPrlStaffLeaveRequest(Int32 LeaveRequestID, string LeaveRequestNo, DateTime FromRequestDate, DateTime ToRequestDate, Int32 PrlRequestTypeID, string RequestTypeDesc, Int32 HeadID, string Headname, Int32 HeadCategoryID, string HeadCategory, Int64 StaffID, string Fname, string Lname, string Mname, string Subject, DateTime FromDate, DateTime ToDate, DateTime FromJoinDate, DateTime ToJoinDate, DateTime Ltime, DateTime Rtime, DateTime AjdFromDate, DateTime AdjToDate, string Reason, string Status, Boolean Cancel, Boolean ShowAllCancel, Boolean SentToAuth, Boolean AllSentToAuth, DateTime ApproveDate, DateTime AppFromDate, DateTime AppToDate, DateTime AppAjdFromDate, DateTime AppAdjToDate, DateTime AppLtime, DateTime AppRtime, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, Int32 FromSequenceNo, Int32 ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Forwards the leave-request filters unchanged. Requested and approved date filters
            // are sent separately, along with the Cancel/ShowAllCancel and
            // SentToAuth/AllSentToAuth flag pairs.
            return (scDalc.GetPrlStaffLeaveRequest(LeaveRequestID, LeaveRequestNo, FromRequestDate, ToRequestDate, PrlRequestTypeID, RequestTypeDesc, HeadID, Headname, HeadCategoryID, HeadCategory, StaffID, Fname, Lname, Mname, Subject, FromDate, ToDate, FromJoinDate, ToJoinDate, Ltime, Rtime, AjdFromDate, AdjToDate, Reason, Status, Cancel, ShowAllCancel, SentToAuth, AllSentToAuth, ApproveDate, AppFromDate, AppToDate, AppAjdFromDate, AppAdjToDate, AppLtime, AppRtime, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5));
        }

        public String GetPrlRequesttype(int PrlRequestTypeID, string Description, bool IsActive, bool ShowAllActive, string Tagfield1, string Tagfield2, string Tagfield3, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Forwards the request-type filters unchanged. Only three tag fields exist for request
            // types.
            return (scDalc.GetPrlRequesttype(PrlRequestTypeID, Description, IsActive, ShowAllActive, Tagfield1, Tagfield2, Tagfield3, UserType, Search1, Search2, Search3, Search4, Search5));
        }


        public String GetPrlUserLeaveCount(long StaffID, DateTime LeaveStartDate, DateTime LeaveEndDate, int HeadCategoryID, int HeadID, string strRole, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            // Pass-through; the strRole argument is forwarded in the role position.
            return (scDalc.GetPrlUserLeaveCount(StaffID, LeaveStartDate, LeaveEndDate, HeadCategoryID, HeadID, strRole, UserType, Search1, Search2, Search3, Search4, Search5, UserID));
        }


        public String InsertUpdatePrlStaffAuthority(XMLRootClass objXMLRootClass)
        {
            // Holds the latest staff-authority status; it stays empty for no items.
            string st = "";
            long itestatus;

            PrlStaffLeaveRequestInfo objPrlStaffLeaveRequestInfo;

            // No TransactionScope is used. Each mapping is written on its own, and the first -1
            // stops the batch.
            foreach (SerializableObject objinfo in objXMLRootClass.Items)
            {
                // Authority mappings reuse PrlStaffLeaveRequestInfo, which also carries
                // StaffAuthorityID, AuthorityID and Mapped.
                objPrlStaffLeaveRequestInfo = objinfo as PrlStaffLeaveRequestInfo;
                // The root's CreatedBy overrides each item's own value.
                objPrlStaffLeaveRequestInfo.CreatedBy = objXMLRootClass.CreatedBy;
                // Sends the staff member, authority, FromDate/ToDate validity range, the Mapped
                // flag and eight tag fields.
                st = scDalc.InsertUpdatePrlStaffAuthority(objPrlStaffLeaveRequestInfo.StaffAuthorityID, objPrlStaffLeaveRequestInfo.StaffID, objPrlStaffLeaveRequestInfo.AuthorityID, objPrlStaffLeaveRequestInfo.FromDate, objPrlStaffLeaveRequestInfo.ToDate, objPrlStaffLeaveRequestInfo.Description, objPrlStaffLeaveRequestInfo.SequenceNo, objPrlStaffLeaveRequestInfo.Mapped, objPrlStaffLeaveRequestInfo.Tagfield1, objPrlStaffLeaveRequestInfo.Tagfield2, objPrlStaffLeaveRequestInfo.Tagfield3, objPrlStaffLeaveRequestInfo.Tagfield4, objPrlStaffLeaveRequestInfo.Tagfield5, objPrlStaffLeaveRequestInfo.Tagfield6, objPrlStaffLeaveRequestInfo.Tagfield7, objPrlStaffLeaveRequestInfo.Tagfield8, objPrlStaffLeaveRequestInfo.CreatedBy, out itestatus);

                if (itestatus == -1)
                {
                    // Returns the failing mapping's status.
                    return st;
                }


            }
            // Returns the last mapping's status.
            return (st);
        }




        public String GetPrlpayrequest(Int32 PayrequestID, string Payrequestnumber, DateTime FromPaydate, DateTime ToPaydate, string Referencenumber, Int32 PrlRequestTypeID, string RequestTypeDesc, Int32 StaffRequestID, string StaffRequestNumber, Int64 StaffID, Int32 HeadID, string Headname, Int32 HeadCategoryID, string HeadCategory, Int64 UsertemplatedetailID, Int32 SchoolyearID, float Approvedamount, Int32 InstrumenttypeID, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInsclearancedate, DateTime ToInsclearancedate, string Bankname, Boolean Cancel, Boolean ShowAllCancel, Int32 DrAccountID, Int32 CrAccountID, Boolean Postedtotally, Boolean AllPostedtotally, Int32 NoofChequebounce, string Remark, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, float Requestedamount, string Infavorof,  string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Approvedamount and Requestedamount are float filters. They are forwarded unchanged
            // along with the Cancel/ShowAllCancel and Postedtotally/AllPostedtotally pairs.
            return (scDalc.GetPrlpayrequest(PayrequestID, Payrequestnumber, FromPaydate, ToPaydate, Referencenumber, PrlRequestTypeID, RequestTypeDesc, StaffRequestID, StaffRequestNumber, StaffID, HeadID, Headname, HeadCategoryID, HeadCategory, UsertemplatedetailID, SchoolyearID, Approvedamount, InstrumenttypeID, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromInsclearancedate, ToInsclearancedate, Bankname, Cancel, ShowAllCancel, DrAccountID, CrAccountID, Postedtotally, AllPostedtotally, NoofChequebounce, Remark, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Requestedamount, Infavorof, UserType, Search1, Search2, Search3, Search4, Search5));
        }



        public String GetPrlStaffAuthority(string ResultType, long AuthorityID, long StaffID, DateTime ApplicableDate, bool ShowMapped, bool ShowUnMapped, bool NonMappedAsOnDate, string strRole, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            // ResultType is passed first. The remaining filters, including ApplicableDate and the
            // three mapping flags, follow in signature order.
            return (scDalc.GetPrlStaffAuthority(ResultType, AuthorityID, StaffID, ApplicableDate, ShowMapped, ShowUnMapped, NonMappedAsOnDate, strRole, UserType, Search1, Search2, Search3, Search4, Search5, UserID));
        }


        public String GetPrlrequestpayment(Int32 StaffRequestID, string StaffRequestNumber, DateTime FromRequestDate, DateTime ToRequestDate, string Referencenumber, Int32 PrlRequestTypeID, string RequestTypeDesc, Int32 SchoolyearID, Int64 StaffID, Int32 HeadID, string Headname, Int32 HeadCategoryID, string HeadCategory, Int64 UsertemplatedetailID, string Status, DateTime Fromdate, DateTime Todate, float Requestedamount, string Infavorof, Boolean Cancel, Boolean ShowAllCancel, string Remark, Boolean SentToAuth, Boolean AllSentToAuth, DateTime AppFromDate, DateTime AppToDate, float Approvedamount, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, int Tagfield7, int Tagfield8, int Tagfield9, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Tagfield7–Tagfield9 are int while Tagfield1–Tagfield6 are strings; all of them are
            // forwarded unchanged.
            return (scDalc.GetPrlrequestpayment(StaffRequestID, StaffRequestNumber, FromRequestDate, ToRequestDate, Referencenumber, PrlRequestTypeID, RequestTypeDesc, SchoolyearID, StaffID, HeadID, Headname, HeadCategoryID, HeadCategory, UsertemplatedetailID, Status, Fromdate, Todate, Requestedamount, Infavorof, Cancel, ShowAllCancel, Remark, SentToAuth, AllSentToAuth, AppFromDate, AppToDate, Approvedamount, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, Tagfield9, UserType, Search1, Search2, Search3, Search4, Search5));
        }

        public String InsertUpdatePayrequest(XMLRootClass objXMLRootClass)
        {
            // Holds the latest pay-request status.
            string st = "";
            long itestatus;

            PrlStaffPayReqRctInfo objPrlStaffPayReqRctInfo;
            // Required TransactionScope with a zero scope timeout. Completion happens only after
            // every pay request succeeds.
            using (System.Transactions.TransactionScope tranScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (SerializableObject objinfo in objXMLRootClass.Items)
                {
                    objPrlStaffPayReqRctInfo = objinfo as PrlStaffPayReqRctInfo;
                    // The root's CreatedBy is stamped onto each request, and the caller's objects
                    // keep it.
                    objPrlStaffPayReqRctInfo.CreatedBy = objXMLRootClass.CreatedBy;
                    // Besides payment, instrument and account data, the cost fields Costclass,
                    // OH_CostCenter and CostCenterCategory are sent after Tagfield5.
                    st = scDalc.InsertUpdatePayrequest(objPrlStaffPayReqRctInfo.PayrequestID, objPrlStaffPayReqRctInfo.Payrequestnumber, objPrlStaffPayReqRctInfo.Paydate, objPrlStaffPayReqRctInfo.StaffID, objPrlStaffPayReqRctInfo.Referencenumber, objPrlStaffPayReqRctInfo.StaffRequestID, objPrlStaffPayReqRctInfo.SchoolyearID, objPrlStaffPayReqRctInfo.Amount, objPrlStaffPayReqRctInfo.InstrumenttypeID, objPrlStaffPayReqRctInfo.Instrumentnumber, objPrlStaffPayReqRctInfo.Instrumentdate, objPrlStaffPayReqRctInfo.Instrumentclearancedate, objPrlStaffPayReqRctInfo.Bankname, objPrlStaffPayReqRctInfo.Cancel, objPrlStaffPayReqRctInfo.DrAccountID, objPrlStaffPayReqRctInfo.CrAccountID, objPrlStaffPayReqRctInfo.Postedtotally, objPrlStaffPayReqRctInfo.NoofChequebounce, objPrlStaffPayReqRctInfo.Remark, objPrlStaffPayReqRctInfo.Tagfield1, objPrlStaffPayReqRctInfo.Tagfield2, objPrlStaffPayReqRctInfo.Tagfield3, objPrlStaffPayReqRctInfo.Tagfield4, objPrlStaffPayReqRctInfo.Tagfield5, objPrlStaffPayReqRctInfo.Costclass, objPrlStaffPayReqRctInfo.OH_CostCenter, objPrlStaffPayReqRctInfo.CostCenterCategory, objPrlStaffPayReqRctInfo.CreatedBy, out itestatus);

                    if (itestatus == -1)
                    {
                        // An early return skips Complete, so the transaction is rolled back on
                        // disposal.
                        return st;
                    }


                }

                // Commit point, reached after the last request succeeds or when Items is empty.
                tranScope.Complete();
            }


            // Returns the last request's status, or an empty string.
            return (st);
        }


        public String InsertUpdateRequestpayment(XMLRootClass objXMLRootClass)
        {
            // Holds the latest request-payment status.
            string st = "";
            long itestatus;

            PrlStaffPayReqRctInfo objPrlStaffPayReqRctInfo;
            // Same transactional pattern as InsertUpdatePayrequest: a Required scope with zero
            // timeout, completed only after all items succeed.
            using (System.Transactions.TransactionScope tranScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.FromDays(0)))
            {
                foreach (SerializableObject objinfo in objXMLRootClass.Items)
                {
                    objPrlStaffPayReqRctInfo = objinfo as PrlStaffPayReqRctInfo;
                    // The root's CreatedBy overrides each item's own value.
                    objPrlStaffPayReqRctInfo.CreatedBy = objXMLRootClass.CreatedBy;
                    // Sends the request side of the record: request date and type, head,
                    // user-template detail, Status, the Fromdate/Todate period, requested and
                    // approved amounts, SentToAuth and nine tag fields.
                    st = scDalc.InsertUpdateRequestpayment(objPrlStaffPayReqRctInfo.StaffRequestID, objPrlStaffPayReqRctInfo.StaffRequestNumber, objPrlStaffPayReqRctInfo.Requestdate, objPrlStaffPayReqRctInfo.Referencenumber, objPrlStaffPayReqRctInfo.PrlRequestTypeID, objPrlStaffPayReqRctInfo.SchoolyearID, objPrlStaffPayReqRctInfo.StaffID, objPrlStaffPayReqRctInfo.HeadID, objPrlStaffPayReqRctInfo.UsertemplatedetailID, objPrlStaffPayReqRctInfo.Status, objPrlStaffPayReqRctInfo.Fromdate, objPrlStaffPayReqRctInfo.Todate, objPrlStaffPayReqRctInfo.Requestedamount, objPrlStaffPayReqRctInfo.Infavorof, objPrlStaffPayReqRctInfo.Cancel, objPrlStaffPayReqRctInfo.Remark, objPrlStaffPayReqRctInfo.SentToAuth, objPrlStaffPayReqRctInfo.ApproveDate, objPrlStaffPayReqRctInfo.Approvedamount, objPrlStaffPayReqRctInfo.Tagfield1, objPrlStaffPayReqRctInfo.Tagfield2, objPrlStaffPayReqRctInfo.Tagfield3, objPrlStaffPayReqRctInfo.Tagfield4, objPrlStaffPayReqRctInfo.Tagfield5, objPrlStaffPayReqRctInfo.Tagfield6, objPrlStaffPayReqRctInfo.Tagfield7, objPrlStaffPayReqRctInfo.Tagfield8, objPrlStaffPayReqRctInfo.Tagfield9, objPrlStaffPayReqRctInfo.CreatedBy, out itestatus);

                    if (itestatus == -1)
                    {
                        // Returns the failing call's status, leaving the transaction uncompleted.
                        return st;
                    }


                }

                // Reached only when every item succeeded.
                tranScope.Complete();
            }


            // Returns the last item's status, or an empty string.
            return (st);
        }

        //Function Name  : InsertUpdateStaffReceipt()
        //Description    : This function InsertUpdate  Staff Receipt information .
        //Parameter      : FeeReceiptInfo
        //Return Value   : string
        //Acess Modifier : Public

        public String InsertUpdateStaffReceipt(FeeReceiptInfo objFeeReceiptInfo)
        {
                        
            // Holds the receipt header status, which is returned on a header failure and on full
            // success.
            string st = "";
            // Holds the status of the latest detail or denomination call; it is returned only when
            // that call fails.
            string strstatus = "";
            int itestatus;
            // Set by whichever header call runs. A value of -1 from either call means failure.
            Int32 real_FeereceiptID = 0;
            string strReceiptnumber = "";
            string strMiscReceiptnumber = "";

            FeeReceiptdetailInfo objFeeReceiptdetailInfo;
            // A FeereceiptID of 0 marks a new receipt: it is inserted and its new id comes back
            // through real_FeereceiptID. Any other value updates the existing receipt with a
            // smaller set of fields.
            if (objFeeReceiptInfo.FeereceiptID == 0)
            {
                // The insert sends admission, student, school-year, account, amount, instrument
                // and reference data. The assigned receipt numbers come back in the two string out
                // parameters.
                st = scDalc.InsertFeeReceipt(objFeeReceiptInfo.AdmissionID, objFeeReceiptInfo.StudentID, objFeeReceiptInfo.SchoolyearID, objFeeReceiptInfo.ACsubdivisionID, objFeeReceiptInfo.AccountID, objFeeReceiptInfo.TypeID, objFeeReceiptInfo.Receiptnumber, objFeeReceiptInfo.Receiptdate, objFeeReceiptInfo.Amountreceived, objFeeReceiptInfo.Feeamount, objFeeReceiptInfo.Fineamount, objFeeReceiptInfo.InstrumenttypeID, objFeeReceiptInfo.Instrumentnumber, objFeeReceiptInfo.Instrumentdate, objFeeReceiptInfo.Instrumentclearancedate, objFeeReceiptInfo.Bankname, objFeeReceiptInfo.Remark, objFeeReceiptInfo.Referencenumber, objFeeReceiptInfo.AdjustedfeereceiptID, objFeeReceiptInfo.ReferenceID, objFeeReceiptInfo.CreatedBy, objFeeReceiptInfo.PDCReceiptdetailID, objFeeReceiptInfo.Tag3, objFeeReceiptInfo.Tag4, objFeeReceiptInfo.Tag5, objFeeReceiptInfo.Tag6, objFeeReceiptInfo.Tag7, objFeeReceiptInfo.Costclass, out real_FeereceiptID, out strReceiptnumber,out strMiscReceiptnumber);
            }
            else
            {
                // The update sends only subdivision, account, date, instrument, bank, remark,
                // reference, cost class and the Cancelledentry flag. Amounts and admission data
                // are not sent.
                st = scDalc.UpdateFeeReceipt(objFeeReceiptInfo.FeereceiptID, objFeeReceiptInfo.ACsubdivisionID, objFeeReceiptInfo.AccountID, objFeeReceiptInfo.Receiptdate, objFeeReceiptInfo.InstrumenttypeID, objFeeReceiptInfo.Instrumentnumber, objFeeReceiptInfo.Instrumentdate, objFeeReceiptInfo.Instrumentclearancedate, objFeeReceiptInfo.Bankname, objFeeReceiptInfo.Remark, objFeeReceiptInfo.Referencenumber, objFeeReceiptInfo.Costclass, objFeeReceiptInfo.Cancelledentry, objFeeReceiptInfo.CreatedBy, out real_FeereceiptID);
            }

            // A header failure returns before any detail or denomination write.
            if (real_FeereceiptID == -1)
            {
                return st;
            }

            // Details are written one by one, with no TransactionScope around this method.
            foreach (SerializableObject objinfoReceiptdetaulInfos in objFeeReceiptInfo.Items)
            {

                // Each entry must be a FeeReceiptdetailInfo; any other type is null and throws on
                // the next line.
                objFeeReceiptdetailInfo = objinfoReceiptdetaulInfos as FeeReceiptdetailInfo;
                // Every detail is tied to the receipt id just returned, overriding the caller's
                // value. An insert returning 4051, for example, gives all details FeereceiptID
                // 4051; on an update the returned id is used the same way.
                objFeeReceiptdetailInfo.FeereceiptID = real_FeereceiptID;
                // The header's CreatedBy overrides each detail's own value.
                objFeeReceiptdetailInfo.CreatedBy = objFeeReceiptInfo.CreatedBy;

                

                // ReferenceUsertemplatedetailID is passed after the out status parameter, as the
                // last argument.
                strstatus = scDalc.InsertUpdateStaffReceiptDetail(objFeeReceiptdetailInfo.StaffreceiptdetailID, objFeeReceiptdetailInfo.FeereceiptID, objFeeReceiptdetailInfo.UsertemplatedetailID, objFeeReceiptdetailInfo.HeadID, objFeeReceiptdetailInfo.Headname, objFeeReceiptdetailInfo.Amounttopay, objFeeReceiptdetailInfo.Amount, objFeeReceiptdetailInfo.Interesttopay, objFeeReceiptdetailInfo.Interestamount, objFeeReceiptdetailInfo.SalaryPeriodDate, objFeeReceiptdetailInfo.Entrytype, objFeeReceiptdetailInfo.IsActive, objFeeReceiptdetailInfo.Remark, objFeeReceiptdetailInfo.SequenceNo, objFeeReceiptdetailInfo.Tagfield1, objFeeReceiptdetailInfo.Tagfield2, objFeeReceiptdetailInfo.Tagfield3, objFeeReceiptdetailInfo.Tagfield4, objFeeReceiptdetailInfo.Tagfield5, objFeeReceiptdetailInfo.Tagfield6, objFeeReceiptdetailInfo.Tagfield7, objFeeReceiptdetailInfo.Tagfield8, objFeeReceiptdetailInfo.CreatedBy, out itestatus, objFeeReceiptdetailInfo.ReferenceUsertemplatedetailID);

                if (itestatus == -1)
                {
                    // The first failing detail returns its own status. The header already saved is
                    // left in place by this method.
                    return strstatus;
                }

            }
            // Writes the id back to the caller's receipt object. A newly inserted receipt carries
            // its real id afterwards, and the denomination call below uses it.
            objFeeReceiptInfo.FeereceiptID = real_FeereceiptID;
            // Denomination counts are saved only when InstrumenttypeID equals 1. For any other
            // instrument type this step is skipped and the header status is returned.
            if (objFeeReceiptInfo.InstrumenttypeID == 1)
            {
                // Sends the count for each denomination field, TwentyFive through Thousand plus
                // Others, against the receipt id. CreatedBy and ModifyBy are both taken from the
                // receipt object.
                strstatus = scDalc.ModifyFeereceiptDenomination(objFeeReceiptInfo.FeereceiptdenominationID, objFeeReceiptInfo.FeereceiptID, objFeeReceiptInfo.TwentyFive, objFeeReceiptInfo.FiftyPaise, objFeeReceiptInfo.One, objFeeReceiptInfo.Two, objFeeReceiptInfo.Five, objFeeReceiptInfo.Ten, objFeeReceiptInfo.Twenty, objFeeReceiptInfo.Fifty, objFeeReceiptInfo.Hundred, objFeeReceiptInfo.Fivehundred, objFeeReceiptInfo.Thousand, objFeeReceiptInfo.Others, objFeeReceiptInfo.Tag1, objFeeReceiptInfo.Tag2, objFeeReceiptInfo.CreatedBy, objFeeReceiptInfo.ModifyBy, out itestatus);
                if (itestatus == -1)
                {
                    // A denomination failure returns its own status after the header and details
                    // have already been written.
                    return strstatus;
                }
            }

            // Returns the header status on full success.
            return (st);

        }


        //Function Name  : GetStaffReceipt()
        //Description    : This function retrives FeeReceiptInfo from FeeReceiptdetailInfo.
        //Return Value   : string
        //Acess Modifier : Public
        
        public String GetStaffReceipt(Boolean InsertMode, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID, int ACsubdivisionID, int AccountID, byte TypeID, string EnrollmentNo, string ApplicationNo, string Receiptnumber, DateTime FromReceiptdate, DateTime ToReceiptdate, byte InstrumenttypeID, string Instrumentnumber, DateTime FromInstrumentdate, DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, string Adjustedfeerecceiptnumber, Boolean Postedtotally, Boolean Shoallpostedtotally, Boolean Cancelledentry, Boolean Shoallcancelledentry,DateTime FromCreateDate, DateTime ToCreateDate, int DivisionID, string UserType , string Search1, string Search2, string Search3, string Search4, string Search5)
        {
           // Forwards the receipt filters unchanged, from school-year board, class and division
           // ids through the receipt, instrument and creation date ranges.
           return (scDalc.GetStaffReceipt(InsertMode, SchoolyearboardID, BoardclassID, BoardclassdivisionID, FeereceiptID, AdmissionID, StudentID, SchoolyearID, ACsubdivisionID, AccountID, TypeID, EnrollmentNo, ApplicationNo, Receiptnumber, FromReceiptdate, ToReceiptdate, InstrumenttypeID, Instrumentnumber, FromInstrumentdate, ToInstrumentdate, FromInstrumentclearancedate, ToInstrumentclearancedate, Bankname, Remark, Referencenumber, Adjustedfeerecceiptnumber, Postedtotally, Shoallpostedtotally, Cancelledentry, Shoallcancelledentry, FromCreateDate, ToCreateDate, DivisionID , UserType,  Search1, Search2, Search3, Search4, Search5));
        
        }

        //Function Name  : GetPrlStaffReceiptDetail()
        //Description    : This function retrieve staff Receiptdetail from UserTemplateDetailDue.
        //Return Value   : string
        //Acess Modifier : Public

        public String GetPrlStaffReceiptDetail(Boolean InsertMode, int SchoolyearID, byte ReceiptTypeID, int HeadCategoryID, long StaffID, int FeereceiptID, string Remark, int HeadID, DateTime Asondate, DateTime Calculationdate, Boolean Cancelledentry, Boolean Showall, Boolean ShowOnlyBalanceHeadComponent, Boolean ShowOnlyAdvanceHeadComponent, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            // Forwards unchanged. Asondate and Calculationdate are passed separately, and
            // ShowOnlyBalanceHeadComponent and ShowOnlyAdvanceHeadComponent are sent as given.
            return (scDalc.GetPrlStaffReceiptDetail(InsertMode, SchoolyearID, ReceiptTypeID, HeadCategoryID, StaffID, FeereceiptID, Remark, HeadID, Asondate, Calculationdate, Cancelledentry, Showall, ShowOnlyBalanceHeadComponent, ShowOnlyAdvanceHeadComponent, UserType, Search1, Search2, Search3, Search4, Search5, UserID));
        }

        //Function Name  : GetPrlsalTemplateDetailRpt()
        //Description    : This function retrives Prlsal Templatedetail information in Dataset for report.
        //Return Value   : Dataset
        //Acess Modifier : Public

        public DataSet GetPrlsalTemplateDetailRpt(string ReportType, int PrlTemplateId, string Templatename, Boolean Fix, Boolean ShowAllFix, Boolean IsActive, Boolean ShowAllActive, String Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, bool TemplateInUse, bool TemplateNotInUse, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Returns a DataSet for reports. TemplateInUse and TemplateNotInUse are forwarded
            // after the tag fields, and everything else matches the template filters.
            return (scDalc.GetPrlsalTemplateDetailRpt(ReportType, PrlTemplateId, Templatename, Fix, ShowAllFix, IsActive, ShowAllActive, Description, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, TemplateInUse, TemplateNotInUse, UserType, Search1, Search2, Search3, Search4, Search5));
        }

        //Function Name  : GetLeaveApplication_rpt()
        //Description    : This function retrives LeaveApplication Report information in DataSet .
        //Return Value   : Dataset
        //Acess Modifier : Public
        public DataSet GetLeaveApplication_rpt(Int32 LeaveRequestID, string LeaveRequestNo, DateTime FromRequestDate, DateTime ToRequestDate, Int32 PrlRequestTypeID, string RequestTypeDesc, Int32 HeadID, string Headname, Int32 HeadCategoryID, string HeadCategory, Int64 StaffID, string Fname, string Lname, string Mname, string Subject, DateTime FromDate, DateTime ToDate, DateTime FromJoinDate, DateTime ToJoinDate, DateTime Ltime, DateTime Rtime, DateTime AjdFromDate, DateTime AdjToDate, string Reason, string Status, Boolean Cancel, Boolean ShowAllCancel, Boolean SentToAuth, Boolean AllSentToAuth, DateTime ApproveDate, DateTime AppFromDate, DateTime AppToDate, DateTime AppAjdFromDate, DateTime AppAdjToDate, DateTime AppLtime, DateTime AppRtime, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, Int32 FromSequenceNo, Int32 ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Takes the same filter list as GetPrlStaffLeaveRequest in the same order, but returns
            // a DataSet for reporting.
            return (scDalc.GetLeaveApplication_rpt(LeaveRequestID, LeaveRequestNo, FromRequestDate, ToRequestDate, PrlRequestTypeID, RequestTypeDesc, HeadID, Headname, HeadCategoryID, HeadCategory, StaffID, Fname, Lname, Mname, Subject, FromDate, ToDate, FromJoinDate, ToJoinDate, Ltime, Rtime, AjdFromDate, AdjToDate, Reason, Status, Cancel, ShowAllCancel, SentToAuth, AllSentToAuth, ApproveDate, AppFromDate, AppToDate, AppAjdFromDate, AppAdjToDate, AppLtime, AppRtime, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5));
        }

        //Function Name  : GetHeads_rpt()
        //Description    : This function retrives Heads Report information in DataSet .
        //Return Value   : Dataset
        //Acess Modifier : Public
        public DataSet GetHeads_rpt(Int32 HeadID, int HeadCategoryID, Int32 FromSequenceNo, Int32 ToSequenceNo, Boolean Fix, Boolean ShowAllFix, Boolean IsActive, Boolean ShowAllActive, String Place, String Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, string Headname, string HeadCategory)
        {
            // Parameter order differs from GetPayrollhead: Headname and HeadCategory come last,
            // and the call keeps that order.
            return (scDalc.GetHeads_rpt(HeadID, HeadCategoryID, FromSequenceNo, ToSequenceNo, Fix, ShowAllFix, IsActive, ShowAllActive, Place, Description, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, UserType, Search1, Search2, Search3, Search4, Search5, Headname, HeadCategory));
        }

        //Function Name  : GetShift_rpt()
        //Description    : This function retrives Prlshift and ShiftDetails information in dataset for report.
        //Return Value   : Dataset
        //Acess Modifier : Public

        public DataSet GetShift_rpt(int ShiftID, int CreatedBy, int ModifyBy, Boolean IsActive, Boolean ShowAllIsActive, string Tag, string Tag1, string Tag2, string Tag3, string Tag4, DateTime FromCreateDate, DateTime ToCreateDate, DateTime FromModifyDate, DateTime ToModifyDate, string Search1, string Search2, string Search3, string Search4, string Search5, string Shift, string DisplayName, string Description)
        {
            // Shift, DisplayName and Description are the last three parameters, after the search
            // fields, unlike GetPrlShift where they come first.
            return (scDalc.GetShift_rpt(ShiftID, CreatedBy, ModifyBy, IsActive, ShowAllIsActive, Tag, Tag1, Tag2, Tag3, Tag4, FromCreateDate, ToCreateDate, FromModifyDate, ToModifyDate, Search1, Search2, Search3, Search4, Search5, Shift, DisplayName, Description));
        }

        //Function Name  : Gettemplatedetail_CostCenter_Category()
        //Description    : This function retrives staff ids based on template details
        //Return Value   : string
        //Acess Modifier : Public
        public string Gettemplatedetail_CostCenter_Category(string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Takes only UserType and the five search strings; the string result is returned
            // unchanged.
            return (scDalc.Gettemplatedetail_CostCenter_Category(UserType, Search1, Search2, Search3, Search4, Search5));
        }

        //Function Name  : Requestpayment_Validate()
        //Description    : This function retrives count of pending requests
        //Return Value   : string
        //Acess Modifier : Public
        public string Requestpayment_Validate(long StaffID, int CategoryID, int HeadID, long UsertemplatedetailID, DateTime FromDate, DateTime ToDate, bool ConsiderGenerateInterval, bool ConsiderGeneratedSal, bool ConsiderNonGeneratedSal, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Forwards unchanged. The FromDate/ToDate range and the three Consider flags are
            // passed as given.
            return (scDalc.Requestpayment_Validate(StaffID, CategoryID, HeadID, UsertemplatedetailID, FromDate, ToDate, ConsiderGenerateInterval, ConsiderGeneratedSal, ConsiderNonGeneratedSal, UserType, Search1, Search2, Search3, Search4, Search5));
        }

        public string GetHeadGroup(String Group,
                          string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Group is the only specific filter; the usual UserType and search strings follow.
            return (scDalc.GetHeadGroup(Group, UserType, Search1, Search2, Search3, Search4, Search5));
        }

        //Function Name  : GetUserTemplateHeadGroup_rpt()
        //Description    : This function retrives USerTemplateGroupNameParameterwise information for report in dataset .
        //Return Value   : Dataset
        //Acess Modifier : Public
        public DataSet GetUserTemplateHeadGroup_rpt(int CategoryID, Int32 HeadID, int PrlTemplateId, string ReportType, string Description, string Role, long UserID, long StaffID, DateTime ApplyedTo, DateTime ApplyedFrom, DateTime ToDetachdate, DateTime FromDetachdate, DateTime ToAttachdate, DateTime FromAttachdate, DateTime SalaryPeriodDate, Boolean ShowNotAppliedStaff, Boolean ShowAppliedStaff, Boolean IsActive, Boolean ShowAllActive,Boolean ShowAllFix, Boolean Fix, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Date filters arrive with To before From (ApplyedTo, ApplyedFrom, ToDetachdate,
            // FromDetachdate, and so on) and are passed in that same order. Callers must match
            // this signature rather than the From/To order used elsewhere.
            return (scDalc.GetUserTemplateHeadGroup_rpt(CategoryID, HeadID, PrlTemplateId, ReportType, Description, Role, UserID, StaffID, ApplyedTo, ApplyedFrom, ToDetachdate, FromDetachdate, ToAttachdate, FromAttachdate, SalaryPeriodDate, ShowNotAppliedStaff, ShowAppliedStaff, IsActive, ShowAllActive, ShowAllFix, Fix, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, UserType, Search1, Search2, Search3, Search4, Search5));
        }

        //Function Name  : GetPrlUserpayslipRpt()
        //Description    : This function retrives userpayslipdetail information for report in dataset.
        //Return Value   : Dataset
        //Acess Modifier : Public
        public DataSet GetPrlUserpayslipRpt(string ReportType, long StaffID, int CategoryID, DateTime MonthStartDate, DateTime MonthEndDate, bool Generated, bool NotGenerated, bool ShowPaidSalary, bool ShowNonPaidSalary, bool IsActive, bool ShowAllActive, string Description, string Head, string strRole, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            // Forwards unchanged. Both Generated and paid-salary flag pairs, the Head text and
            // strRole are sent as given.
            return (scDalc.GetPrlUserpayslipRpt(ReportType, StaffID, CategoryID, MonthStartDate, MonthEndDate, Generated, NotGenerated, ShowPaidSalary, ShowNonPaidSalary, IsActive, ShowAllActive, Description, Head, strRole, UserType, Search1, Search2, Search3, Search4, Search5, UserID));
        }

        //Function Name  : GetPrlUserAttendanceRpt()
        //Description    : This function retrives PrlUserAttendanceInfo and Prlheaddetail  for Reports.
        //Return Value   : dataset
        //Acess Modifier : Public



        public DataSet GetPrlUserAttendanceRpt(long AttendanceId, string Role, long StaffID, string Fname, string Lname, string Mname, int HeadID, string Headname, string Category, DateTime AttendanceDate, DateTime Fromdate, DateTime Todate, String Description, DateTime FromInTime, DateTime ToInTime, DateTime FromOutTime, DateTime ToOutTime, int Year, int Month, string Tagfield1, string Tagfield2, string Tagfield3, Boolean IsActive, Boolean ShowAllActive, int FromSequenceNo, int ToSequenceNo, string ReportType, string ColumnName, string OrderByColumnName, string SortByColumnName, string GroupByColumnName, string NotAttendedSelected, int NotAttended, int TermID, string Gender, bool Showall_Gender, string EnrollmentNo, string OldEnrollmentNo, DateTime FromAdmissiondate, DateTime ToAdmissiondate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID, string table)
        {
            // The column-name parameters and the final table argument are handed to the data layer
            // unchanged, like every other filter; nothing in this method inspects them.
            return (scDalc.GetPrlUserAttendanceRpt(AttendanceId, Role, StaffID, Fname, Lname, Mname, HeadID, Headname, Category, AttendanceDate, Fromdate, Todate, Description, FromInTime, ToInTime, FromOutTime, ToOutTime, Year, Month,	Tagfield1, Tagfield2, Tagfield3, IsActive, ShowAllActive, FromSequenceNo, ToSequenceNo, ReportType, ColumnName, OrderByColumnName, SortByColumnName, GroupByColumnName, NotAttendedSelected, NotAttended, TermID ,Gender, Showall_Gender ,EnrollmentNo, OldEnrollmentNo, FromAdmissiondate, ToAdmissiondate, UserType, Search1, Search2, Search3, Search4, Search5, UserID , table));
        }


        //Function Name  : InsertAttendancefreezdate()
        //Description    : This function inserts attendance freeze dates
        //Parameter      : StudentAttendanceIns
        //Return Value   : int
        //Acess Modifier : Public
       
        public int InsertAttendancefreezdate(StudentAttendanceIns objStudentAttendanceIns)
        {
            // Starts at -1, so an empty Items list returns -1, the same value a failing insert
            // produces.
            int i_result = -1;
            string strstatus = "";

            StudentAttendanceInfo objStudentAttendanceInfo;

            // Writes one freeze date per item, with no TransactionScope.
            foreach (SerializableObject objinfo in objStudentAttendanceIns.Items)
            {
                // Items must be StudentAttendanceInfo; any other type is null and throws in the
                // call below.
                objStudentAttendanceInfo = objinfo as StudentAttendanceInfo;
                // Each date is sent as separate Year, Month and Day values, together with the
                // item's CreatedBy, RoleID and three tags.
                i_result = scDalc.InsertAttendancefreezdate(objStudentAttendanceInfo.Year, objStudentAttendanceInfo.Month, objStudentAttendanceInfo.Day,
                                                            objStudentAttendanceInfo.CreatedBy, objStudentAttendanceInfo.RoleID, objStudentAttendanceInfo.Tag1,
                                                            objStudentAttendanceInfo.Tag2, objStudentAttendanceInfo.Tag3);
                // A -1 result stops the loop and is returned. Earlier dates in the batch are not
                // reversed by this method.
                if (i_result == -1)
                {
                    return i_result;
                }
            }

            // Returns the result of the last insert.
            return i_result;
        }

        //Function Name   : Getnextdaysshifttime()
        //Description     : This function Verifies shifttime for available for next day
        //Return Value    : string
        //Acess Modifier  : Public   

        public String Getnextdaysshifttime(int BoardclassID, int RoleID, long StaffID, DateTime CurDate, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Forwards unchanged. CurDate is sent together with BoardclassID, RoleID and StaffID.
            return (scDalc.Getnextdaysshifttime(BoardclassID, RoleID, StaffID, CurDate, UserType, Search1, Search2, Search3, Search4, Search5));
        }
        #endregion

        #region FunctionSpecialUserTemplateid
        //Function Name  : GetSpecialUsertemplateDetail()
        //Description    : This function retrives special user template details
        //Return Value   : string
        //Acess Modifier : Public
        public string GetSpecialUsertemplateDetail(long StaffID, string TemplateType, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
        {
            // Forwards unchanged. TemplateType and StaffID are sent as given, with UserID passed
            // last.
            return (scDalc.GetSpecialUsertemplateDetail(StaffID, TemplateType, UserType, Search1, Search2, Search3, Search4, Search5, UserID));
        }
        #endregion
    }
}
