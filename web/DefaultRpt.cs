/*
 * Fills Crystal Reports documents with data. Each public Set method takes a ReportDocument,
 * gathers its filter values, passes them to a ScService query, and binds one named table of the
 * returned DataSet as the report's data source. Every method follows the same path. When
 * IsPostBack is false, the filters come from Request and are written to Session. On a postback
 * they are read back from Session, so the report keeps the filters of its first load. Session keys
 * such as SchoolyearID, Fromdate, Todate, Asondate, Showall, UserType and Search1 to Search5 are
 * shared by several methods, so the first load of one report overwrites values another report
 * reads on its next postback. The two outstanding-list methods also read Session["reportname"],
 * which must already be set before they run.
 */
#region Using Directives
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using School.API.BusinessService;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using CrystalDecisions;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Xml.Serialization;
#endregion

  public partial class DefaultRpt : System.Web.UI.Page
    {      
        #region Local Variables
        #endregion
        
        #region Methods    
       
        
        /// <summary>
        /// Binds the tblclasspaper table for a class paper report. Request values are parsed on
        /// every call, whether or not the page is posting back, so a malformed query value throws
        /// even when the session copy is the one that ends up being used. Only after parsing does
        /// IsPostBack choose between saving the values to Session and replacing them with the
        /// stored copies.
        /// </summary>
        public void SetClasspaper( CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt)
        {
            // These locals are assigned in both branches before the service call, so the compiler
            // accepts them without initial values. The string locals below start as empty strings
            // and are overwritten on either path.
            int                         intClasspaperID, intTermID, intClasspapergroupID, intBoardID, intBoardClassID, intBoardclassdivisionID, intSubjectTypeID;
            long                        lngDivisionsubjectID;
            string                      strClasspaper, strTagfield1;
            DateTime                    dtFromDate, dtToDate;
            float                       fltTotalMraks, fltPassingMraks, fltConvertto, fltWeightage;
            bool                        IsGrade, IncludeinAvg, ShowAll;  
            string                      UserType = "";
            string                      Search1 = "";
            string                      Search2 = "";
            string                      Search3 = "";
            string                      Search4 = "";
            string                      Search5 = "";
            #region "Get Query String"

                // Request[...] looks the key up in the query string, then in form fields, cookies
                // and server variables. Convert.ToInt32 on a null string returns 0, so a missing
                // ID becomes 0 rather than an error. Text that is not a whole number, such as 12a,
                // throws FormatException.
                intClasspaperID                 = Convert.ToInt32(Request["ClasspaperID"]);
                intTermID                       = Convert.ToInt32(Request["TermID"]);
                intClasspapergroupID            = Convert.ToInt32(Request["ClasspaperGroupID"]);
                intBoardID                      = Convert.ToInt32(Request["BoardID"]);
                intBoardClassID                 = Convert.ToInt32(Request["BoardClassID"]);
                intBoardclassdivisionID         = Convert.ToInt32(Request["BoardclassdivisionID"]);
                intSubjectTypeID                = Convert.ToInt32(Request["SubjectTypeID"]);
                // DivisionsubjectID is the only 64-bit ID in this method. It is stored in Session
                // as a boxed long and read back with Convert.ToInt64, so its full range survives
                // the round trip.
                lngDivisionsubjectID            = Convert.ToInt64(Request["DivisionsubjectID"]);
                strClasspaper                   = Convert.ToString(Request["Classpaper"]);
                strTagfield1                    = Convert.ToString(Request["Tagfield1"]);
                // A missing date parses to DateTime.MinValue. Text dates are read with the
                // server's current culture, so the day and month order in the URL must match that
                // culture. For example, 3/4 means 3 April under a day-first culture and March 4
                // under a month-first one.
                dtFromDate                      = Convert.ToDateTime(Request["Fromdate"]);
                dtToDate                        = Convert.ToDateTime(Request["Todate"]);
                // The mark fields are declared float but parsed with Convert.ToInt32, so the
                // request must carry whole numbers. A value of 40 becomes 40f, while 40.5 throws
                // FormatException before anything is saved.
                fltTotalMraks                   = Convert.ToInt32(Request["TotalMraks"]);
                fltPassingMraks                 = Convert.ToInt32(Request["PassingMraks"]);
                fltConvertto                    = Convert.ToInt32(Request["Convertto"]);
                fltWeightage                    = Convert.ToInt32(Request["Weightage"]);
                // Convert.ToBoolean on text accepts only True or False, in any letter case, and a
                // missing key gives false. Values such as 1, 0 or yes throw FormatException.
                IsGrade                         = Convert.ToBoolean(Request["Grade"]);
                IncludeinAvg                    = Convert.ToBoolean(Request["IncludeinAvg"]);
                ShowAll                         = Convert.ToBoolean(Request["Showall"]);                  
                
                // UserType falls back to the text 2 only when the key is absent. An empty value
                // present in the query string is kept as an empty string and passed on as is.
                if (Request["UserType"] != null)
                    UserType = Convert.ToString(Request["UserType"]);
                else
                    UserType = "2";

                // Each search term is kept as raw text and defaults to an empty string. On a first
                // load the service therefore always receives five non-null strings, even when the
                // URL carries none of them.
                if (Request["Search1"] != null)
                    Search1 = Convert.ToString(Request["Search1"]);
                else
                    Search1 = "";

                if (Request["Search2"] != null)
                    Search2 = Convert.ToString(Request["Search2"]);
                else
                    Search2 = "";

                 if (Request["Search3"] != null)
                    Search3 = Convert.ToString(Request["Search3"]);
                else
                    Search3 = "";

                if (Request["Search4"] != null)
                    Search4 = Convert.ToString(Request["Search4"]);
                else
                    Search4 = "";

                if (Request["Search5"] != null)
                    Search5 = Convert.ToString(Request["Search5"]);
                else
                    Search5 = "";
            #endregion
                // On the first request, the parsed filters are saved so that later postbacks can
                // rebuild the same report from Session.
                if (!IsPostBack)
                {                
            #region "Put into Session States"
                    // These Session keys are shared with the other Set methods. If another report
                    // is first loaded in the same session and writes Fromdate, Todate or Search1,
                    // this report reads those newer values on its next postback.
                    Session["ClasspaperID"]                     = intClasspaperID;
                    Session["BoardID"]                          = intBoardID;
                    Session["BoardClassID"]                     = intBoardClassID;
                    Session["ClasspaperGroupID"]                = intClasspapergroupID;
                    Session["BoardclassdivisionID"]             = intBoardclassdivisionID;
                    Session["SubjectTypeID"]                    = intSubjectTypeID;
                    Session["DivisionsubjectID"]                = lngDivisionsubjectID;
                    Session["Classpaper"]                       = strClasspaper;
                    Session["Todate"]                           = dtToDate;
                    Session["Fromdate"]                         = dtFromDate;
                    Session["Grade"]                            = IsGrade;
                    Session["Showall"]                          = ShowAll;
                    Session["IncludeinAvg"]                     = IncludeinAvg;                    
                    // The float values are stored boxed as float and read back with
                    // Convert.ToInt32, which rounds to the nearest integer. Because they entered
                    // as whole numbers, 40f comes back as 40 and the round trip keeps the same
                    // value.
                    Session["Weightage"]                        = fltWeightage;
                    Session["Convertto"]                        = fltConvertto;
                    Session["PassingMraks"]                     = fltPassingMraks;
                    Session["TotalMraks"]                       = fltTotalMraks;
                    Session["Tagfield1"]                        = strTagfield1;
                    Session["TermID"]                           = intTermID;
                    Session["Classpaper"]                       = strClasspaper;
                    // UserType and the search texts are saved after their defaults were applied,
                    // so a postback sees 2 and empty strings rather than nulls when the original
                    // URL omitted them.
                    Session["UserType"]                         = UserType;
                    Session["Search1"]                          = Search1;
                    Session["Search2"]                          = Search2;
                    Session["Search3"]                          = Search3;
                    Session["Search4"]                          = Search4;
                    Session["Search5"]                          = Search5;
            #endregion
                }
                else
                {
            #region "Get from Session States"
                    // On a postback every value comes from Session, overriding what was just
                    // parsed from the request. If the session has expired, the Convert calls turn
                    // missing entries into 0, DateTime.MinValue, false or an empty string instead
                    // of throwing.
                    intClasspaperID                             = Convert.ToInt32(Session["ClasspaperID"]);
                    intTermID                                   = Convert.ToInt32(Session["TermID"]);
                    intClasspapergroupID                        = Convert.ToInt32(Session["ClasspaperGroupID"]);
                    intBoardID                                  = Convert.ToInt32(Session["BoardID"]);
                    intBoardClassID                             = Convert.ToInt32(Session["BoardClassID"]);
                    intBoardclassdivisionID                     = Convert.ToInt32(Session["BoardclassdivisionID"]);
                    intSubjectTypeID                            = Convert.ToInt32(Session["SubjectTypeID"]);
                    lngDivisionsubjectID                        = Convert.ToInt64(Session["DivisionsubjectID"]);
                    strClasspaper                               = Convert.ToString(Session["Classpaper"]);
                    strTagfield1                                = Convert.ToString(Session["Tagfield1"]);
                    dtFromDate                                  = Convert.ToDateTime(Session["Fromdate"]);
                    dtToDate                                    = Convert.ToDateTime(Session["Todate"]);
                    fltTotalMraks                               = Convert.ToInt32(Session["TotalMraks"]);
                    fltPassingMraks                             = Convert.ToInt32(Session["PassingMraks"]);
                    fltConvertto                                = Convert.ToInt32(Session["Convertto"]);
                    fltWeightage                                = Convert.ToInt32(Session["Weightage"]);
                    IsGrade                                     = Convert.ToBoolean(Session["Grade"]);
                    IncludeinAvg                                = Convert.ToBoolean(Session["IncludeinAvg"]);
                    ShowAll                                     = Convert.ToBoolean(Session["Showall"]);                    
                    UserType                                    = Convert.ToString(Session["UserType"]);
                    Search1                                     = Convert.ToString(Session["Search1"]);
                    Search2                                     = Convert.ToString(Session["Search2"]);
                    Search3                                     = Convert.ToString(Session["Search3"]);
                    Search4                                     = Convert.ToString(Session["Search4"]);
                    Search5                                     = Convert.ToString(Session["Search5"]);
                                       
            #endregion
                }    


                // The service receives all twenty-five filters in a fixed positional order and
                // returns a DataSet. Only its tblclasspaper table is bound, so the report's fields
                // must match that table's columns. The argument order differs from the parse
                // order: ClasspapergroupID follows DivisionsubjectID, and IncludeinAvg comes
                // before IsGrade.
                objRpt.SetDataSource(ScService.SelectClasspaper_rpt(intClasspaperID, strClasspaper, intTermID, intBoardID, intBoardClassID, intBoardclassdivisionID, intSubjectTypeID, lngDivisionsubjectID, intClasspapergroupID, dtFromDate, dtToDate, fltTotalMraks,fltPassingMraks ,fltConvertto, fltWeightage, IncludeinAvg, IsGrade, ShowAll , strTagfield1, UserType, Search1, Search2, Search3, Search4, Search5 ).Tables["tblclasspaper"]);

        }
        
        /// <summary>
        /// Binds tblStudentFee for a fee summary by school year. SchoolyearID, UserType and the
        /// five search texts come from the request, parsed on every call. The as-on date is never
        /// read from the request.
        /// </summary>
        public void SetStudentfeesummary(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt)
        {
            int             intSchoolyearID;
            // The as-on date starts at 1/1/1900, which parses to the same day in both day-first
            // and month-first cultures. The first load stores that value and a postback reads it
            // back, so this is the date the service normally receives.
            DateTime        dtAsondate = Convert.ToDateTime("1/1/1900");
            string          UserType = "";
            string          Search1 = "";
            string          Search2 = "";
            string          Search3 = "";
            string          Search4 = "";
            string          Search5 = "";
        #region "Get Query String"

            // SchoolyearID is parsed on every call. A missing key gives 0, and on a postback the
            // value is then replaced by the session copy.
            intSchoolyearID = Convert.ToInt32(Request["SchoolyearID"]);

            // Same defaulting as in the other methods: an absent UserType becomes the text 2, and
            // absent search terms become empty strings.
            if (Request["UserType"] != null)
                UserType = Convert.ToString(Request["UserType"]);
            else
                UserType = "2";

            if (Request["Search1"] != null)
                Search1 = Convert.ToString(Request["Search1"]);
            else
                Search1 = "";

            if (Request["Search2"] != null)
                Search2 = Convert.ToString(Request["Search2"]);
            else
                Search2 = "";

            if (Request["Search3"] != null)
                Search3 = Convert.ToString(Request["Search3"]);
            else
                Search3 = "";

            if (Request["Search4"] != null)
                Search4 = Convert.ToString(Request["Search4"]);
            else
                Search4 = "";

            if (Request["Search5"] != null)
                Search5 = Convert.ToString(Request["Search5"]);
            else
                Search5 = "";
        #endregion
            // The first load saves the year, the fixed as-on date and the filter texts. Postbacks
            // restore all of them.
            if (!IsPostBack)
            {
        #region "Put into Session States"
                Session["SchoolyearID"]                     = intSchoolyearID;
                // This writes the shared Asondate key, which the two outstanding-list methods also
                // read on their postbacks, so the last first-loaded report decides what they see.
                Session["Asondate"]                         = dtAsondate;
                Session["UserType"] = UserType;
                Session["Search1"] = Search1;
                Session["Search2"] = Search2;
                Session["Search3"] = Search3;
                Session["Search4"] = Search4;
                Session["Search5"] = Search5;
        #endregion
            }
            else
            {
        #region "Get from Session States"
                intSchoolyearID                            = Convert.ToInt32(Session["SchoolyearID"]);
                // If the session has expired, this yields DateTime.MinValue rather than the
                // 1/1/1900 value stored on the first load.
                dtAsondate                                 = Convert.ToDateTime(Session["Asondate"]);
                                
                UserType = Convert.ToString(Session["UserType"]);
                Search1 = Convert.ToString(Session["Search1"]);
                Search2 = Convert.ToString(Session["Search2"]);
                Search3 = Convert.ToString(Session["Search3"]);
                Search4 = Convert.ToString(Session["Search4"]);
                Search5 = Convert.ToString(Session["Search5"]);
        #endregion
            }    


            // The eight values go to the service positionally, and the tblStudentFee table of the
            // returned DataSet becomes the report's data.
            objRpt.SetDataSource(ScService.GetRptStudentFeeSummary(intSchoolyearID, dtAsondate, UserType, Search1, Search2, Search3, Search4, Search5).Tables["tblStudentFee"]);

        }

        /// <summary>
        /// Binds StudentFeeRec for a fee summary over a date range, with switches for normal and
        /// optional fees. Unlike the two methods above, the request is read only inside the
        /// first-load branch. A postback therefore never parses query values and cannot fail on a
        /// malformed one.
        /// </summary>
        public void SetStudentfeesummary_New(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt)
        {
            int             intSchoolyearID;
            DateTime        dtFromdate, dtTodate;
            // Both fee flags need True or False text. An absent key gives false, and any other
            // non-empty value throws FormatException on the first load.
            bool            Shownormalfee, Showoptionalfee;
            string          UserType = "";
            string          Search1 = "";
            string          Search2 = "";
            string          Search3 = "";
            string          Search4 = "";
            string          Search5 = "";

            // On the first load the values are parsed and immediately saved. On a postback only
            // the Session copies are used.
            if (!IsPostBack)
            {
        #region "Get Query String"

                intSchoolyearID     = Convert.ToInt32(Request["SchoolyearID"]);
                // Fromdate and Todate share their Session keys with SetClasspaper, so the order in
                // which these reports are first loaded decides which range a postback sees. A
                // missing date becomes DateTime.MinValue.
                dtFromdate          = Convert.ToDateTime(Request["Fromdate"]);
                dtTodate            = Convert.ToDateTime(Request["Todate"]);
                Shownormalfee       = Convert.ToBoolean(Request["Shownormalfee"]);
                Showoptionalfee     = Convert.ToBoolean(Request["Showoptionalfee"]);


                // An absent UserType becomes the text 2, and absent search terms become empty
                // strings, before any of them are saved.
                if (Request["UserType"] != null)                
                    UserType = Convert.ToString(Request["UserType"]);                
                else
                    UserType = "2";

                if (Request["Search1"] != null)
                    Search1 = Convert.ToString(Request["Search1"]);
                else
                    Search1 = "";

                if (Request["Search2"] != null)
                    Search2 = Convert.ToString(Request["Search2"]);
                else
                    Search2 = "";

                if (Request["Search3"] != null)
                    Search3 = Convert.ToString(Request["Search3"]);
                else
                    Search3 = "";

                if (Request["Search4"] != null)
                    Search4 = Convert.ToString(Request["Search4"]);
                else
                    Search4 = "";

                if (Request["Search5"] != null)
                    Search5 = Convert.ToString(Request["Search5"]);
                else
                    Search5 = "";
        #endregion
            
        #region "Put into Session States"
                // Everything parsed above is saved under keys that later postbacks of this method
                // read back one for one.
                Session["SchoolyearID"]                     = intSchoolyearID;
                Session["Fromdate"]                         = dtFromdate;
                Session["Todate"]                           = dtTodate;
                Session["Shownormalfee"]                    = Shownormalfee;
                Session["Showoptionalfee"]                  = Showoptionalfee;
                        
                Session["UserType"]                         = UserType;
                Session["Search1"]                          = Search1;
                Session["Search2"]                          = Search2;
                Session["Search3"]                          = Search3;
                Session["Search4"]                          = Search4;
                Session["Search5"]                          = Search5;
        #endregion
            }
            else
            {
        #region "Get from Session States"
                // On a postback all values come from Session. Missing entries turn into 0,
                // DateTime.MinValue, false or empty strings instead of throwing.
                intSchoolyearID                            = Convert.ToInt32(Session["SchoolyearID"]);
                dtFromdate                                 = Convert.ToDateTime(Session["Fromdate"]);
                dtTodate                                 = Convert.ToDateTime(Session["Todate"]);
                Shownormalfee                              = Convert.ToBoolean(Session["Shownormalfee"]);
                Showoptionalfee                            = Convert.ToBoolean(Session["Showoptionalfee"]);

                UserType = Convert.ToString(Session["UserType"]);
                Search1 = Convert.ToString(Session["Search1"]);
                Search2 = Convert.ToString(Session["Search2"]);
                Search3 = Convert.ToString(Session["Search3"]);
                Search4 = Convert.ToString(Session["Search4"]);
                Search5 = Convert.ToString(Session["Search5"]);
        #endregion
            }    


            // Eleven arguments go positionally to the service, and the StudentFeeRec table of the
            // returned DataSet is bound.
            objRpt.SetDataSource(ScService.Getstudentfee_rpt_summary_new(intSchoolyearID, dtFromdate, dtTodate, Shownormalfee, Showoptionalfee, UserType, Search1, Search2, Search3, Search4, Search5).Tables["StudentFeeRec"]);

        }
        
        /// <summary>
        /// Binds tblStudentos for an outstanding list filtered by year, board and class as of a
        /// date. When Session["reportname"] names this report, it also writes that date into a
        /// header text object. Filters come from the request on the first load and from Session on
        /// a postback.
        /// </summary>
        public void SetStudent_os_rpt_list(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt)
        {
            int             intSchoolyearID, intSchoolyearboardID, intBoardclassID;
            DateTime        dtAsondate;
            string          UserType = "";
            string          Search1 = "";
            string          Search2 = "";
            string          Search3 = "";
            string          Search4 = "";
            string          Search5 = "";
            #region "Get Query String"

                // The region markers cross the branch braces. They only fold text in the editor
                // and do not change which statements run inside the if.
                if (!IsPostBack)
                {
                intSchoolyearID     = Convert.ToInt32(Request["SchoolyearID"]);
                intSchoolyearboardID = Convert.ToInt32(Request["SchoolyearboardID"]);
                intBoardclassID     = Convert.ToInt32(Request["BoardclassID"]);
                // A missing Asondate gives DateTime.MinValue, not 1/1/1900. The header check below
                // therefore treats it as a real date and prints it as is.
                dtAsondate          = Convert.ToDateTime(Request["Asondate"]);

                if (Request["UserType"] != null)
                    UserType = Convert.ToString(Request["UserType"]);
                else
                    UserType = "2";

                if (Request["Search1"] != null)
                    Search1 = Convert.ToString(Request["Search1"]);
                else
                    Search1 = "";

                if (Request["Search2"] != null)
                    Search2 = Convert.ToString(Request["Search2"]);
                else
                    Search2 = "";

                if (Request["Search3"] != null)
                    Search3 = Convert.ToString(Request["Search3"]);
                else
                    Search3 = "";

                if (Request["Search4"] != null)
                    Search4 = Convert.ToString(Request["Search4"]);
                else
                    Search4 = "";

                if (Request["Search5"] != null)
                    Search5 = Convert.ToString(Request["Search5"]);
                else
                    Search5 = "";
            #endregion
            
            #region "Put into Session States"
                Session["SchoolyearID"]                     = intSchoolyearID;
                // SchoolyearboardID and BoardclassID are also written by the schedule-wise list
                // and the receipt list, so those reports share these values across postbacks.
                Session["SchoolyearboardID"]                = intSchoolyearboardID;
                Session["BoardclassID"]                     = intBoardclassID;
                Session["Asondate"]                         = dtAsondate;
                Session["UserType"]                         = UserType;
                Session["Search1"]                          = Search1;
                Session["Search2"]                          = Search2;
                Session["Search3"]                          = Search3;
                Session["Search4"]                          = Search4;
                Session["Search5"]                          = Search5;
            #endregion
                }
                else
                {
                    #region "Get from Session States"
                    // On a postback the filters are restored from Session. An expired session
                    // yields zeros, DateTime.MinValue and empty strings.
                    intSchoolyearID                            = Convert.ToInt32(Session["SchoolyearID"]);
                    intSchoolyearboardID                       = Convert.ToInt32(Session["SchoolyearboardID"]);
                    intBoardclassID                            = Convert.ToInt32(Session["BoardclassID"]);
                    dtAsondate                                 = Convert.ToDateTime(Session["Asondate"]);

                    UserType                                   = Convert.ToString(Session["UserType"]);
                    Search1                                    = Convert.ToString(Session["Search1"]);
                    Search2                                    = Convert.ToString(Session["Search2"]);
                    Search3                                    = Convert.ToString(Session["Search3"]);
                    Search4                                    = Convert.ToString(Session["Search4"]);
                    Search5                                    = Convert.ToString(Session["Search5"]);
                    #endregion
                }    

                // Session["reportname"] must be present, because ToString on a missing entry
                // throws NullReferenceException. The header text is set only when the name equals
                // StudentOSList exactly, letter case included. Otherwise the text designed into
                // the report stays unchanged.
                if (Session["reportname"].ToString()=="StudentOSList")
                {
                    string strAsondate;
                    // The value 1/1/1900 marks an unset date. In that case the server's current
                    // date is shown in the header instead.
                    if (dtAsondate == Convert.ToDateTime("1/1/1900"))
                    {
                        // The parts are joined as day/month/year without zero padding. For
                        // example, day 5 of month 3 gives 5/3/ followed by the four-digit year,
                        // whatever the server culture.
                        strAsondate = DateTime.Today.Day.ToString() + "/" + DateTime.Today.Month.ToString() + "/" + DateTime.Today.Year.ToString();
                    }
                    else
                    {
                        // A set date is printed with the same unpadded day/month/year pattern,
                        // independent of the culture used to parse it.
                        strAsondate = dtAsondate.Day.ToString() + "/" + dtAsondate.Month.ToString() + "/" + dtAsondate.Year.ToString();
                    }
                    ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtAsondate"]).Text = strAsondate;
                }


                // The header is set before binding. The data source call still passes the original
                // dtAsondate, so an unset date reaches the service as 1/1/1900 while the header
                // shows today.
                objRpt.SetDataSource(ScService.Getstudent_os_rpt_list(intSchoolyearID, intSchoolyearboardID, intBoardclassID, dtAsondate, UserType, Search1, Search2, Search3, Search4, Search5).Tables["tblStudentos"]);

        }
        
        /// <summary>
        /// Binds tblStudentos for an outstanding list that adds a fee type, a collection schedule
        /// and two optional-fee switches to the plain list's filters. It stamps the as-on date only
        /// when reportname is StudentOSList_schedulewise.
        /// </summary>
        public void SetStudent_os_rpt_list_schedulewise(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt)
        {
            int             intSchoolyearID, intSchoolyearboardID, intBoardclassID,intCollectionscheduleID;
            DateTime        dtAsondate;
            // FeetypeID is a 16-bit value. Convert.ToInt16 throws OverflowException for anything
            // outside -32768 to 32767.
            short           intFeetypeID;
            bool            ShowOptionalRegular, ShowOptional;
            string          UserType = "";
            string          Search1 = "";
            string          Search2 = "";
            string          Search3 = "";
            string          Search4 = "";
            string          Search5 = "";
            #region "Get Query String"

                if (!IsPostBack)
                {
                    // These are parsed only on the first load. Missing numeric keys give 0 and a
                    // missing date gives DateTime.MinValue.
                    intSchoolyearID             = Convert.ToInt32(Request["SchoolyearID"]);
                    intSchoolyearboardID        = Convert.ToInt32(Request["SchoolyearboardID"]);
                    intBoardclassID             = Convert.ToInt32(Request["BoardclassID"]);
                    intFeetypeID                = Convert.ToInt16(Request["FeetypeID"]);
                    intCollectionscheduleID     = Convert.ToInt32(Request["CollectionscheduleID"]);
                    dtAsondate                  = Convert.ToDateTime(Request["Asondate"]);
                    // Both optional-fee switches need True or False text. Absent keys give false.
                    ShowOptionalRegular         = Convert.ToBoolean(Request["ShowOptionalRegular"]);
                    ShowOptional                = Convert.ToBoolean(Request["ShowOptional"]);

                if (Request["UserType"] != null)
                    UserType = Convert.ToString(Request["UserType"]);
                else
                    UserType = "2";

                if (Request["Search1"] != null)
                    Search1 = Convert.ToString(Request["Search1"]);
                else
                    Search1 = "";

                if (Request["Search2"] != null)
                    Search2 = Convert.ToString(Request["Search2"]);
                else
                    Search2 = "";

                if (Request["Search3"] != null)
                    Search3 = Convert.ToString(Request["Search3"]);
                else
                    Search3 = "";

                if (Request["Search4"] != null)
                    Search4 = Convert.ToString(Request["Search4"]);
                else
                    Search4 = "";

                if (Request["Search5"] != null)
                    Search5 = Convert.ToString(Request["Search5"]);
                else
                    Search5 = "";
                #endregion
            
                #region "Put into Session States"
                Session["SchoolyearID"]                     = intSchoolyearID;
                Session["SchoolyearboardID"]                = intSchoolyearboardID;
                Session["BoardclassID"]                     = intBoardclassID;
                // FeetypeID is stored as a boxed short and read back with Convert.ToInt16, so its
                // type survives the round trip.
                Session["FeetypeID"]                        = intFeetypeID;
                Session["CollectionscheduleID"]             = intCollectionscheduleID;
                Session["Asondate"]                         = dtAsondate;
                Session["ShowOptionalRegular"]              = ShowOptionalRegular;
                Session["ShowOptional"]                     = ShowOptional;
                Session["UserType"] = UserType;
                Session["Search1"] = Search1;
                Session["Search2"] = Search2;
                Session["Search3"] = Search3;
                Session["Search4"] = Search4;
                Session["Search5"] = Search5;
            #endregion
                }
                else
                {
            #region "Get from Session States"
                    // On a postback every filter comes from Session. These keys overlap with the
                    // plain outstanding list, so whichever report was first loaded last supplies
                    // the shared ones.
                    intSchoolyearID                            = Convert.ToInt32(Session["SchoolyearID"]);
                    intSchoolyearboardID                       = Convert.ToInt32(Session["SchoolyearboardID"]);
                    intBoardclassID                            = Convert.ToInt32(Session["BoardclassID"]);
                    intFeetypeID                               = Convert.ToInt16(Session["FeetypeID"]);
                    intCollectionscheduleID                    = Convert.ToInt32(Session["CollectionscheduleID"]);
                    dtAsondate                                 = Convert.ToDateTime(Session["Asondate"]);
                    ShowOptionalRegular                        = Convert.ToBoolean(Session["ShowOptionalRegular"]);
                    ShowOptional                               = Convert.ToBoolean(Session["ShowOptional"]);
                    UserType                                   = Convert.ToString(Session["UserType"]);
                    Search1                                    = Convert.ToString(Session["Search1"]);
                    Search2                                    = Convert.ToString(Session["Search2"]);
                    Search3                                    = Convert.ToString(Session["Search3"]);
                    Search4                                    = Convert.ToString(Session["Search4"]);
                    Search5                                    = Convert.ToString(Session["Search5"]);
                #endregion
                }    
                // The header logic matches the plain list but is keyed on a different report name,
                // so each outstanding report stamps the date only when it is the one named in
                // Session. The key must exist, or ToString throws.
                if (Session["reportname"].ToString() == "StudentOSList_schedulewise")
                {
                    string strAsondate;
                    // The value 1/1/1900 marks an unset date, and today's server date is shown in
                    // its place.
                    if (dtAsondate == Convert.ToDateTime("1/1/1900"))
                    {
                        // The date is printed as unpadded day/month/year, for example 5/3/
                        // followed by the year for day 5 of month 3.
                        strAsondate = DateTime.Today.Day.ToString() + "/" + DateTime.Today.Month.ToString() + "/" + DateTime.Today.Year.ToString();
                    }
                    else
                    {
                        strAsondate = dtAsondate.Day.ToString() + "/" + dtAsondate.Month.ToString() + "/" + dtAsondate.Year.ToString();
                    }
                    ((TextObject)objRpt.ReportDefinition.Sections["ReportHeaderSection1"].ReportObjects["txtAsondate"]).Text = strAsondate;
                }


                // Fourteen arguments go positionally to the service, and the header change made
                // above is kept when the tblStudentos table is bound.
                objRpt.SetDataSource(ScService.Getstudent_os_rpt_list_schedulewise(intSchoolyearID, intSchoolyearboardID, intBoardclassID, intFeetypeID, intCollectionscheduleID, dtAsondate, ShowOptionalRegular, ShowOptional, UserType, Search1, Search2, Search3, Search4, Search5 ).Tables["tblStudentos"]);
        }
        
        /// <summary>
        /// Binds tblFeereceiptList for a fee receipt list. It filters by year, board, class,
        /// admission, student, receipt type, date and amount ranges, instrument type, three display
        /// switches, month and week. It uses the same first-load-or-postback split as the
        /// outstanding lists.
        /// </summary>
        public void SetStudentReceiptList_short(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt)
        {
            int                 intSchoolyearID, intSchoolyearboardID, intBoardclassID;
            long                lngAdmissionID, lngStudentID;
            // The receipt type, the instrument type, MonthID and WeekID are bytes. Convert.ToByte
            // accepts 0 to 255 and throws OverflowException outside that range, for instance for
            // 256 or -1.
            byte                intFeereceipttypeID;
            DateTime            dtFromReceiptdate, dtToReceiptdate;
            float               fltFromamount, fltToamount;
            byte                intInstrumenttypeID;
            bool                ShowNormalInstrumentReceipt, ShowSpecialInstrumentReceipt, ShowOnlyCancelledReceipt;
            byte                MonthID, WeekID;

            string              UserType = "";
            string              Search1 = "";
            string              Search2 = "";
            string              Search3 = "";
            string              Search4 = "";
            string              Search5 = "";
            #region "Get Query String"

                if (!IsPostBack)
            {
                intSchoolyearID                     = Convert.ToInt32(Request["SchoolyearID"]);
                intSchoolyearboardID                = Convert.ToInt32(Request["SchoolyearboardID"]);
                intBoardclassID                     = Convert.ToInt32(Request["BoardclassID"]);
                lngAdmissionID                      = Convert.ToInt64(Request["AdmissionID"]);
                lngStudentID                        = Convert.ToInt64(Request["StudentID"]);
                intFeereceipttypeID                 = Convert.ToByte(Request["FeereceipttypeID"]);
                dtFromReceiptdate                   = Convert.ToDateTime(Request["FromReceiptdate"]);
                dtToReceiptdate                     = Convert.ToDateTime(Request["ToReceiptdate"]);
                // float.Parse, unlike the Convert calls, throws ArgumentNullException when the key
                // is missing, so Fromamount and Toamount must be in the first request. Parsing
                // uses the current culture: 100.50 gives 100.5 where a point is the decimal
                // separator.
                fltFromamount                       = float.Parse(Request["Fromamount"]);
                fltToamount                         = float.Parse(Request["Toamount"]);
                intInstrumenttypeID                 = Convert.ToByte(Request["InstrumenttypeID"]);
                // The three receipt switches need True or False text. Absent keys give false.
                ShowNormalInstrumentReceipt         = Convert.ToBoolean(Request["ShowNormalInstrumentReceipt"]);
                ShowSpecialInstrumentReceipt        = Convert.ToBoolean(Request["ShowSpecialInstrumentReceipt"]);
                ShowOnlyCancelledReceipt            = Convert.ToBoolean(Request["ShowOnlyCancelledReceipt"]);
                // MonthID and WeekID default to 0 when absent and are limited to the byte range
                // like the other byte filters.
                MonthID                             = Convert.ToByte(Request["MonthID"]);
                WeekID                              = Convert.ToByte(Request["WeekID"]);

                if (Request["UserType"] != null)
                    UserType = Convert.ToString(Request["UserType"]);
                else
                    UserType = "2";

                if (Request["Search1"] != null)
                    Search1 = Convert.ToString(Request["Search1"]);
                else
                    Search1 = "";

                if (Request["Search2"] != null)
                    Search2 = Convert.ToString(Request["Search2"]);
                else
                    Search2 = "";

                if (Request["Search3"] != null)
                    Search3 = Convert.ToString(Request["Search3"]);
                else
                    Search3 = "";

                if (Request["Search4"] != null)
                    Search4 = Convert.ToString(Request["Search4"]);
                else
                    Search4 = "";

                if (Request["Search5"] != null)
                    Search5 = Convert.ToString(Request["Search5"]);
                else
                    Search5 = "";
            #endregion
            
            #region "Put into Session States"
                Session["SchoolyearID"]                     = intSchoolyearID;
                Session["SchoolyearboardID"]                = intSchoolyearboardID;
                Session["BoardclassID"]                     = intBoardclassID;
                Session["AdmissionID"]                      = lngAdmissionID;
                Session["StudentID"]                        = lngStudentID;
                Session["FeereceipttypeID"]                 = intFeereceipttypeID;
                Session["FromReceiptdate"]                  = dtFromReceiptdate;
                Session["ToReceiptdate"]                    = dtToReceiptdate;
                // The amounts are stored as boxed floats so that postbacks can restore them.
                Session["Fromamount"]                       = fltFromamount;
                Session["Toamount"]                         = fltToamount;
                Session["InstrumenttypeID"]                 = intInstrumenttypeID;
                Session["ShowNormalInstrumentReceipt"]      = ShowNormalInstrumentReceipt;
                Session["ShowSpecialInstrumentReceipt"]     = ShowSpecialInstrumentReceipt;
                Session["ShowOnlyCancelledReceipt"]         = ShowOnlyCancelledReceipt;
                Session["MonthID"]                          = MonthID;
                Session["WeekID"]                           = WeekID;
                Session["UserType"] = UserType;
                Session["Search1"] = Search1;
                Session["Search2"] = Search2;
                Session["Search3"] = Search3;
                Session["Search4"] = Search4;
                Session["Search5"] = Search5;
            #endregion
            }
            else
            {
            #region "Get from Session States"
                intSchoolyearID                            = Convert.ToInt32(Session["SchoolyearID"]);
                intSchoolyearboardID                       = Convert.ToInt32(Session["SchoolyearboardID"]);
                intBoardclassID                            = Convert.ToInt32(Session["BoardclassID"]);
                lngAdmissionID                             = Convert.ToInt64(Session["AdmissionID"]);
                lngStudentID                               = Convert.ToInt64(Session["StudentID"]);
                intFeereceipttypeID                        = Convert.ToByte(Session["FeereceipttypeID"]);
                dtFromReceiptdate                          = Convert.ToDateTime(Session["FromReceiptdate"]);
                dtToReceiptdate                            = Convert.ToDateTime(Session["ToReceiptdate"]);
                // The amounts are turned back into text and parsed again, with both steps using
                // the current culture, so 100.5 round-trips as 100.5. If the session entry is
                // missing, Convert.ToString gives an empty string and float.Parse throws
                // FormatException.
                fltFromamount                              = float.Parse(Convert.ToString(Session["Fromamount"]));
                fltToamount                                = float.Parse(Convert.ToString(Session["Toamount"]));
                intInstrumenttypeID                        = Convert.ToByte(Session["InstrumenttypeID"]);
                ShowNormalInstrumentReceipt                = Convert.ToBoolean(Session["ShowNormalInstrumentReceipt"]);
                ShowSpecialInstrumentReceipt               = Convert.ToBoolean(Session["ShowSpecialInstrumentReceipt"]);
                ShowOnlyCancelledReceipt                   = Convert.ToBoolean(Session["ShowOnlyCancelledReceipt"]);
                MonthID                                    = Convert.ToByte(Session["MonthID"]);
                WeekID                                     = Convert.ToByte(Session["WeekID"]);
                UserType                                    = Convert.ToString(Session["UserType"]);
                Search1                                     = Convert.ToString(Session["Search1"]);
                Search2                                     = Convert.ToString(Session["Search2"]);
                Search3                                     = Convert.ToString(Session["Search3"]);
                Search4                                     = Convert.ToString(Session["Search4"]);
                Search5                                     = Convert.ToString(Session["Search5"]);
            #endregion
            }    

            // Twenty-two arguments go positionally to the service, and the tblFeereceiptList table
            // of its DataSet is bound.
            objRpt.SetDataSource(ScService.GetFeereceipt_rpt_list(intSchoolyearID, intSchoolyearboardID, intBoardclassID, lngAdmissionID, lngStudentID, intFeereceipttypeID, dtFromReceiptdate, dtToReceiptdate, fltFromamount, fltToamount, intInstrumenttypeID, ShowNormalInstrumentReceipt, ShowSpecialInstrumentReceipt,  ShowOnlyCancelledReceipt,  MonthID,  WeekID, UserType, Search1, Search2, Search3, Search4, Search5).Tables["tblFeereceiptList"]);

        }

        /// <summary>
        /// Binds tblRole for a role list filtered by ID, name, active flag and a show-all switch.
        /// The request is parsed on every call. The values are then saved on the first load or
        /// replaced from Session on a postback before the service is called.
        /// </summary>
        public void SetRole(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt)
        {
            int  intRoleID;
            string strRolename;
            bool showall, Active;
            string          UserType = "";
            string          Search1 = "";
            string          Search2 = "";
            string          Search3 = "";
            string          Search4 = "";
            string          Search5 = "";
            #region "Get Query String"

                // A missing RoleID gives 0, and a missing Rolename stays null on the first load,
                // since Convert.ToString on a null string returns null.
                intRoleID                   = Convert.ToInt32(Request["RoleID"]);
                strRolename                 = Convert.ToString(Request["Rolename"]);
                // Active and Showall need True or False text. The Showall key is shared with
                // SetClasspaper and SetUser.
                Active                      = Convert.ToBoolean(Request["Active"]);                                
                showall                     = Convert.ToBoolean(Request["Showall"]);

                if (Request["UserType"] != null)
                    UserType = Convert.ToString(Request["UserType"]);
                else
                    UserType = "2";

                if (Request["Search1"] != null)
                    Search1 = Convert.ToString(Request["Search1"]);
                else
                    Search1 = "";

                if (Request["Search2"] != null)
                    Search2 = Convert.ToString(Request["Search2"]);
                else
                    Search2 = "";

                if (Request["Search3"] != null)
                    Search3 = Convert.ToString(Request["Search3"]);
                else
                    Search3 = "";

                if (Request["Search4"] != null)
                    Search4 = Convert.ToString(Request["Search4"]);
                else
                    Search4 = "";

                if (Request["Search5"] != null)
                    Search5 = Convert.ToString(Request["Search5"]);
                else
                    Search5 = "";
            #endregion
                // On the first load the parsed values are saved. Even on a postback the request
                // parsing above has already run.
                if (!IsPostBack)
                {                
            #region "Put into Session States"
                    Session["RoleID"]                     = intRoleID;
                    Session["Rolename"]                   = strRolename;
                    Session["Active"]                     = Active;
                    Session["Showall"]                     = showall;
                    Session["UserType"] = UserType;
                    Session["Search1"] = Search1;
                    Session["Search2"] = Search2;
                    Session["Search3"] = Search3;
                    Session["Search4"] = Search4;
                    Session["Search5"] = Search5;
            #endregion
                }
                else
                {
            #region "Get from Session States"
                    // On a postback the role filters are restored. A missing Rolename entry comes
                    // back as an empty string, because Convert.ToString on a null object returns
                    // empty.
                    intRoleID                                   = Convert.ToInt32(Session["RoleID"]);
                    strRolename                                 = Convert.ToString(Session["Rolename"]);                    
                    Active                                      =Convert.ToBoolean(Session["Active"]);
                    showall                                     = Convert.ToBoolean(Session["Showall"]);
                    
                    UserType = Convert.ToString(Session["UserType"]);
                    Search1 = Convert.ToString(Session["Search1"]);
                    Search2 = Convert.ToString(Session["Search2"]);
                    Search3 = Convert.ToString(Session["Search3"]);
                    Search4 = Convert.ToString(Session["Search4"]);
                    Search5 = Convert.ToString(Session["Search5"]);
            #endregion
                }    


                // The service takes the role ID, name, active flag and show-all switch, in that
                // order, and its tblRole table is bound.
                objRpt.SetDataSource(ScService.GetRptRole(intRoleID, strRolename, Active, showall).Tables["tblRole"]);

        }

        /// <summary>
        /// Binds tblUser for a user list filtered by ID, name, password text, active flag and a
        /// show-all switch. It follows the same parse-every-call, then save-or-restore pattern as
        /// SetRole.
        /// </summary>
        public void SetUser(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt)
        {
            long  UserID;
            string Username, Password;
            bool IsActive, Showall;
            string          UserType = "";
            string          Search1 = "";
            string          Search2 = "";
            string          Search3 = "";
            string          Search4 = "";
            string          Search5 = "";
            #region "Get Query String"

                // UserID is parsed as a 64-bit value, and a missing key gives 0.
                UserID                                  = Convert.ToInt64(Request["UserID"]);
                Username                                = Convert.ToString(Request["Username"]);
                Password                                = Convert.ToString(Request["Password"]);
                IsActive                                = Convert.ToBoolean(Request["IsActive"]);
                // IsActive and Showall need True or False text. Showall shares its Session key
                // with SetRole and SetClasspaper.
                Showall                                 = Convert.ToBoolean(Request["Showall"]);

                if (Request["UserType"] != null)
                    UserType = Convert.ToString(Request["UserType"]);
                else
                    UserType = "2";

                if (Request["Search1"] != null)
                    Search1 = Convert.ToString(Request["Search1"]);
                else
                    Search1 = "";

                if (Request["Search2"] != null)
                    Search2 = Convert.ToString(Request["Search2"]);
                else
                    Search2 = "";

                if (Request["Search3"] != null)
                    Search3 = Convert.ToString(Request["Search3"]);
                else
                    Search3 = "";

                if (Request["Search4"] != null)
                    Search4 = Convert.ToString(Request["Search4"]);
                else
                    Search4 = "";

                if (Request["Search5"] != null)
                    Search5 = Convert.ToString(Request["Search5"]);
                else
                    Search5 = "";
            #endregion
                // On the first load the user filters and the shared UserType and search keys are
                // written to Session.
                if (!IsPostBack)
                {                
            #region "Put into Session States"
                    Session["UserID"]                           = UserID;
                    Session["Username"]                         = Username;
                    Session["Password"]                         = Password;
                    Session["IsActive"]                         = IsActive;
                    Session["Showall"]                          = Showall;

                    Session["UserType"]                         = UserType;
                    Session["Search1"]                          = Search1;
                    Session["Search2"]                          = Search2;
                    Session["Search3"]                          = Search3;
                    Session["Search4"]                          = Search4;
                    Session["Search5"]                          = Search5;
            #endregion
                }
                else
                {
            #region "Get from Session States"
                    UserID                                      = Convert.ToInt32(Session["UserID"]);
                    // On a postback the text filters come back as empty strings if their Session
                    // entries are missing.
                    Username                                    = Convert.ToString(Session["Username"]);
                    Password                                    = Convert.ToString(Session["Password"]);
                    IsActive                                    = Convert.ToBoolean(Session["IsActive"]);
                    Showall                                     = Convert.ToBoolean(Session["Showall"]);
                    UserType                                    = Convert.ToString(Session["UserType"]);
                    Search1                                     = Convert.ToString(Session["Search1"]);
                    Search2                                     = Convert.ToString(Session["Search2"]);
                    Search3                                     = Convert.ToString(Session["Search3"]);
                    Search4                                     = Convert.ToString(Session["Search4"]);
                    Search5                                     = Convert.ToString(Session["Search5"]);
                #endregion
                }    


                // The five user filters go positionally to the service, and the tblUser table of
                // the returned DataSet becomes the report's data.
                objRpt.SetDataSource(ScService.GetRptUser(UserID, Username, Password, IsActive, Showall).Tables["tblUser"]);
        }
    }
    #endregion
