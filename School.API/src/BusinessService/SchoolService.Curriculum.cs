/*
 * Acts as the curriculum part of the service layer, plus a set of report queries, and hands every
 * database call to the scDalc member. Simple methods pass their arguments straight through and
 * return its XML string or DataSet unchanged. The composite methods take a parent info object,
 * write the parent first, then walk its Items and write each child with parent values copied in.
 * Each data-access call reports back through an out integer, and a value of -1 ends the method at
 * once, returning the XML from that call. Nothing here undoes the calls made before that point.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using School.API.BusinessEntity;
using School.API.DataAccess;

namespace School.API.BusinessService
{
    public partial class SchoolService
    {
        #region Service Methods



        #region Curriculum

        /// <summary>
        /// Forwards every argument to the data-access method of the same name, in the same order,
        /// and returns its string result unchanged; no validation or defaulting happens at this
        /// layer.
        /// </summary>
        public string CurriculumTopic_dateupdate(int UserID, string Boardclass, string Subject, string Planstr, int CurriculumTopicID, string TopicName, int TopicLevel, bool IsActive, byte Type, string Description, int ModifiedBy, bool Showall, DateTime FromStartDate, DateTime ToStartDate, int FromSequenceNo, int ToSequenceNo, int Lectures, int Lecturesperweek, int Lecturesperday, int Workingdays, string Workingdaysfrom, string Workingdaysto, DateTime Fromdate, DateTime Todate, string Lecturedays, int PeriodTypeId, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, bool AsonDate, int SchoolyearID)
        {
            return scDalc.CurriculumTopic_dateupdate(UserID, Boardclass, Subject, Planstr, CurriculumTopicID, TopicName, TopicLevel, IsActive, Type, Description, ModifiedBy, Showall, FromStartDate, ToStartDate, FromSequenceNo, ToSequenceNo, Lectures, Lecturesperweek, Lecturesperday, Workingdays, Workingdaysfrom, Workingdaysto, Fromdate, Todate, Lecturedays, PeriodTypeId, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, AsonDate, SchoolyearID);    
        
        }
        
        /// <summary>
        /// Writes a plan and then its topics as two stages, because the topics need the plan ID
        /// that only the first insert produces.
        /// </summary>
        public string InsertCurriculumPlan(CurriculumPlanInfo objCurriculumPlanInfo)
        {
            // XmlOut keeps the plan insert's XML, which is the normal return value; XmlOutSub
            // holds only the latest topic insert's XML and is returned only when that insert ends
            // the method.
            string XmlOut = "";
            string XmlOutSub = "";
            int CurriculumPlanID;
            int CurriculumTopicID;

            // The plan row goes in first, and its new ID comes back through the out parameter
            // CurriculumPlanID.
            XmlOut = scDalc.InsertCurriculumPlan(objCurriculumPlanInfo.DivisionSubjectID, objCurriculumPlanInfo.PlanName, objCurriculumPlanInfo.Description, objCurriculumPlanInfo.IsActive, objCurriculumPlanInfo.CreatedBy, out CurriculumPlanID);
            // If the plan insert yields -1, no topic is attempted and the plan call's XML goes
            // back to the caller.
            if (CurriculumPlanID == -1) return XmlOut;

            // An empty Items collection is allowed: the loop does nothing and the plan's XML is
            // returned.
            foreach (CurriculumTopicInfo objCurriculumTopicInfo in objCurriculumPlanInfo.Items)
            {
                // Every topic is tied to the plan just created, overwriting any plan ID the caller
                // put on it, and inherits the plan's CreatedBy.
                objCurriculumTopicInfo.CurriculumPlanID = CurriculumPlanID;
                objCurriculumTopicInfo.CreatedBy = objCurriculumPlanInfo.CreatedBy;

                // The new topic's ID arrives in CurriculumTopicID, which serves only as the stop
                // test below.
                XmlOutSub = scDalc.InsertCurriculumTopic(objCurriculumTopicInfo.CurriculumPlanID, objCurriculumTopicInfo.TopicName, objCurriculumTopicInfo.SequenceNo, objCurriculumTopicInfo.TopicLevel, objCurriculumTopicInfo.IsActive, objCurriculumTopicInfo.Type, objCurriculumTopicInfo.Description, objCurriculumTopicInfo.CreatedBy, objCurriculumTopicInfo.StartDate, objCurriculumTopicInfo.EndDate, objCurriculumTopicInfo.Lectures, objCurriculumTopicInfo.EventID, objCurriculumTopicInfo.EventdetailID, objCurriculumTopicInfo.ActiveEvent, objCurriculumTopicInfo.Trackable, objCurriculumTopicInfo.Display, objCurriculumTopicInfo.EventTag, objCurriculumTopicInfo.Tagfield1, objCurriculumTopicInfo.Tagfield2, objCurriculumTopicInfo.Tagfield3, objCurriculumTopicInfo.Tagfield4, objCurriculumTopicInfo.Tagfield5, out CurriculumTopicID, objCurriculumTopicInfo.Tagfield6, objCurriculumTopicInfo.Tagfield7, objCurriculumTopicInfo.Tagfield8, objCurriculumTopicInfo.Tagfield9, objCurriculumTopicInfo.Tagfield10, objCurriculumTopicInfo.Subjectlevelmerge, objCurriculumTopicInfo.LPNO, objCurriculumTopicInfo.Field2, objCurriculumTopicInfo.Field3, objCurriculumTopicInfo.Field4, objCurriculumTopicInfo.Field5, objCurriculumTopicInfo.NoofDay, objCurriculumTopicInfo.EventLevel, objCurriculumTopicInfo.TopicPrefix);
                // Topics are inserted in collection order, so a -1 on, say, the second of three
                // topics returns that topic's XML and leaves the third uninserted. The plan and
                // the first topic are not rolled back by this method.
                if (CurriculumTopicID == -1) return XmlOutSub;
            }
            // After full success the caller receives the plan insert's XML, not any topic's.
            return XmlOut;
        }

        /// <summary>
        /// Applies a batch of plan edits: each plan is optionally updated, then its topics are
        /// inserted, updated or deleted according to their Action and Delete flags.
        /// </summary>
        public string UpdateCurriculumPlan(CurriculumPlans objCurriculumPlans)
        {
            string XmlOut = "";
            string XmlOutSub = "";
            // CurriculumPlanID receives the out value of each topic insert or update, and is the
            // flag tested inside the topic loop. Starting at 1 lets the first test pass when the
            // first topic makes no call.
            int CurriculumPlanID = 1;
            // CurriculumTopicID receives the plan update's out value, or the plan's own ID when
            // Noaction is set, and is the flag tested after each plan's topic loop.
            int CurriculumTopicID = 0;
       

            // Plans are handled one at a time, and each plan's topics are done before the next
            // plan starts.
            foreach (CurriculumPlanInfo objCurriculumPlanInfo in objCurriculumPlans.Items)
            {
                // The plan row is written only when Noaction is false; its XML overwrites XmlOut,
                // so XmlOut ends up holding the last plan that was actually updated.
                if (objCurriculumPlanInfo.Noaction == false)
                    XmlOut = scDalc.UpdateCurriculumPlan(objCurriculumPlanInfo.CurriculumPlanID, objCurriculumPlanInfo.PlanName, objCurriculumPlanInfo.Description, objCurriculumPlanInfo.IsActive, objCurriculumPlanInfo.ModifiedBy, out CurriculumTopicID);
                else
                {
                    // When Noaction is set, no plan call is made and the plan's own
                    // CurriculumPlanID is copied into CurriculumTopicID, so the test after the
                    // topic loop checks that ID instead of a data-access result.
                    if (objCurriculumPlanInfo.Noaction == true)
                        CurriculumTopicID = objCurriculumPlanInfo.CurriculumPlanID;
                }


                // Topics are processed even when their plan had Noaction set, so a caller can edit
                // topics alone.
                foreach (CurriculumTopicInfo objCurriculumTopicInfo in objCurriculumPlanInfo.Items)
                {
                    // Each topic is forced onto its enclosing plan's ID, whatever plan ID the
                    // topic carried.
                    objCurriculumTopicInfo.CurriculumPlanID = objCurriculumPlanInfo.CurriculumPlanID;

                    // CreatedBy is taken from the plan's ModifiedBy, so a topic inserted in this
                    // batch records the editing user as its creator.
                    objCurriculumTopicInfo.CreatedBy = objCurriculumPlanInfo.ModifiedBy;

                    //insert topic
                    if (objCurriculumTopicInfo.Action == "insert")
                        XmlOutSub = scDalc.InsertCurriculumTopic(objCurriculumTopicInfo.CurriculumPlanID, objCurriculumTopicInfo.TopicName, objCurriculumTopicInfo.SequenceNo, objCurriculumTopicInfo.TopicLevel, objCurriculumTopicInfo.IsActive, objCurriculumTopicInfo.Type, objCurriculumTopicInfo.Description, objCurriculumTopicInfo.CreatedBy, objCurriculumTopicInfo.StartDate, objCurriculumTopicInfo.EndDate, objCurriculumTopicInfo.Lectures, objCurriculumTopicInfo.EventID, objCurriculumTopicInfo.EventdetailID, objCurriculumTopicInfo.ActiveEvent, objCurriculumTopicInfo.Trackable, objCurriculumTopicInfo.Display, objCurriculumTopicInfo.EventTag, objCurriculumTopicInfo.Tagfield1, objCurriculumTopicInfo.Tagfield2, objCurriculumTopicInfo.Tagfield3, objCurriculumTopicInfo.Tagfield4, objCurriculumTopicInfo.Tagfield5, out CurriculumPlanID, objCurriculumTopicInfo.Tagfield6, objCurriculumTopicInfo.Tagfield7, objCurriculumTopicInfo.Tagfield8, objCurriculumTopicInfo.Tagfield9, objCurriculumTopicInfo.Tagfield10, objCurriculumTopicInfo.Subjectlevelmerge, objCurriculumTopicInfo.LPNO, objCurriculumTopicInfo.Field2, objCurriculumTopicInfo.Field3, objCurriculumTopicInfo.Field4, objCurriculumTopicInfo.Field5, objCurriculumTopicInfo.NoofDay, objCurriculumTopicInfo.EventLevel, objCurriculumTopicInfo.TopicPrefix);
                    else
                    {
                        //update topic
                        if (objCurriculumTopicInfo.Action == "update")
                        {
                            // ModifiedBy on the topic is also overwritten from the plan before the
                            // update call, so per-topic ModifiedBy values are ignored.
                            objCurriculumTopicInfo.ModifiedBy = objCurriculumPlanInfo.ModifiedBy;
                            XmlOutSub = scDalc.UpdateCurriculumTopic(objCurriculumTopicInfo.CurriculumTopicID, objCurriculumTopicInfo.CurriculumPlanID, objCurriculumTopicInfo.TopicName, objCurriculumTopicInfo.SequenceNo, objCurriculumTopicInfo.TopicLevel, objCurriculumTopicInfo.IsActive, objCurriculumTopicInfo.Type, objCurriculumTopicInfo.Description, objCurriculumTopicInfo.ModifiedBy, objCurriculumTopicInfo.StartDate, objCurriculumTopicInfo.EndDate, objCurriculumTopicInfo.Lectures, objCurriculumTopicInfo.EventID, objCurriculumTopicInfo.EventdetailID, objCurriculumTopicInfo.ActiveEvent, objCurriculumTopicInfo.Trackable, objCurriculumTopicInfo.Display, objCurriculumTopicInfo.EventTag, objCurriculumTopicInfo.Tagfield1, objCurriculumTopicInfo.Tagfield2, objCurriculumTopicInfo.Tagfield3, objCurriculumTopicInfo.Tagfield4, objCurriculumTopicInfo.Tagfield5, out CurriculumPlanID, objCurriculumTopicInfo.Tagfield6, objCurriculumTopicInfo.Tagfield7, objCurriculumTopicInfo.Tagfield8, objCurriculumTopicInfo.Tagfield9, objCurriculumTopicInfo.Tagfield10, objCurriculumTopicInfo.Subjectlevelmerge, objCurriculumTopicInfo.LPNO, objCurriculumTopicInfo.Field2, objCurriculumTopicInfo.Field3, objCurriculumTopicInfo.Field4, objCurriculumTopicInfo.Field5, objCurriculumTopicInfo.NoofDay, objCurriculumTopicInfo.EventLevel, objCurriculumTopicInfo.TopicPrefix);
                        }
                        else
                        {
                            //delete topic
                            if (objCurriculumTopicInfo.Delete == true)
                                XmlOutSub = scDalc.DeleteCurriculumTopic(objCurriculumTopicInfo.CurriculumTopicID,objCurriculumTopicInfo.CurriculumPlanID);
                        }
                    }
                    // CurriculumPlanID holds the out value of the most recent insert or update
                    // call. A delete call, or a topic whose Action is neither value and whose
                    // Delete is false, leaves it unchanged, so the previous topic's result (or the
                    // initial 1) is tested again.
                    if (CurriculumPlanID == -1) return XmlOutSub;
                }
                // Checked only after all of the plan's topics, so a -1 from the plan update still
                // lets that plan's topic calls run before returning the plan's XML.
                if (CurriculumTopicID == -1) return XmlOut;
            }
            // When no plan was updated (for example every plan had Noaction set), XmlOut is still
            // empty and the last topic call's XML is returned instead. If nothing was called at
            // all, the result is an empty string.
            if (XmlOut == "")
                XmlOut = XmlOutSub;
            return XmlOut;
        }

        /// <summary>
        /// Updates every topic in the plan's Items, one call per topic, with no insert or delete
        /// handling.
        /// </summary>
        public string UpdateCurriculumTopic(CurriculumPlanInfo objCurriculumPlanInfo)
        {
            string XmlOut = "";
            string XmlOutSub = "";
            // Starts at 1 and is then overwritten by each update's out value, which serves only as
            // the stop test.
            int CurriculumPlanID = 1;
       
            // Unlike UpdateCurriculumPlan, each topic keeps its own CurriculumPlanID; only
            // ModifiedBy comes from the plan object.
            foreach (CurriculumTopicInfo objCurriculumTopicInfo in objCurriculumPlanInfo.Items)
            {
                objCurriculumTopicInfo.ModifiedBy = objCurriculumPlanInfo.ModifiedBy;
                XmlOutSub = scDalc.UpdateCurriculumTopic(objCurriculumTopicInfo.CurriculumTopicID, objCurriculumTopicInfo.CurriculumPlanID, objCurriculumTopicInfo.TopicName, objCurriculumTopicInfo.SequenceNo, objCurriculumTopicInfo.TopicLevel, objCurriculumTopicInfo.IsActive, objCurriculumTopicInfo.Type, objCurriculumTopicInfo.Description, objCurriculumTopicInfo.ModifiedBy, objCurriculumTopicInfo.StartDate, objCurriculumTopicInfo.EndDate, objCurriculumTopicInfo.Lectures, objCurriculumTopicInfo.EventID, objCurriculumTopicInfo.EventdetailID, objCurriculumTopicInfo.ActiveEvent, objCurriculumTopicInfo.Trackable, objCurriculumTopicInfo.Display, objCurriculumTopicInfo.EventTag, objCurriculumTopicInfo.Tagfield1, objCurriculumTopicInfo.Tagfield2, objCurriculumTopicInfo.Tagfield3, objCurriculumTopicInfo.Tagfield4, objCurriculumTopicInfo.Tagfield5, out CurriculumPlanID, objCurriculumTopicInfo.Tagfield6, objCurriculumTopicInfo.Tagfield7, objCurriculumTopicInfo.Tagfield8, objCurriculumTopicInfo.Tagfield9, objCurriculumTopicInfo.Tagfield10, objCurriculumTopicInfo.Subjectlevelmerge, objCurriculumTopicInfo.LPNO, objCurriculumTopicInfo.Field2, objCurriculumTopicInfo.Field3, objCurriculumTopicInfo.Field4, objCurriculumTopicInfo.Field5, objCurriculumTopicInfo.NoofDay, objCurriculumTopicInfo.EventLevel, objCurriculumTopicInfo.TopicPrefix);
                // The first -1 stops the loop, and later topics are not updated.
                if (CurriculumPlanID == -1) return XmlOutSub;
            }
            // Returns the last topic update's XML, or an empty string when Items is empty.
            return XmlOutSub;
        }

        /// <summary>
        /// Passes the plan ID straight through and returns the data-access XML.
        /// </summary>
        public string DeleteCurriculumPlan(int CurriculumPlanID)
        {
            return scDalc.DeleteCurriculumPlan(CurriculumPlanID);
        }

        /// <summary>
        /// Both IDs are passed through unchanged, topic ID first, matching the order used by the
        /// delete inside UpdateCurriculumPlan.
        /// </summary>
        public string DeleteCurriculumTopic(int CurriculumTopicID,int CurriculumPlanID)
        {
            return scDalc.DeleteCurriculumTopic(CurriculumTopicID,CurriculumPlanID);
        }



        //start curriculum  user

        public string GetCurriculumPlanUser(int CurriculumPlanUserID, int CurriculumPlanID, long UserID, bool IsPrincipal, bool IsCoordinator, bool IsTeacher, bool IsActive, bool Showall, bool Showall3, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Forwards every filter and search argument in the same order and returns the XML
            // result unchanged.
            return scDalc.GetCurriculumPlanUser(CurriculumPlanUserID, CurriculumPlanID, UserID, IsPrincipal, IsCoordinator, IsTeacher, IsActive, Showall, Showall3, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Inserts each user assignment listed in Items; the plan object serves only as a container
        /// here.
        /// </summary>
        public string InsertCurriculumPlanUser(CurriculumPlanInfo objCurriculumPlanInfo)
        {
            string XmlOut = "";
            // Receives each insert's out value; it is assigned on the first iteration before it is
            // read.
            int CurriculumPlanID;

            foreach (CurriculumPlanUserInfo objCurriculumPlanUserInfo in objCurriculumPlanInfo.Items)
            {
                // Each insert uses the CurriculumPlanID carried on the user item itself, not the
                // enclosing plan's ID. UpdateCurriculumPlanUser, by contrast, takes the plan's ID
                // for inserts.
                XmlOut = scDalc.InsertCurriculumPlanUser(objCurriculumPlanUserInfo.CurriculumPlanID, objCurriculumPlanUserInfo.UserID, objCurriculumPlanUserInfo.IsPrincipal, objCurriculumPlanUserInfo.IsCoordinator, objCurriculumPlanUserInfo.IsTeacher, objCurriculumPlanUserInfo.IsActive, out CurriculumPlanID);
                // The first -1 returns that insert's XML; otherwise the last insert's XML is
                // returned, or an empty string when Items is empty.
                if (CurriculumPlanID == -1) return XmlOut;
            }
            return XmlOut;
        }

        /// <summary>
        /// Applies per-user changes chosen by each item's Action string. Items whose Action is
        /// neither value are skipped without a call.
        /// </summary>
        public string UpdateCurriculumPlanUser(CurriculumPlanInfo objCurriculumPlanInfo)
        {
            string XmlOutSub = "";
            // Starting at 1 keeps the check below from firing when the first item makes no call. A
            // skipped item after a real call re-tests that call's out value.
            int CurriculumPlanID = 1;

            foreach (CurriculumPlanUserInfo objCurriculumPlanUserInfo in objCurriculumPlanInfo.Items)
            {
                //insert user
                if (objCurriculumPlanUserInfo.Action == "insert")
                    XmlOutSub = scDalc.InsertCurriculumPlanUser(objCurriculumPlanInfo.CurriculumPlanID, objCurriculumPlanUserInfo.UserID, objCurriculumPlanUserInfo.IsPrincipal, objCurriculumPlanUserInfo.IsCoordinator, objCurriculumPlanUserInfo.IsTeacher, objCurriculumPlanUserInfo.IsActive, out CurriculumPlanID);
                else
                {
                    //update user
                    if (objCurriculumPlanUserInfo.Action == "update")
                        XmlOutSub = scDalc.UpdateCurriculumPlanUser(objCurriculumPlanUserInfo.CurriculumPlanUserID, objCurriculumPlanUserInfo.IsPrincipal, objCurriculumPlanUserInfo.IsCoordinator, objCurriculumPlanUserInfo.IsTeacher, objCurriculumPlanUserInfo.IsActive, out CurriculumPlanID);
                }
                if (CurriculumPlanID == -1) return XmlOutSub;
            }
            // Returns the last call's XML, or an empty string when no call was made.
            return XmlOutSub;
        }

        //end curriculum user

        //churikulum tracker

        public string GetCurriculumPlanTracker(int UserID, int CurriculumPlanID, int CurriculumTopicID, int BoardClassID, int DivisionID, DateTime FromPlanningStartDate, DateTime ToPlanningEndDate, byte TrackerTypeID, string TopicName, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Forwards all tracker filters and search arguments unchanged and returns the XML
            // result.
            return scDalc.GetCurriculumPlanTracker(UserID, CurriculumPlanID, CurriculumTopicID, BoardClassID, DivisionID, FromPlanningStartDate, ToPlanningEndDate, TrackerTypeID, TopicName, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Records tracker entries for several topics under one class, division and plan-user
        /// assignment.
        /// </summary>
        public string UpdateCurriculumPlanTracker(CurriculumPlanTrackerInfo objCurriculumPlanTrackerInfo)
        {

            string XmlOut = "";
            // Starting at 1 lets an empty Items collection end with no -1 test. Each call
            // overwrites it with that call's out value.
            int CurriculumPlanID = 1;

           
            foreach (CurriculumTopicTrackerInfo objCurriculumTopicTrackerInfo in objCurriculumPlanTrackerInfo.Items)
            {
                // Class, division and plan-user IDs come from the header object, while topic,
                // dates, remarks, tracker type and lectures come from each item. For example,
                // three topics with one header produce three calls sharing the same BoardClassID,
                // DivisionID and CurriculumPlanUserID.
                XmlOut = scDalc.UpdateCurriculumPlanTracker(objCurriculumTopicTrackerInfo.CurriculumTopicID, objCurriculumPlanTrackerInfo.BoardClassID, objCurriculumPlanTrackerInfo.DivisionID, objCurriculumPlanTrackerInfo.CurriculumPlanUserID, objCurriculumTopicTrackerInfo.PlanningStartDate, objCurriculumTopicTrackerInfo.PlanningEndDate, objCurriculumTopicTrackerInfo.Remarks, objCurriculumTopicTrackerInfo.TrackerTypeID, objCurriculumTopicTrackerInfo.Lectures, out CurriculumPlanID);
                // The first -1 stops the remaining topics from being recorded and returns that
                // call's XML.
                if (CurriculumPlanID == -1) return XmlOut;
            }
            // Returns the last call's XML, or an empty string when there were no items.
            return XmlOut;
        }

        //end  tracker




        //start curriculum feedback
        public string GetCurriculumFeedbackType(int FeedbackTypeID, string TypeName, string Description, bool IsActive, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            // Forwards all filter and search arguments to the feedback-type query and returns its
            // XML unchanged.
            return scDalc.GetCurriculumFeedbackType(FeedbackTypeID, TypeName, Description, IsActive, Showall, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Forwards all filter and search arguments to the feedback-value query and returns its XML
        /// unchanged.
        /// </summary>
        public string GetCurriculumFeedbackValue(int FeedbackValueID, int FeedbackTypeID, string ValueName, bool IsActive, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetCurriculumFeedbackValue(FeedbackValueID, FeedbackTypeID, ValueName, IsActive, Showall, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Creates a feedback type, then its allowed values, following the same
        /// parent-then-children pattern as InsertCurriculumPlan.
        /// </summary>
        public string InsertCurriculumFeedbackType(CurriculumFeedbackTypeInfo objCurriculumFeedbackTypeInfo)
        {
            string XmlOut = "";
            string XmlOutSub = "";
            int FeedbackTypeID;
            int FeedbackValueID;

            // The type is inserted first so that its generated FeedbackTypeID can be given to the
            // values.
            XmlOut = scDalc.InsertCurriculumFeedbackType(objCurriculumFeedbackTypeInfo.TypeName, objCurriculumFeedbackTypeInfo.Description, objCurriculumFeedbackTypeInfo.IsActive, objCurriculumFeedbackTypeInfo.CreatedBy, out FeedbackTypeID);
            // A -1 here means no values are inserted, and the type call's XML is returned.
            if (FeedbackTypeID == -1) return XmlOut;

            foreach (CurriculumFeedbackValueInfo objCurriculumFeedbackValueInfo in objCurriculumFeedbackTypeInfo.Items)
            {
                // Overwrites each value's FeedbackTypeID with the new type's ID before inserting
                // it.
                objCurriculumFeedbackValueInfo.FeedbackTypeID = FeedbackTypeID;

                XmlOutSub = scDalc.InsertCurriculumFeedbackValue(objCurriculumFeedbackValueInfo.FeedbackTypeID, objCurriculumFeedbackValueInfo.ValueName, objCurriculumFeedbackValueInfo.IsActive, out FeedbackValueID);
                // Values are inserted in collection order; a -1 stops the loop with that value's
                // XML, and earlier values and the type stay as written.
                if (FeedbackValueID == -1) return XmlOutSub;
            }
            // After full success the type insert's XML is returned, not a value's.
            return XmlOut;
        }

        /// <summary>
        /// Updates a feedback type, then inserts or updates its values according to each value's
        /// Action string.
        /// </summary>
        public string UpdateCurriculumFeedbackType(CurriculumFeedbackTypeInfo objCurriculumFeedbackTypeInfo)
        {
            string XmlOut = "";
            string XmlOutSub = "";
            // Receives each value call's out value. The initial 1 covers a first item whose Action
            // matches neither branch, and a later skipped item re-tests the previous call's value.
            int CurriculumFeedbackTypeID = 1;
            int CurriculumFeedbackValueID;

            // The type update's out value goes into CurriculumFeedbackValueID, which is used only
            // for the test on the next line.
            XmlOut = scDalc.UpdateCurriculumFeedbackType(objCurriculumFeedbackTypeInfo.FeedbackTypeID, objCurriculumFeedbackTypeInfo.TypeName, objCurriculumFeedbackTypeInfo.Description, objCurriculumFeedbackTypeInfo.IsActive, objCurriculumFeedbackTypeInfo.ModifiedBy, out CurriculumFeedbackValueID);
            // If the type update yields -1, the method returns before any value is touched.
            if (CurriculumFeedbackValueID == -1) return XmlOut;

            foreach (CurriculumFeedbackValueInfo objCurriculumFeedbackValueInfo in objCurriculumFeedbackTypeInfo.Items)
            {
                // Every value is bound to the type being edited, overriding the FeedbackTypeID the
                // value carried.
                objCurriculumFeedbackValueInfo.FeedbackTypeID = objCurriculumFeedbackTypeInfo.FeedbackTypeID;

                //insert
                if (objCurriculumFeedbackValueInfo.Action == "insert")
                    XmlOutSub = scDalc.InsertCurriculumFeedbackValue(objCurriculumFeedbackValueInfo.FeedbackTypeID, objCurriculumFeedbackValueInfo.ValueName, objCurriculumFeedbackValueInfo.IsActive, out CurriculumFeedbackTypeID);
                else
                {
                    //update
                    if (objCurriculumFeedbackValueInfo.Action == "update")
                        XmlOutSub = scDalc.UpdateCurriculumFeedbackValue(objCurriculumFeedbackValueInfo.FeedbackValueID, objCurriculumFeedbackValueInfo.ValueName, objCurriculumFeedbackValueInfo.IsActive, out CurriculumFeedbackTypeID);
                }

                // The first -1 from a value call returns that value's XML; the remaining values
                // are not processed.
                if (CurriculumFeedbackTypeID == -1) return XmlOutSub;
            }
            // On success the type update's XML is returned, even when value calls were made.
            return XmlOut;
        }

        //end  curriculum feedback

        //churikulum topic feedback

        public string GetCurriculumTopicFeedback(int CurriculumPlanUserID, int CurriculumTopicID, int BoardClassID, int DivisionID, byte TrackerTypeID)
        {
            // Forwards the five identifying arguments unchanged and returns the XML result.
            return scDalc.GetCurriculumTopicFeedback(CurriculumPlanUserID, CurriculumTopicID, BoardClassID, DivisionID, TrackerTypeID);
        }

        /// <summary>
        /// Same identifying arguments as GetCurriculumTopicFeedback, plus the user-type and search
        /// strings, all forwarded unchanged.
        /// </summary>
        public string GetCurriculumTopicFeedbackValue(int CurriculumPlanUserID, int CurriculumTopicID, int BoardClassID, int DivisionID, byte TrackerTypeID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetCurriculumTopicFeedbackValue(CurriculumPlanUserID, CurriculumTopicID, BoardClassID, DivisionID, TrackerTypeID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Saves a topic's feedback header, then a row for each feedback value selected under it.
        /// </summary>
        public string UpdateCurriculumTopicFeedback(CurriculumTopicFeedbackInfo objCurriculumTopicFeedbackInfo)
        {
            string XmlOut = "";
            // Both flags start at 1 and are overwritten by out values; CurriculumPlanID tests the
            // header call and CurriculumTopicID tests each value call.
            int CurriculumPlanID = 1;
            int CurriculumTopicID = 1;
            string XmlOutSub = "";

            // The header update carries the topic URL and header tags along with the plan-user,
            // topic, class, division and tracker type keys.
            XmlOut = scDalc.UpdateCurriculumTopicFeedback(objCurriculumTopicFeedbackInfo.CurriculumPlanUserID, objCurriculumTopicFeedbackInfo.CurriculumTopicID, objCurriculumTopicFeedbackInfo.CurriculumTopicURL, objCurriculumTopicFeedbackInfo.BoardClassID, objCurriculumTopicFeedbackInfo.DivisionID, objCurriculumTopicFeedbackInfo.TrackerTypeID, objCurriculumTopicFeedbackInfo.Tag1, objCurriculumTopicFeedbackInfo.Tag2, out CurriculumPlanID);
            // A -1 from the header means no value rows are written.
            if (CurriculumPlanID == -1) return XmlOut;

            foreach (CurriculumTopicFeedbackValueInfo objCurriculumTopicFeedbackValueInfo in objCurriculumTopicFeedbackInfo.Items)
            {
                // Topic, class, division and plan-user keys come from the header, while
                // TrackerTypeID, feedback type, feedback value and tags come from each item, so
                // items may use a different tracker type than the header.
                XmlOutSub = scDalc.UpdateCurriculumTopicFeedbackValue(objCurriculumTopicFeedbackInfo.CurriculumTopicID, objCurriculumTopicFeedbackInfo.BoardClassID, objCurriculumTopicFeedbackInfo.DivisionID, objCurriculumTopicFeedbackInfo.CurriculumPlanUserID, objCurriculumTopicFeedbackValueInfo.TrackerTypeID, objCurriculumTopicFeedbackValueInfo.FeedbackTypeID, objCurriculumTopicFeedbackValueInfo.FeedbackValueID, objCurriculumTopicFeedbackValueInfo.Tag1, objCurriculumTopicFeedbackValueInfo.Tag2, out CurriculumTopicID);
                // The first -1 returns that value call's XML and skips the remaining items.
                if (CurriculumTopicID == -1) return XmlOutSub;
            }
            // On success the header call's XML is returned.
            return XmlOut;
        }



        #endregion Curriculum

        #region Reports


        /// <summary>
        /// Report query that forwards every argument unchanged and returns the DataSet from the
        /// data-access layer.
        /// </summary>
        public DataSet CurriculumPlan_rpt(int UserID, int CurriculumPlanID, string Boardclass, string Subject, string PlanName, string Description, bool IsActive, int CreatedBy, int ModifiedBy, bool Showall, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.CurriculumPlan_rpt(UserID, CurriculumPlanID, Boardclass, Subject, PlanName, Description, IsActive, CreatedBy, ModifiedBy, Showall, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Report query whose arguments are forwarded in the same order they are declared; it
        /// returns the DataSet unchanged.
        /// </summary>
        public DataSet CurriculumTopic_rpt(int CurriculumTopicID, string TopicName, int TopicLevel, bool IsActive,
                byte Type, string Description, int ModifiedBy, bool Showall, DateTime FromStartDate, DateTime ToStartDate,
                int FromSequenceNo, int ToSequenceNo, int UserID, string Boardclass, string Subject, string Planstr, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.CurriculumTopic_rpt(CurriculumTopicID, TopicName, TopicLevel, IsActive, Type, Description, ModifiedBy, Showall, FromStartDate, ToStartDate, FromSequenceNo, ToSequenceNo, UserID, Boardclass, Subject, Planstr, UserType, Search1, Search2, Search3, Search4, Search5);
        }



        /// <summary>
        /// Custom student report: every filter, date range and layout argument (Columns,
        /// strDataSet, ColumnName and the order, sort and group column names) is forwarded
        /// unchanged in declaration order.
        /// </summary>
        public DataSet GetStudent_customRpt(long StudentID, int SchoolyearID, long AdmissionID, int AdmissionschoolyearID, string Firstname, string Lastname, string Fathername, string Mothername, string Guardiansfullname,
            DateTime FromBirthdate, DateTime ToBirthdate, byte NationalityID, byte ReligionID, string Caste, string Subcaste, string Homelanguage, short StudentTypeID, string InquiryNo,
            string Gender, bool Showall_Gender, string Referencenumber, string GRnumber, string EnrollmentNo, string OldEnrollmentNo, string ApplicationNo, DateTime FromApplicationdate, DateTime ToApplicationdate,
            DateTime FromAdmissiondate, DateTime ToAdmissiondate, DateTime FromJoiningdate, DateTime ToJoiningdate, DateTime FromDeenrolldate, DateTime ToDeenrolldate, 
            int BoardID, int ClassID, bool ShowNewAdmission, bool Showall_NewAdmission, string OldGRnumber, string BloodGroup,
            long UserID, string Boardclass, string strDivision, string Admissionstatus, string House, string Columns, string strDataSet, string ColumnName, string OrderByColumnName, string SortByColumnName, string GroupByColumnName, string Area, string Address, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetStudent_customRpt(StudentID, SchoolyearID, AdmissionID, AdmissionschoolyearID, Firstname, Lastname, Fathername, Mothername, Guardiansfullname,
             FromBirthdate, ToBirthdate, NationalityID, ReligionID, Caste, Subcaste, Homelanguage, StudentTypeID, InquiryNo,
             Gender, Showall_Gender, Referencenumber, GRnumber, EnrollmentNo, OldEnrollmentNo, ApplicationNo, FromApplicationdate, ToApplicationdate,
             FromAdmissiondate, ToAdmissiondate, FromJoiningdate, ToJoiningdate, FromDeenrolldate, ToDeenrolldate, BoardID, ClassID, ShowNewAdmission, Showall_NewAdmission, OldGRnumber, BloodGroup, UserID,
             Boardclass, strDivision, Admissionstatus, House, Columns, strDataSet, ColumnName, OrderByColumnName, SortByColumnName, GroupByColumnName, Area, Address, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Outstanding-fee student report that forwards all filters, the as-on date and the
        /// Showschedulewise flag unchanged.
        /// </summary>
        public DataSet GetStudent_customRpt_OutStanding(int SchoolyearID, long AdmissionID, string EnrollmentNo, string OldEnrollmentNo,
           string Firstname, string Lastname, short StudentTypeID, bool Showall, DateTime Asondate, long UserID, string Boardclass, string strDivision, string Admissionstatus, string Columns, bool Showschedulewise)
        {
            return scDalc.GetStudent_customRpt_OutStanding(SchoolyearID, AdmissionID, EnrollmentNo, OldEnrollmentNo,
             Firstname, Lastname, StudentTypeID, Showall, Asondate, UserID, Boardclass, strDivision, Admissionstatus, Columns, Showschedulewise);
        }



        /// <summary>
        /// Custom fee-receipt report: each paired value-and-Shoall flag and each date range is
        /// forwarded unchanged in declaration order.
        /// </summary>
        public DataSet GetFeeReceipt_customRpt(int FeereceiptID, long AdmissionID, long StudentID, int SchoolyearID,
           string EnrollmentNo, string ApplicationNo, string Firstname, string Lastname, int FromReceiptNumber, int ToReceiptNumber,
              DateTime FromReceiptdate, DateTime ToReceiptdate, string Instrumentnumber, DateTime FromInstrumentdate,
              DateTime ToInstrumentdate, DateTime FromInstrumentclearancedate, DateTime ToInstrumentclearancedate,
              string Bankname, string Remark, string Referencenumber, string Adjustedfeereceiptnumber, bool ClearedReceipts, bool ShoallClearedReceipts,
              bool ChequeBounced, bool ShoallChequeBounced, bool Postedtotally, bool Shoallpostedtotally, bool Cancelledentry,
              bool Shoallcancelledentry, DateTime FromEntryDate, DateTime ToEntryDate, long UserID, string Boardclass, string strDivision, string Admissionstatus,
              string Instrumenttype, string Receipttype, string Columns)
        {
            return scDalc.GetFeeReceipt_customRpt(FeereceiptID, AdmissionID, StudentID, SchoolyearID, EnrollmentNo, ApplicationNo, Firstname, Lastname, FromReceiptNumber, ToReceiptNumber,
              FromReceiptdate, ToReceiptdate, Instrumentnumber, FromInstrumentdate, ToInstrumentdate,
              FromInstrumentclearancedate, ToInstrumentclearancedate, Bankname,
              Remark, Referencenumber, Adjustedfeereceiptnumber, ClearedReceipts, ShoallClearedReceipts,
              ChequeBounced, ShoallChequeBounced, Postedtotally, Shoallpostedtotally, Cancelledentry,
              Shoallcancelledentry, FromEntryDate, ToEntryDate, UserID, Boardclass, strDivision, Admissionstatus,
              Instrumenttype, Receipttype, Columns);
        }

        /// <summary>
        /// Forwards the same six arguments, in order, to a data-access method with a different
        /// name, GetRptStudentsSubjectGroupPaperList, and returns its DataSet.
        /// </summary>
        public DataSet GetStudentSubjectPaperList(int BoardclassID, int BoardclassdivisionID, int DivisionID, long AdmissionID, short SubjecttypeID, int TermID)
        {
            return scDalc.GetRptStudentsSubjectGroupPaperList(BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID, SubjecttypeID, TermID);
        }

        /// <summary>
        /// Forwards the division ID and search arguments and returns the XML string unchanged.
        /// </summary>
        public string GetFormalGradeDivisionWiseSubject(int BoardclassdivisionID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetFormalGradeDivisionWiseSubject(BoardclassdivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Same arguments as ClassSubject plus Usedfor, forwarded unchanged; the DataSet result is
        /// returned as is.
        /// </summary>
        public DataSet ClassSubjectVerify(int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID,
              short SubjecttypeID, int TermID, long DivisionsubjectID, string Usedfor, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.ClassSubjectVerify(SchoolyearboardID, BoardclassID, BoardclassdivisionID, SubjecttypeID, TermID, DivisionsubjectID, Usedfor, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Forwards all class and subject filters unchanged and returns the DataSet.
        /// </summary>
        public DataSet ClassSubject(int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID,
            short SubjecttypeID, int TermID, long DivisionsubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.ClassSubject(SchoolyearboardID, BoardclassID, BoardclassdivisionID, SubjecttypeID, TermID, DivisionsubjectID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Student-level variant that adds DivisionID and AdmissionID to the class filters, all
        /// forwarded unchanged.
        /// </summary>
        public DataSet StudentSubjectVerify(int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID,
              int DivisionID, long AdmissionID, short SubjecttypeID, int TermID, long DivisionsubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.StudentSubjectVerify(SchoolyearboardID, BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID, SubjecttypeID, TermID, DivisionsubjectID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Takes the same arguments as StudentSubjectVerify but forwards them to
        /// StudentSubjectVerifyBlank.
        /// </summary>
        public DataSet StudentSubjectVerifyBlank(int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID,
                int DivisionID, long AdmissionID, short SubjecttypeID, int TermID, long DivisionsubjectID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.StudentSubjectVerifyBlank(SchoolyearboardID, BoardclassID, BoardclassdivisionID, DivisionID, AdmissionID, SubjecttypeID, TermID, DivisionsubjectID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Forwards the division, admission and subject-type IDs with the search arguments and
        /// returns the XML string.
        /// </summary>
        public string GetSubjectTypeWiseMappedSubjectsList(int BoardclassdivisionID,
            int Admission_ID, short SubjectType_ID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetSubjectTypeWiseMappedSubjectsList(BoardclassdivisionID, Admission_ID, SubjectType_ID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        /// <summary>
        /// Forwards all class, term, paper-group, subject and admission filters unchanged and
        /// returns the XML string from the data-access layer.
        /// </summary>
        public string GetSubjectpercent(int BoardclassID, int BoardclassdivisionID,
               int DivisionID, int SchoolyearID, int TermID, int ClasspapergroupID, int DivisionsubjectID, int AdmissionID, int SubjectTypeID, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
        {
            return scDalc.GetSubjectpercent(BoardclassID, BoardclassdivisionID, DivisionID, SchoolyearID, TermID, ClasspapergroupID, DivisionsubjectID, AdmissionID, SubjectTypeID, UserType, Search1, Search2, Search3, Search4, Search5);
        }

        #endregion Reports


        #endregion Service Methods


    }
}
