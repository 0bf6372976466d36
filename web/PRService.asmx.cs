/*
 * Exposes payroll, shift, attendance, leave, payslip, payment-request and staff-receipt operations
 * as SOAP web methods that hand the work to a business-layer PayrollService held in ScService.
 * Read methods pass their filters through to it. Before that, they turn each date string into a
 * DateTime, using 1900-01-01 for an empty string. They return the business layer's XML, or a fixed
 * empty root element when it gives back null. Write methods deserialize an XML argument with
 * SerializationUtil into a request object and forward it, answering "-1" or a message element when
 * the argument is empty or does not deserialize. Calls need no particular order; ScService and the
 * two message strings are the only shared state.
 */
using System;
using System.Web.Services;
using School.API.BusinessEntity;
using School.API.BusinessService;
using School.API.Framework;

using System.Data;
using System.IO;
using System.Configuration;
using System.Xml.XPath;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

/// <summary>
/// Service provides functionality to maintain Payroll.
/// </summary>
[WebService(Namespace = "http://payroll-service.example/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class PayrollService : System.Web.Services.WebService
{
    /// <summary>
    /// Business-layer object that does the payroll work; the web methods only adapt arguments on
    /// the way in and results on the way out.
    /// </summary>
    private School.API.BusinessService.PayrollService ScService;
    
    /// <summary>
    /// Creates the business-layer service once per web-service instance, so every web method called
    /// on that instance uses the same object.
    /// </summary>
    public PayrollService()
    {
        // Built here rather than per call, so a failure in the business-layer constructor surfaces
        // when the web service itself is created.
        ScService = new School.API.BusinessService.PayrollService();
    }

    /// <summary>
    /// Returned by the shift, user-payslip, payslip, staff-shift and staff-receipt write methods
    /// when SerializationUtil gives back null for the supplied XML; code -1 and id 0 mark the
    /// failure.
    /// </summary>
    private string xmlParsingMsg = "<message code=\"-1\" msg=\"XML parsing error\" id=\"0\" />";
    /// <summary>
    /// Returned by those same write methods when the XML argument is exactly the empty string; a
    /// null argument does not take that branch.
    /// </summary>
    private string xmlEmptyMsg = "<message code=\"-1\" msg=\"XML is empty\" id=\"0\" />";
    //---------------test------------------------------

    [System.Web.Services.WebMethod]
    public string RenderTest()
    {
        // Passes the business layer's test output straight through, with no null substitution, so
        // a null from the business layer reaches the caller.
        return ScService.RenderTest();
    }




    /// <summary>
    /// Adds a column named strFieldName whose type is resolved from the type-name string datatype.
    /// When col is exactly "Primary" (case-sensitive), that column becomes the table's only primary
    /// key, replacing any earlier key. Any other col value leaves the new column nullable.
    /// </summary>
    private void AddImageColumn(DataTable objDataTable, string strFieldName, string datatype, string col)
    {

        // Any failure ends in the empty catch, with nothing reported to the caller; examples are a
        // type name that cannot be resolved or a column name already in the table, which throws
        // DuplicateNameException.
        try
        {
            // Type.GetType needs a name it can resolve, such as "System.String" or
            // "System.Byte[]"; an unresolved name yields null, and the DataColumn constructor then
            // throws ArgumentNullException.
            DataColumn objDataColumn = new DataColumn(strFieldName, System.Type.GetType(datatype));
            objDataTable.Columns.Add(objDataColumn);
            // PrimaryKey is rebuilt as a one-column array, so calling this twice with "Primary"
            // leaves only the second column as the key.
            if (col == "Primary")
                objDataTable.PrimaryKey = new DataColumn[] { objDataTable.Columns[strFieldName] };
            else
                objDataTable.Columns[strFieldName].AllowDBNull = true;
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Reads the whole file at FilePath into a byte array and stores it in the strImageField column
    /// of the given row; failures are absorbed and leave the row as it was.
    /// </summary>
    private void LoadImage(DataRow objDataRow, string strImageField, string FilePath)
    {
        try
        {
            // FileMode.Open with read-only access throws if the file does not exist, which sends
            // control to the catch before the row is touched.
            FileStream objFileStream = new FileStream(FilePath, FileMode.Open, FileAccess.Read);
            // The buffer is sized from the stream length, so a 2,048-byte image yields a
            // 2,048-element array.
            byte[] objBytes = new byte[objFileStream.Length];
            // Convert.ToInt32 narrows the long stream length to the int count that Read expects.
            objFileStream.Read(objBytes, 0, Convert.ToInt32(objFileStream.Length));
            objFileStream.Close();
            // The row is assigned only after the read and the close, so any earlier exception
            // leaves the field's previous value in place.
            objDataRow[strImageField] = objBytes;
        }
        catch (Exception ex)
        {
        }
    }


    /// <summary>
    /// Reports whether a file (strtype "file") or a directory (strtype "directory") exists under
    /// the configured ReportsPath folder. Any other strtype, a name that resolves outside that
    /// folder, or a missing item yields false.
    /// </summary>
    [WebMethod]
    public bool isExists(string strtype, string strDir, string strfile)
    {
        bool blnfile = false;
        string ReportFilePath;
        // ReportsPath comes from appSettings and is joined to the relative name by plain string
        // concatenation with no separator added. It therefore has to end in a separator for a name
        // like "a.rpt" to land inside it.
        ReportFilePath = System.Configuration.ConfigurationManager.AppSettings["ReportsPath"];
        // The comparison is case-sensitive and exact, so "File" or "file " falls through both
        // branches and returns false.
        if (strtype == "file")
        {
            // Rejects names that climb out of ReportsPath before the file system is queried. For
            // example, ReportsPath "D:\Reports\" with "..\web.config" resolves to "D:\web.config",
            // which fails the prefix test, so the method returns false.
            if (!IsWithinReportsPath(ReportFilePath, strfile))
            {
                return blnfile;
            }
            FileInfo fileInf = null;
            // Uses the same concatenation the containment test resolved, so the path probed is the
            // one that was checked.
            fileInf = new FileInfo(ReportFilePath + strfile);
            if (fileInf.Exists)
            {
                blnfile = true;
            }
        }
        else if (strtype == "directory")
        {
            // Directory requests get the same containment test, applied to strDir instead of
            // strfile.
            if (!IsWithinReportsPath(ReportFilePath, strDir))
            {
                return blnfile;
            }
            DirectoryInfo dirInfo = null;
            // DirectoryInfo.Exists is false both for a missing path and for a path that names a
            // file, so a file name sent with strtype "directory" returns false.
            dirInfo = new DirectoryInfo(ReportFilePath + strDir);
            if (dirInfo.Exists)
            {
                blnfile = true;
            }
        }
        // Still false here when strtype matched neither branch or the item was not found.
        return blnfile;
    }

    /// <summary>
    /// Resolves the base folder and the combined path to absolute form. It accepts the combination
    /// only when that absolute path begins with the absolute base, ignoring case.
    /// </summary>
    private static bool IsWithinReportsPath(string basePath, string relativePath)
    {
        // A null or empty base falls back to ".", the process's current directory, so the root is
        // still an absolute path to compare against.
        string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
        // GetFullPath collapses "." and ".." segments, which is what lets the prefix test catch
        // relative names that step upward; with a null base the concatenation is just
        // relativePath.
        string full = Path.GetFullPath(basePath + relativePath);
        // OrdinalIgnoreCase lets "d:\reports\x.rpt" match a root of "D:\Reports\", comparing
        // characters without culture rules.
        return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Returns the business layer's server date converted with Convert.ToString, so its text form
    /// follows that conversion rather than a fixed format.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetServerdate()
    {
        return Convert.ToString(ScService.GetServerdate()); ;
    }



    #region "PayrollHeadCategory"
    /// <summary>
    /// Forwards every head-category filter unchanged to the business layer, including the active
    /// flags, seven tag fields, the sequence-number pair and the five Search strings, and returns
    /// its XML.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetPayrollheadcategory(int HeadCategoryID, string HeadCategory, bool IsActive, bool ShowAllActive,
                                        string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, int FromSequenceNo, int ToSequenceNo,
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string strxml = ScService.GetPayrollheadcategory(HeadCategoryID, HeadCategory, IsActive, ShowAllActive, Description, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5);
        // A null from the business layer becomes an empty <PRHeadCategorys> element, so callers
        // receive a string rather than null.
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            return "<PRHeadCategorys></PRHeadCategorys>";
        }
    }

    /// <summary>
    /// Deserializes the XML argument into an XMLRootClass and hands it to the business layer's
    /// head-category insert/update, returning that call's result string unchanged.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string InsertUpdatePayrollheadcategory(string XMLRootClassXml)
    {
        // Only the empty string is caught here; a null argument goes on to the deserializer.
        if (XMLRootClassXml != "")
        {
            // A null result from SerializationUtil is answered with "-1" below instead of being
            // forwarded.
            XMLRootClass oldCM_Course = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if ((oldCM_Course != null))
            {
                string xmlstring = ScService.InsertUpdatePayrollheadcategory(oldCM_Course);
                return xmlstring;
            }
            else
            {
                // "-1" is this method's only failure signal, so callers cannot tell
                // undeserializable input from empty input.
                return "-1";
            }
        }
        else
        {
            return "-1";
        }
    }

    /// <summary>
    /// Same pass-through pattern as the head-category query, with extra head filters such as
    /// Headname, HeadCategoryID, the Fix and active flags and Place.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetPayrollhead(int HeadID, string Headname, int HeadCategoryID, string HeadCategory, bool Fix, bool ShowAllFix, bool IsActive, bool ShowAllActive,                                          
                                        string Place, string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, int FromSequenceNo, int ToSequenceNo, 
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string strxml = ScService.GetPayrollhead(HeadID, Headname, HeadCategoryID, HeadCategory, Fix, ShowAllFix, IsActive, ShowAllActive, Place, Description, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            // The empty fallback reuses the <PRHeadCategorys> element name from the head-category
            // query.
            return "<PRHeadCategorys></PRHeadCategorys>";
        }
    }

    /// <summary>
    /// Deserializes into XMLRootClass and forwards to the business layer's head insert/update;
    /// empty or undeserializable input returns "-1".
    /// </summary>
    [System.Web.Services.WebMethod]
    public string InsertUpdatePayrollhead(string XMLRootClassXml)
    {
        if (XMLRootClassXml != "")
        {
            XMLRootClass oldCM_Course = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if ((oldCM_Course != null))
            {
                string xmlstring = ScService.InsertUpdatePayrollhead(oldCM_Course);
                return xmlstring;
            }
            else
            {
                return "-1";
            }
        }
        else
        {
            return "-1";
        }
    }
    # endregion

    # region "PrlSalTemplate"
    /// <summary>
    /// Returns salary-template XML for the given filters, eight tag fields among them, or an empty
    /// &lt;PrlsalTemplates&gt; element when the business layer yields null.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetPrlsalTemplate(int PrlTemplateId, string Templatename, bool Fix, bool ShowAllFix, bool IsActive, bool ShowAllActive,
                                        string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int FromSequenceNo, int ToSequenceNo,
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string strxml = ScService.GetPrlsalTemplate(PrlTemplateId, Templatename, Fix, ShowAllFix, IsActive, ShowAllActive, Description, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            return "<PrlsalTemplates></PrlsalTemplates>";
        }
    }


    /// <summary>
    /// Salary-template insert/update: the XML is deserialized into XMLRootClass and forwarded, and
    /// "-1" marks empty or undeserializable input.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string InsertUpdatePrlTemplate(string XMLRootClassXml)
    {
        string strxml = "";
        if (XMLRootClassXml != "")
        {
            XMLRootClass oldCM_Course = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if ((oldCM_Course != null))
            {
                // The business result is returned as is, so a null from the business layer reaches
                // the caller unchanged.
                strxml = ScService.InsertUpdatePrlTemplate(oldCM_Course);
                return strxml;
            }
            else
            {
                return "-1";
            }
        }
        else
        {
            return "-1";
        }
    }


    /// <summary>
    /// Queries salary-template detail lines. It combines template-level flags (Fix, IsActive and
    /// their ShowAll partners) with detail-level ones (DetailFix, DetailIsActive and theirs), all
    /// forwarded unchanged. Null becomes an empty &lt;PrlsalTemplatedetails&gt; element.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetPrlsalTemplatedetail(long PrlTemplatedetailId, int PrlTemplateId, string Templatename, int HeadID, string Headname, string Category, bool Fix, bool ShowAllFix, bool IsActive, bool ShowAllActive, bool DetailFix, bool DetailShowAllFix, bool DetailIsActive, bool DetailShowAllActive,
                                        string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int FromSequenceNo, int ToSequenceNo,
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string strxml = ScService.GetPrlsalTemplatedetail(PrlTemplatedetailId, PrlTemplateId, Templatename, HeadID, Headname, Category, Fix, ShowAllFix, IsActive, ShowAllActive, DetailFix, DetailShowAllFix, DetailIsActive, DetailShowAllActive, Description, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            return "<PrlsalTemplatedetails></PrlsalTemplatedetails>";
        }
    }
    # endregion

    # region "PrlLeaveTemplate"
    /// <summary>
    /// Leave-template counterpart of GetPrlsalTemplate, keyed by LeavetemplateID, with
    /// &lt;PrlleaveTemplates&gt; as the empty fallback.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetPrlleaveTemplate(int LeavetemplateID, string Templatename, bool Fix, bool ShowAllFix, bool IsActive, bool ShowAllActive,
                                        string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int FromSequenceNo, int ToSequenceNo,
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string strxml = ScService.GetPrlleaveTemplate(LeavetemplateID, Templatename, Fix, ShowAllFix, IsActive, ShowAllActive, Description, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            return "<PrlleaveTemplates></PrlleaveTemplates>";
        }
    }


    /// <summary>
    /// Leave-template insert/update; deserializes into XMLRootClass and returns the business
    /// result, or "-1" for empty or undeserializable input.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string InsertUpdatePrlleaveTemplate(string XMLRootClassXml)
    {
        string strxml = "";
        if (XMLRootClassXml != "")
        {
            XMLRootClass oldCM_Course = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if ((oldCM_Course != null))
            {
                strxml = ScService.InsertUpdatePrlleaveTemplate(oldCM_Course);
                return strxml;
            }
            else
            {
                return "-1";
            }
        }
        else
        {
            return "-1";
        }
    }


    /// <summary>
    /// Leave-template detail query with the same template-level and detail-level flag pairs as the
    /// salary-template detail query; null becomes an empty &lt;PrlleaveTemplatedetails&gt; element.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetPrlleaveTemplatedetail(long LeavetemplateDetailID, int LeavetemplateID, string Templatename, int HeadID, string Headname, string Category, bool Fix, bool ShowAllFix, bool IsActive, bool ShowAllActive, bool DetailFix, bool DetailShowAllFix, bool DetailIsActive, bool DetailShowAllActive,
                                        string Description, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int FromSequenceNo, int ToSequenceNo,
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string strxml = ScService.GetPrlleaveTemplatedetail(LeavetemplateDetailID, LeavetemplateID, Templatename, HeadID, Headname, Category, Fix, ShowAllFix, IsActive, ShowAllActive, DetailFix, DetailShowAllFix, DetailIsActive, DetailShowAllActive, Description, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            return "<PrlleaveTemplatedetails></PrlleaveTemplatedetails>";
        }
    }
    # endregion

    #region "UserTemplateDetail"
    /// <summary>
    /// Queries templates attached to staff. It takes six attach, detach and applied date filters as
    /// strings, converts them to DateTime and forwards them in place with the remaining filters and
    /// UserID.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetuserTemplatedetail(long UsertemplatedetailID, long StaffID, string Role, long PrlTemplatedetailId, int PrlTemplateId, long LeavetemplateDetailID, int LeavetemplateID, string Templatename, int HeadID, string Headname, string Category, bool Fix, bool ShowAllFix, bool IsActive, bool ShowAllActive, bool DetailFix, bool DetailShowAllFix, bool DetailIsActive, bool DetailShowAllActive,
                                    int Count, string Description, string DetailDescription, string strFromAttachdate, string strToAttachdate, string strFromDetachdate, string strToDetachdate, string strApplyedFrom, string strApplyedTo, bool Applied, bool NotApplied, bool showleavetemplate, bool showsaltemplate,
                                        string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int FromSequenceNo, int ToSequenceNo,
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
    {
        // Each blank date filter becomes 1900-01-01 before conversion, because Convert.ToDateTime
        // rejects an empty string with FormatException.
        if (strFromAttachdate == "") {
            strFromAttachdate = "1900-01-01";
        }
        if (strToAttachdate == "")
        {
            strToAttachdate = "1900-01-01";
        }
        if (strFromDetachdate == "")
        {
            strFromDetachdate = "1900-01-01";
        }
        if (strToDetachdate == "")
        {
            strToDetachdate = "1900-01-01";
        }
        if (strApplyedFrom == "")
        {
            strApplyedFrom = "1900-01-01";
        }
        if (strApplyedTo == "")
        {
            strApplyedTo = "1900-01-01";
        }

        // Conversion follows the server's current culture. A caller string it cannot parse throws
        // FormatException here, before the business layer is called, and a null string becomes
        // DateTime.MinValue rather than 1900-01-01.
        DateTime dtFromAttachdate = Convert.ToDateTime(strFromAttachdate);
        DateTime dtToAttachdate = Convert.ToDateTime(strToAttachdate);
        DateTime dtFromDetachdate = Convert.ToDateTime(strFromDetachdate);
        DateTime dtToDetachdate = Convert.ToDateTime(strToDetachdate);
        DateTime dtApplyedFrom = Convert.ToDateTime(strApplyedFrom);
        DateTime dtApplyedTo = Convert.ToDateTime(strApplyedTo);

        // The converted values take the positions the string parameters held, between
        // DetailDescription and the Applied flag.
        string strxml = ScService.GetuserTemplatedetail(UsertemplatedetailID, StaffID, Role, PrlTemplatedetailId, PrlTemplateId, LeavetemplateDetailID, LeavetemplateID, Templatename, HeadID, Headname, Category, Fix, ShowAllFix, IsActive, ShowAllActive, DetailFix, DetailShowAllFix, DetailIsActive, DetailShowAllActive, Count, Description, DetailDescription, dtFromAttachdate,dtToAttachdate,dtFromDetachdate,dtToDetachdate,dtApplyedFrom,dtApplyedTo, Applied, NotApplied, showleavetemplate, showsaltemplate, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5, UserID);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            // Null from the business layer becomes an empty <UserTemplatedetails> element.
            return "<UserTemplatedetails></UserTemplatedetails>";
        }
    }




    
    /// <summary>
    /// Insert/update for staff template assignments through XMLRootClass; "-1" on empty or
    /// undeserializable input.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string InsertUpdateUserTemplateDetail(string XMLRootClassXml)
    {
        string strxml = "";
        if (XMLRootClassXml != "")
        {
            XMLRootClass oldCM_Course = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if ((oldCM_Course != null))
            {
                strxml = ScService.InsertUpdateUserTemplateDetail(oldCM_Course);
                return strxml;
            }
            else
            {
                return "-1";
            }
        }
        else
        {
            return "-1";
        }
    }
    # endregion



    /// <summary>
    /// Sends a formula string with the user type and search strings to the business layer for
    /// checking and returns its answer.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string Verifyformula(string Formula, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string strxml = ScService.Verifyformula(Formula, UserType, Search1, Search2, Search3, Search4, Search5);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            // Unlike the XML-returning queries, a null result here produces the plain text " Error
            // in formula !", leading space included, so callers comparing the string must match it
            // exactly.
            return " Error in formula !";
        }
    }

    #region "PrlShift"


    /// <summary>
    /// Deserializes the shift XML into ShiftIns, not XMLRootClass, and forwards it to the business
    /// layer's shift insert/update.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string InsertUpdatePrlShift(string ShiftXml)
    {
        string strxml = "";
        if ((ShiftXml != ""))
        {
            ShiftIns objschool = (ShiftIns)SerializationUtil.Instance.Deserialize(ShiftXml, typeof(ShiftIns));
            if ((objschool != null))
            {
                strxml = ScService.InsertUpdatePrlShift(objschool);
                return strxml;
            }
            else
            {
                // An undeserializable payload gets the xmlParsingMsg element rather than "-1", so
                // shift clients always parse a message element on failure.
                return xmlParsingMsg;
            }
        }
        else
        {
            // An empty argument gets the xmlEmptyMsg element instead.
            return xmlEmptyMsg;
        }
    }

    /// <summary>
    /// Lists shifts filtered by ID, names, description, active flags, tags, creator, modifier and
    /// create/modify date ranges; blank date strings become 1900-01-01 before conversion.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetPrlShift(int ShiftID, string Shift, string DisplayName, string Description, bool IsActive, bool ShowAllIsActive,
                                        string Tag, string Tag1, string Tag2, string Tag3, string Tag4, int CreatedBy, int ModifyBy,
                                        string strFromCreateDate, string strToCreateDate, string strFromModifyDate, string strToModifyDate,
                                        string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        if (strFromCreateDate == "")
        {
            strFromCreateDate = "1900-01-01";
        }
        if (strToCreateDate == "")
        {
            strToCreateDate = "1900-01-01";
        }
        // Create-date bounds are converted before the modify-date defaults run, so a bad create
        // date throws before the modify dates are examined.
        DateTime dtFromCreateDate = Convert.ToDateTime(strFromCreateDate);
        DateTime dtToCreateDate = Convert.ToDateTime(strToCreateDate);
        if (strFromModifyDate == "")
        {
            strFromModifyDate = "1900-01-01";
        }
        if (strToModifyDate == "")
        {
            strToModifyDate = "1900-01-01";
        }
        DateTime dtFromModifyDate = Convert.ToDateTime(strFromModifyDate);
        DateTime dtToModifyDate = Convert.ToDateTime(strToModifyDate);
        // Null from the business layer becomes an empty <Shifts> element.
        string strXml = ScService.GetPrlShift(ShiftID, Shift, DisplayName, Description, IsActive, ShowAllIsActive, Tag, Tag1, Tag2, Tag3, Tag4, CreatedBy, ModifyBy, dtFromCreateDate, dtToCreateDate, dtFromModifyDate, dtToModifyDate, Search1, Search2, Search3, Search4, Search5);
        if ((strXml != null))
        {
            return strXml;
        }
        else
        {
            return "<Shifts></Shifts>";
        }
    }

    /// <summary>
    /// Lists shift detail rows for a day and shift. It has eight date-time filters: start-time and
    /// end-time ranges, plus the create and modify date ranges.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetPrlShiftDetail(int ShiftdetailID, byte DayID, int ShiftID, bool IsActive, bool ShowAllIsActive, string Tag, string Tag1, string Tag2, string Tag3, string Tag4, int CreatedBy, int ModifyBy,
                                string strFromStartTime, string strToStartTime, string strFromEndTime, string strToEndTime,
                                        string strFromCreateDate, string strToCreateDate, string strFromModifyDate, string strToModifyDate,
                                        string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        if (strFromCreateDate == "")
        {
            strFromCreateDate = "1900-01-01";
        }
        if (strToCreateDate == "")
        {
            strToCreateDate = "1900-01-01";
        }
        DateTime dtFromCreateDate = Convert.ToDateTime(strFromCreateDate);
        DateTime dtToCreateDate = Convert.ToDateTime(strToCreateDate);
        if (strFromModifyDate == "")
        {
            strFromModifyDate = "1900-01-01";
        }
        if (strToModifyDate == "")
        {
            strToModifyDate = "1900-01-01";
        }
        DateTime dtFromModifyDate = Convert.ToDateTime(strFromModifyDate);
        DateTime dtToModifyDate = Convert.ToDateTime(strToModifyDate);
        // Time bounds share the 1900-01-01 default, so a blank one arrives as midnight on that
        // day; a time-only string such as "09:30" is parsed by Convert.ToDateTime as that time on
        // the current date.
        if (strFromStartTime == "")
        {
            strFromStartTime = "1900-01-01";
        }
        if (strToStartTime == "")
        {
            strToStartTime = "1900-01-01";
        }
        DateTime dtFromStartTime = Convert.ToDateTime(strFromStartTime);
        DateTime dtToStartTime = Convert.ToDateTime(strToStartTime);
        if (strFromEndTime == "")
        {
            strFromEndTime = "1900-01-01";
        }
        if (strToEndTime == "")
        {
            strToEndTime = "1900-01-01";
        }
        DateTime dtFromEndTime = Convert.ToDateTime(strFromEndTime);
        DateTime dtToEndTime = Convert.ToDateTime(strToEndTime);
        // The argument order differs from the conversion order: time ranges go before the create
        // and modify ranges.
        string strXml = ScService.GetPrlShiftDetail(ShiftdetailID, DayID, ShiftID, IsActive, ShowAllIsActive, Tag, Tag1, Tag2, Tag3, Tag4, CreatedBy, ModifyBy, dtFromStartTime, dtToStartTime, dtFromEndTime, dtToEndTime, dtFromCreateDate, dtToCreateDate, dtFromModifyDate, dtToModifyDate, Search1, Search2, Search3, Search4, Search5);
        if ((strXml != null))
        {
            return strXml;
        }
        else
        {
            // The empty fallback uses <Shifts>, the same element as GetPrlShift.
            return "<Shifts></Shifts>";
        }
    }
    #endregion


    #region "PrlUserPayslip"

    /// <summary>
    /// Insert/update for per-staff payslips via XMLRootClass; empty or undeserializable input is
    /// answered with the XML message elements rather than "-1".
    /// </summary>
    [System.Web.Services.WebMethod]
    public string InsertUpdatePrlUserPayslip(string XMLRootClassXml)
    {
        string strxml = "";
        if (XMLRootClassXml != "")
        {
            XMLRootClass oldCM_Course = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if ((oldCM_Course != null))
            {
                strxml = ScService.InsertUpdatePrlUserPayslip(oldCM_Course);
                return strxml;
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    #endregion


    #region "Staffshiftmapp"
    /// <summary>
    /// Lists staff-to-shift mappings. The map/unmap and applied/not-applied flags are forwarded
    /// unchanged, and four attach and detach date bounds are defaulted and converted first.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetStaffshiftmapped(bool ShowMapOnly, bool ShowUnMapOnly, int StaffShiftID, int AdmissionID, string Role, int ShiftID, bool isActive, bool ShowAllActive, string AttachFromdate, string AttachTodate, string DetachFromDate, string DetachToDate,
                                        string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, int CreatedBy, int ModifyBy,
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, int UserID, bool Applied, bool NotApplied)
    {
        if (AttachFromdate == "")
        {
            AttachFromdate = "1900-01-01";
        }
        if (AttachTodate == "")
        {
            AttachTodate = "1900-01-01";
        }
        if (DetachFromDate == "")
        {
            DetachFromDate = "1900-01-01";
        }
        if (DetachToDate == "")
        {
            DetachToDate = "1900-01-01";
        }
        // All four dates are converted before the business call, so any unparsable bound stops the
        // request with FormatException.
        DateTime dtAttachFromdate = Convert.ToDateTime(AttachFromdate);
        DateTime dtAttachTodate = Convert.ToDateTime(AttachTodate);
        DateTime dtDetachFromDate = Convert.ToDateTime(DetachFromDate);
        DateTime dtDetachToDate = Convert.ToDateTime(DetachToDate);

        // Null from the business layer becomes an empty <StaffShifts> element.
        string strXml = ScService.GetStaffshiftmapped(ShowMapOnly, ShowUnMapOnly, StaffShiftID, AdmissionID, Role, ShiftID, isActive, ShowAllActive, dtAttachFromdate, dtAttachTodate, dtDetachFromDate, dtDetachToDate, 
            Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, CreatedBy, ModifyBy, 
            UserType, Search1, Search2, Search3, Search4, Search5, UserID, Applied, NotApplied);
        if ((strXml != null))
        {
            return strXml;
        }
        else
        {
            return "<StaffShifts></StaffShifts>";
        }
    }
    /// <summary>
    /// Staff-to-shift mapping insert/update through XMLRootClass, with xmlParsingMsg and
    /// xmlEmptyMsg as its failure answers.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string InsertUpdatestaffshiftmapp(string XMLRootClassXml)
    {
        if ((XMLRootClassXml != ""))
        {
            XMLRootClass oldCM_Course = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if ((oldCM_Course != null))
            {
                string xmlstring = ScService.InsertUpdatestaffshiftmapp(oldCM_Course);
                return xmlstring;
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    #endregion
    #region "PrlUserPayslip"
    /// <summary>
    /// Fetches staff payslip data for a month window given as two date strings, together with
    /// generated/not-generated flags and UserID.
    /// </summary>
    [WebMethod]
    public string GetPrlUserPayslip(long StaffID, string strMonthStartDate, string strMonthEndDate, bool Generated, bool NotGenerated, string Role, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
    {
        if (strMonthStartDate == "")
        {
            strMonthStartDate = "1900-01-01";
        }
        if (strMonthEndDate == "")
        {
            strMonthEndDate = "1900-01-01";
        }
        // Both bounds are converted even when only one was blank, so a one-sided window reaches
        // the business layer with 1900-01-01 on the blank side.
        DateTime dtMonthStartDate = Convert.ToDateTime(strMonthStartDate);
        DateTime dtMonthEndDate = Convert.ToDateTime(strMonthEndDate);

        string strxml = ScService.GetPrlUserPayslip(StaffID, dtMonthStartDate, dtMonthEndDate, Generated, NotGenerated, Role, UserType, Search1, Search2, Search3, Search4, Search5, UserID);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            // Null from the business layer becomes an empty <PSXML> element.
            return "<PSXML></PSXML>";
        }
    }
    #endregion
    
    
    #region "PrlPayslip"

    /// <summary>
    /// Insert/update for payslips through XMLRootClass; the XML message elements signal empty or
    /// undeserializable input.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string InsertUpdatePrlPayslip(string XMLRootClassXml)
    {
        string strxml = "";
        if (XMLRootClassXml != "")
        {
            XMLRootClass oldCM_Course = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if ((oldCM_Course != null))
            {
                strxml = ScService.InsertUpdatePrlPayslip(oldCM_Course);
                return strxml;
            }
            else
            {
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    #endregion
    #region "PrlPayslip"
    /// <summary>
    /// Queries payslips over salary-period, payslip, instrument and clearance dates, plus name,
    /// number, print-count, bounce and posting/cancellation filters; InsertMode is forwarded as
    /// given.
    /// </summary>
    [WebMethod]
    public string GetPrlPayslip(bool InsertMode, int StaffID, string SalaryPeriodDate, string PaySlipNo, string FromPaySlipDate, string ToPaySlipDate, string Instrumentnumber, string FromInstrumentdate, string ToInstrumentdate,
        string FromInstrumentclearancedate, string ToInstrumentclearancedate, string Bankname, string Remark, string Referencenumber, byte FromPrintCount, byte ToPrintCount, bool Postedtotally, bool Shoallpostedtotally, bool Cancelledentry, bool Shoallcancelledentry,
        string Firstname, string Lastname, string Fathername, string Mothername, string EmployeeNumber,
        bool ShowChequeBounceRcpt, bool ShowNonChequeBounceRcpt, string Role, string Instrumenttype, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
    {
        // Converting empty to default dates
        if (SalaryPeriodDate == "")
        {
            SalaryPeriodDate = "1900-01-01";
        }
        if (FromPaySlipDate == "")
        {
            FromPaySlipDate = "1900-01-01";
        }
        if (ToPaySlipDate == "")
        {
            ToPaySlipDate = "1900-01-01";
        }
        if (FromInstrumentdate == "")
        {
            FromInstrumentdate = "1900-01-01";
        }
        if (ToInstrumentdate == "")
        {
            ToInstrumentdate = "1900-01-01";
        }
        if (FromInstrumentclearancedate == "")
        {
            FromInstrumentclearancedate = "1900-01-01";
        }
        if (ToInstrumentclearancedate == "")
        {
            ToInstrumentclearancedate = "1900-01-01";
        }
        // Seven date filters are converted here after defaulting.
        DateTime dtSalaryPeriodDate = Convert.ToDateTime(SalaryPeriodDate);
        DateTime dtFromPaySlipDate = Convert.ToDateTime(FromPaySlipDate);
        DateTime dtToPaySlipDate = Convert.ToDateTime(ToPaySlipDate);
        DateTime dtFromInstrumentdate = Convert.ToDateTime(FromInstrumentdate);
        DateTime dtToInstrumentdate = Convert.ToDateTime(ToInstrumentdate);
        DateTime dtFromInstrumentclearancedate = Convert.ToDateTime(FromInstrumentclearancedate);
        DateTime dtToInstrumentclearancedate = Convert.ToDateTime(ToInstrumentclearancedate);


        // FromPrintCount and ToPrintCount are bytes, so callers can only send 0 to 255; null from
        // the business layer becomes a bare <XML></XML> element.
        string strxml = ScService.GetPrlPayslip(InsertMode, StaffID, dtSalaryPeriodDate, PaySlipNo, dtFromPaySlipDate, dtToPaySlipDate, Instrumentnumber, dtFromInstrumentdate, dtToInstrumentdate, dtFromInstrumentclearancedate, dtToInstrumentclearancedate, Bankname, Remark, Referencenumber, FromPrintCount, ToPrintCount, Postedtotally, Shoallpostedtotally, Cancelledentry, Shoallcancelledentry,
                                Firstname, Lastname, Fathername, Mothername, EmployeeNumber, ShowChequeBounceRcpt, ShowNonChequeBounceRcpt, Role, Instrumenttype, UserType, Search1, Search2, Search3, Search4, Search5, UserID);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            return "<XML></XML>";
        }
    }
    #endregion
    #region "PrlUserAttendance"
    /// <summary>
    /// Fetches attendance records. The attendance date, the attendance date range and the in/out
    /// time ranges arrive as strings, while Year and Month are plain integers forwarded unchanged.
    /// </summary>
    [WebMethod]
    public string GetPrlUserAttendance(long AttendanceId, string Role, long StaffID, string Fname, string Lname, string Mname, int HeadID, string Headname, string Category, string strAttendanceDate,
                               string strFromAttenDate, string strToAttenDate, string Description, string strFromInTime, string strToInTime, string strFromOutTime, string strToOutTime, int Year, int Month,
                                        string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, string Tagfield8, bool IsActive, bool ShowAllActive, int FromSequenceNo, int ToSequenceNo,
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
    {
        // Each filter is defaulted and converted in turn, so an unparsable value stops processing
        // at that field.
        if (strAttendanceDate == "")
        {
            strAttendanceDate = "1900-01-01";
        }
        DateTime dtAttendanceDate = Convert.ToDateTime(strAttendanceDate);
        if (strFromAttenDate == "")
        {
            strFromAttenDate = "1900-01-01";
        }
        DateTime dtFromAttenDate = Convert.ToDateTime(strFromAttenDate);
        if (strToAttenDate == "")
        {
            strToAttenDate = "1900-01-01";
        }
        DateTime dtToAttenDate = Convert.ToDateTime(strToAttenDate);
        // In and out time bounds use the same 1900-01-01 default as the dates, so a blank one
        // arrives as midnight on that day.
        if (strFromInTime == "")
        {
            strFromInTime = "1900-01-01";
        }
        DateTime dtFromInTime = Convert.ToDateTime(strFromInTime);
        if (strToInTime == "")
        {
            strToInTime = "1900-01-01";
        }
        DateTime dtToInTime = Convert.ToDateTime(strToInTime);
        if (strFromOutTime == "")
        {
            strFromOutTime = "1900-01-01";
        }
        DateTime dtFromOutTime = Convert.ToDateTime(strFromOutTime);
        if (strToOutTime == "")
        {
            strToOutTime = "1900-01-01";
        }
        DateTime dtToOutTime = Convert.ToDateTime(strToOutTime);

        // Null from the business layer becomes <XML></XML>.
        string strxml = ScService.GetPrlUserAttendance(AttendanceId, Role, StaffID, Fname, Lname, Mname, HeadID, Headname, Category, dtAttendanceDate, dtFromAttenDate, dtToAttenDate, Description, dtFromInTime, dtToInTime, dtFromOutTime, dtToOutTime, Year, Month, Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, Tagfield8, IsActive, ShowAllActive, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5, UserID);                               
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            return "<XML></XML>";
        }
    }
    #endregion
    
    
    #region "InsertUpdatePrlUserAttendance"

    /// <summary>
    /// Attendance insert/update through XMLRootClass; "-1" on empty or undeserializable input.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string InsertUpdatePrlUserAttendance(string XMLRootClassXml)
    {
        string strxml = "";
        if (XMLRootClassXml != "")
        {
            XMLRootClass oldCM_Course = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if ((oldCM_Course != null))
            {
                strxml = ScService.InsertUpdatePrlUserAttendance(oldCM_Course);
                return strxml;
            }
            else
            {
                return "-1";
            }
        }
        else
        {
            return "-1";
        }
    }
    #endregion
    
    #region "PrlStaffLeaveRequest"

    /// <summary>
    /// Staff leave-request insert/update through XMLRootClass; "-1" on empty or undeserializable
    /// input.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string InsertUpdateStaffLeaveRequest(string XMLRootClassXml)
    {
        string strxml = "";
        if (XMLRootClassXml != "")
        {
            XMLRootClass oldCM_Course = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if ((oldCM_Course != null))
            {
                strxml = ScService.InsertUpdateStaffLeaveRequest(oldCM_Course);
                return strxml;
            }
            else
            {
                return "-1";
            }
        }
        else
        {
            return "-1";
        }
    }

    /// <summary>
    /// Searches leave requests with seventeen date or time filters covering request, leave,
    /// joining, adjustment and approval values. Status, cancel and sent-to-authority flags and
    /// seven tag fields are forwarded with them.
    /// </summary>
    [WebMethod]
    public string GetPrlStaffLeaveRequest(int LeaveRequestID, string LeaveRequestNo, string strFromRequestDate, string strToRequestDate, int PrlRequestTypeID, string RequestTypeDesc, int HeadID, string Headname, int HeadCategoryID, string HeadCategory, long StaffID, string Fname, string Lname, string Mname, string Subject, string strFromDate, string strToDate, string strFromJoinDate, string strToJoinDate, string strLtime, string strRtime, string strAjdFromDate, string strAdjToDate, string Reason, string Status, bool Cancel, bool ShowAllCancel, bool SentToAuth, bool AllSentToAuth, string strApproveDate, string strAppFromDate, string strAppToDate, string strAppAjdFromDate, string strAppAdjToDate, string strAppLtime, string strAppRtime, string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, string Tagfield6, string Tagfield7, int FromSequenceNo, int ToSequenceNo, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        if (strFromRequestDate == "")
        {
            strFromRequestDate = "1900-01-01";
        }
        if (strToRequestDate == "")
        {
            strToRequestDate = "1900-01-01";
        }
        if (strFromDate == "")
        {
            strFromDate = "1900-01-01";
        }
        if (strToDate == "")
        {
            strToDate = "1900-01-01";
        }
        if (strFromJoinDate == "")
        {
            strFromJoinDate = "1900-01-01";
        }
        if (strToJoinDate == "")
        {
            strToJoinDate = "1900-01-01";
        }
        // strLtime and strRtime take the same date default as the other filters, so a blank time
        // reaches the business layer as midnight on 1900-01-01.
        if (strLtime == "")
        {
            strLtime = "1900-01-01";
        }
        if (strRtime == "")
        {
            strRtime = "1900-01-01";
        }
        if (strAjdFromDate == "")
        {
            strAjdFromDate = "1900-01-01";
        }
        if (strAdjToDate == "")
        {
            strAdjToDate = "1900-01-01";
        }
        if (strApproveDate == "")
        {
            strApproveDate = "1900-01-01";
        }
        if (strAppFromDate == "")
        {
            strAppFromDate = "1900-01-01";
        }
        if (strAppToDate == "")
        {
            strAppToDate = "1900-01-01";
        }
        if (strAppAjdFromDate == "")
        {
            strAppAjdFromDate = "1900-01-01";
        }
        if (strAppAdjToDate == "")
        {
            strAppAdjToDate = "1900-01-01";
        }
        if (strAppLtime == "")
        {
            strAppLtime = "1900-01-01";
        }
        if (strAppRtime == "")
        {
            strAppRtime = "1900-01-01";
        }
        // All seventeen conversions run only after every default has been applied, so one bad
        // string throws before any converted value is used.
        DateTime dtFromRequestDate = Convert.ToDateTime(strFromRequestDate);
        DateTime dtToRequestDate = Convert.ToDateTime(strToRequestDate);
        DateTime dtFromDate = Convert.ToDateTime(strFromDate);
        DateTime dtToDate = Convert.ToDateTime(strToDate);
        DateTime dtFromJoinDate = Convert.ToDateTime(strFromJoinDate);
        DateTime dtToJoinDate = Convert.ToDateTime(strToJoinDate);
        DateTime dtLtime = Convert.ToDateTime(strLtime);
        DateTime dtRtime = Convert.ToDateTime(strRtime);
        DateTime dtAjdFromDate = Convert.ToDateTime(strAjdFromDate);
        DateTime dtAdjToDate = Convert.ToDateTime(strAdjToDate);
        DateTime dtApproveDate = Convert.ToDateTime(strApproveDate);
        DateTime dtAppFromDate = Convert.ToDateTime(strAppFromDate);
        DateTime dtAppToDate = Convert.ToDateTime(strAppToDate);
        DateTime dtAppAjdFromDate = Convert.ToDateTime(strAppAjdFromDate);
        DateTime dtAppAdjToDate = Convert.ToDateTime(strAppAdjToDate);
        DateTime dtAppLtime = Convert.ToDateTime(strAppLtime);
        DateTime dtAppRtime = Convert.ToDateTime(strAppRtime);
        // Arguments keep the declaration order, with each DateTime in place of its string.
        string strxml = ScService.GetPrlStaffLeaveRequest(LeaveRequestID, LeaveRequestNo, dtFromRequestDate, dtToRequestDate,
            PrlRequestTypeID, RequestTypeDesc,
            HeadID, Headname,
            HeadCategoryID, HeadCategory,
            StaffID, Fname, Lname, Mname, Subject, dtFromDate, dtToDate, dtFromJoinDate, dtToJoinDate, dtLtime, dtRtime, dtAjdFromDate, dtAdjToDate, Reason, Status, Cancel, ShowAllCancel, SentToAuth, AllSentToAuth, 
            dtApproveDate, dtAppFromDate, dtAppToDate, dtAppAjdFromDate, dtAppAdjToDate, dtAppLtime, dtAppRtime,
                            Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Tagfield6, Tagfield7, FromSequenceNo, ToSequenceNo, UserType, Search1, Search2, Search3, Search4, Search5
            );
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            // Null from the business layer becomes <XML></XML>.
            return "<XML></XML>";
        }
    }
    #endregion
    #region "PrlRequesttype"
    /// <summary>
    /// Lists request types by ID, description, active flags and three tag fields; null from the
    /// business layer becomes &lt;XML&gt;&lt;/XML&gt;.
    /// </summary>
    [WebMethod]
    public string GetPrlRequesttype(int PrlRequestTypeID, string Description, bool IsActive, bool ShowAllActive,
        string Tagfield1, string Tagfield2, string Tagfield3,
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        string strxml = ScService.GetPrlRequesttype(PrlRequestTypeID, Description, IsActive, ShowAllActive, Tagfield1, Tagfield2, Tagfield3, UserType, Search1, Search2, Search3, Search4, Search5);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            return "<XML></XML>";
        }
    }
    #endregion
    #region "PrlUserLeaveCount"
    /// <summary>
    /// Returns leave counts for a staff member over a leave window, filtered by head category, head
    /// and role; blanks become 1900-01-01 and null becomes an empty &lt;Leavecounts&gt; element.
    /// </summary>
    [WebMethod]
    public string GetPrlUserLeaveCount(long StaffID, string strLeaveStartDate, string strLeaveEndDate, int HeadCategoryID, int HeadID, string strRole, string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
    {
        if (strLeaveStartDate == "")
        {
            strLeaveStartDate = "1900-01-01";
        }
        if (strLeaveEndDate == "")
        {
            strLeaveEndDate = "1900-01-01";
        }
        DateTime dtLeaveStartDate = Convert.ToDateTime(strLeaveStartDate);
        DateTime dtLeaveEndDate = Convert.ToDateTime(strLeaveEndDate);

        string strxml = ScService.GetPrlUserLeaveCount(StaffID, dtLeaveStartDate, dtLeaveEndDate, HeadCategoryID, HeadID, strRole, UserType, Search1, Search2, Search3, Search4, Search5, UserID);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            return "<Leavecounts></Leavecounts>";
        }
    }
    #endregion

    #region InsertUpdatePrlStaffAuthority
    /// <summary>
    /// Staff-authority insert/update through XMLRootClass; "-1" on empty or undeserializable input.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string InsertUpdatePrlStaffAuthority(string XMLRootClassXml)
    {
        string strxml = "";
        if (XMLRootClassXml != "")
        {
            XMLRootClass oldCM_Course = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if ((oldCM_Course != null))
            {
                strxml = ScService.InsertUpdatePrlStaffAuthority(oldCM_Course);
                return strxml;
            }
            else
            {
                return "-1";
            }
        }
        else
        {
            return "-1";
        }
    }
    # endregion

    #region "Prlpayrequest"
    /// <summary>
    /// Searches pay requests over pay-date, instrument-date and instrument-clearance-date ranges,
    /// with request-type, staff, head, amount, account, bounce, posting and cancellation filters.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetPrlpayrequest(int PayrequestID, string Payrequestnumber, string strFromPaydate, string strToPaydate, string Referencenumber,
       int PrlRequestTypeID, string RequestTypeDesc,
        int StaffRequestID, string StaffRequestNumber,
        long StaffID,
        int HeadID, string Headname,
        int HeadCategoryID, string HeadCategory,
        long UsertemplatedetailID,
        int SchoolyearID, float Approvedamount, int InstrumenttypeID, string Instrumentnumber, string strFromInstrumentdate, string strToInstrumentdate,
         string strFromInsclearancedate, string strToInsclearancedate,
        string Bankname, bool Cancel, bool ShowAllCancel, int DrAccountID, int CrAccountID, bool Postedtotally, bool AllPostedtotally,
        int NoofChequebounce, string Remark, 
        string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5, float Requestedamount, string Infavorof,
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        if (strFromPaydate == "")
        {
            strFromPaydate = "1900-01-01";
        }
        if (strToPaydate == "")
        {
            strToPaydate = "1900-01-01";
        }
        if (strFromInstrumentdate == "")
        {
            strFromInstrumentdate = "1900-01-01";
        }
        if (strToInstrumentdate == "")
        {
            strToInstrumentdate = "1900-01-01";
        }
        if (strFromInsclearancedate == "")
        {
            strFromInsclearancedate = "1900-01-01";
        }
        if (strToInsclearancedate == "")
        {
            strToInsclearancedate = "1900-01-01";
        }
        // Six date bounds are converted after their defaults; Approvedamount and Requestedamount
        // arrive as float and are forwarded without conversion.
        DateTime dtFromPaydate = Convert.ToDateTime(strFromPaydate);
        DateTime dtToPaydate = Convert.ToDateTime(strToPaydate);
        DateTime dtFromInstrumentdate = Convert.ToDateTime(strFromInstrumentdate);
        DateTime dtToInstrumentdate = Convert.ToDateTime(strToInstrumentdate);
        DateTime dtFromInsclearancedate = Convert.ToDateTime(strFromInsclearancedate);
        DateTime dtToInsclearancedate = Convert.ToDateTime(strToInsclearancedate);
     
        // Arguments keep the declaration order with DateTime values in the date positions; null
        // becomes <XML></XML>.
        string strxml = ScService.GetPrlpayrequest(PayrequestID, Payrequestnumber, dtFromPaydate, dtToPaydate, Referencenumber, 
            PrlRequestTypeID, RequestTypeDesc,
        StaffRequestID, StaffRequestNumber,
        StaffID,
        HeadID, Headname,
        HeadCategoryID, HeadCategory,
        UsertemplatedetailID,
        SchoolyearID, Approvedamount, InstrumenttypeID, Instrumentnumber, dtFromInstrumentdate, dtToInstrumentdate,
        dtFromInsclearancedate, dtToInsclearancedate,
        Bankname, Cancel, ShowAllCancel, DrAccountID, CrAccountID, Postedtotally, AllPostedtotally,
        NoofChequebounce,  Remark,
        Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5, Requestedamount, Infavorof, 
                                        UserType, Search1, Search2, Search3, Search4, Search5);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            return "<XML></XML>";
        }
    }
    #endregion
    #region "Prlrequestpayment"
    /// <summary>
    /// Searches staff request payments over request-date, from/to-date and approval-date ranges,
    /// plus status, amount, cancel and sent-to-authority filters.
    /// </summary>
    [WebMethod]
    public string GetPrlrequestpayment(int StaffRequestID, string StaffRequestNumber,
        string strFromRequestDate, string strToRequestDate, string Referencenumber,int PrlRequestTypeID, string RequestTypeDesc,
        int SchoolyearID,
        long StaffID,
        int HeadID, string Headname,
        int HeadCategoryID, string HeadCategory,
        long UsertemplatedetailID,
        string Status, string strFromdate, string strTodate,  float Requestedamount,string Infavorof, bool Cancel,bool ShowAllCancel, string Remark,
        bool SentToAuth, bool AllSentToAuth,string strAppFromDate, string strAppToDate, float Approvedamount, 
        string Tagfield1, string Tagfield2, string Tagfield3, string Tagfield4, string Tagfield5,string Tagfield6 ,int Tagfield7 ,int Tagfield8 ,int Tagfield9 ,
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // Converting empty to default dates
        if (strFromRequestDate == "")
        {
            strFromRequestDate = "1900-01-01";
        }
        if (strToRequestDate == "")
        {
            strToRequestDate = "1900-01-01";
        }
        if (strFromdate == "")
        {
            strFromdate = "1900-01-01";
        }
        if (strTodate == "")
        {
            strTodate = "1900-01-01";
        }
        if (strAppFromDate == "")
        {
            strAppFromDate = "1900-01-01";
        }
        if (strAppToDate == "")
        {
            strAppToDate = "1900-01-01";
        }
        DateTime dtFromRequestDate = Convert.ToDateTime(strFromRequestDate);
        DateTime dtToRequestDate = Convert.ToDateTime(strToRequestDate);
        DateTime dtFromdate = Convert.ToDateTime(strFromdate);
        DateTime dtTodate = Convert.ToDateTime(strTodate);
        DateTime dtAppFromDate = Convert.ToDateTime(strAppFromDate);
        DateTime dtAppToDate = Convert.ToDateTime(strAppToDate);

        // Tagfield7 to Tagfield9 are integers while Tagfield1 to Tagfield6 are strings; both kinds
        // pass through unchanged, and null becomes <XML></XML>.
        string strxml = ScService.GetPrlrequestpayment(StaffRequestID, StaffRequestNumber, 
            dtFromRequestDate, dtToRequestDate, Referencenumber,                
                PrlRequestTypeID, RequestTypeDesc,
                SchoolyearID,
                StaffID,
                HeadID, Headname,                
                HeadCategoryID, HeadCategory,
                UsertemplatedetailID,
                Status, dtFromdate, dtTodate, Requestedamount,Infavorof, Cancel,ShowAllCancel,Remark,
                SentToAuth, AllSentToAuth, dtAppFromDate, dtAppToDate, Approvedamount, 
                Tagfield1, Tagfield2, Tagfield3, Tagfield4, Tagfield5,Tagfield6,Tagfield7,Tagfield8,Tagfield9,
                                        UserType, Search1, Search2, Search3, Search4, Search5);
                        
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            return "<XML></XML>";
        }
    }
    #endregion
    /// <summary>
    /// Request-payment insert/update through XMLRootClass; "-1" on empty or undeserializable input.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string InsertUpdateRequestpayment(string XMLRootClassXml)
    {
        string strxml = "";
        if (XMLRootClassXml != "")
        {
            XMLRootClass oldCM_Course = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if ((oldCM_Course != null))
            {
                strxml = ScService.InsertUpdateRequestpayment(oldCM_Course);
                return strxml;
            }
            else
            {
                return "-1";
            }
        }
        else
        {
            return "-1";
        }
    }
    #region "Payrequest"
    /// <summary>
    /// Pay-request insert/update through XMLRootClass; "-1" on empty or undeserializable input.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string InsertUpdatePayrequest(string XMLRootClassXml)
    {
        string strxml = "";
        if (XMLRootClassXml != "")
        {
            XMLRootClass oldCM_Course = (XMLRootClass)SerializationUtil.Instance.Deserialize(XMLRootClassXml, typeof(XMLRootClass));
            if ((oldCM_Course != null))
            {
                strxml = ScService.InsertUpdatePayrequest(oldCM_Course);
                return strxml;
            }
            else
            {
                return "-1";
            }
        }
        else
        {
            return "-1";
        }
    }
    # endregion
   
    #region "Staff Receipt"
    /// <summary>
    /// Searches staff receipts by year, class, division, account, receipt, instrument and creation
    /// filters; the receipt, instrument and create date ranges are defaulted and converted first.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetStaffReceipt(bool InsertMode, int SchoolyearboardID, int BoardclassID, int BoardclassdivisionID, int FeereceiptID, long AdmissionID, long StudentID,
        int SchoolyearID, int ACsubdivisionID, int AccountID, byte TypeID, string EnrollmentNo, string ApplicationNo, string Receiptnumber, string strFromReceiptdate, string strToReceiptdate, byte InstrumenttypeID,
        string Instrumentnumber, string strFromInstrumentdate, string strToInstrumentdate, string Bankname, string Remark, string Referencenumber,
        string Adjustedfeerecceiptnumber, bool Postedtotally, bool Shoallpostedtotally, bool Cancelledentry, bool Shoallcancelledentry, string strFromCreateDate, string strToCreateDate, int DivisionID,
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        // The apply-date range is not a web parameter. These locals start empty, take the
        // 1900-01-01 default below, and are sent in the apply-date positions of the business call
        // on every request.
        string strFromApplydate = "";
        string strToApplydate = "";
        // Converting empty to default dates
        if (strFromReceiptdate == "")
        {
            strFromReceiptdate = "1900-01-01";
        }
        if (strToReceiptdate == "")
        {
            strToReceiptdate = "1900-01-01";
        }
        if (strFromInstrumentdate == "")
        {
            strFromInstrumentdate = "1900-01-01";
        }
        if (strToInstrumentdate == "")
        {
            strToInstrumentdate = "1900-01-01";
        }
        if (strFromApplydate == "")
        {
            strFromApplydate = "1900-01-01";
        }
        if (strToApplydate == "")
        {
            strToApplydate = "1900-01-01";
        }
        if (strFromCreateDate == "")
        {
            strFromCreateDate = "1900-01-01";
        }
        if (strToCreateDate == "")
        {
            strToCreateDate = "1900-01-01";
        }

        DateTime dtFromReceiptdate = Convert.ToDateTime(strFromReceiptdate);
        DateTime dtToReceiptdate = Convert.ToDateTime(strToReceiptdate);
        DateTime dtFromInstrumentdate = Convert.ToDateTime(strFromInstrumentdate);
        DateTime dtToInstrumentdate = Convert.ToDateTime(strToInstrumentdate);

        DateTime dtFromApplydate = Convert.ToDateTime(strFromApplydate);
        DateTime dtToApplydate = Convert.ToDateTime(strToApplydate);
        DateTime dtFromCreateDate = Convert.ToDateTime(strFromCreateDate);
        DateTime dtToCreateDate = Convert.ToDateTime(strToCreateDate);

        // The apply-date values sit between the instrument-date range and Bankname in the business
        // call.
        string strxml = ScService.GetStaffReceipt(InsertMode, SchoolyearboardID, BoardclassID, BoardclassdivisionID, FeereceiptID, AdmissionID, StudentID,
        SchoolyearID, ACsubdivisionID, AccountID, TypeID, EnrollmentNo, ApplicationNo, Receiptnumber, dtFromReceiptdate, dtToReceiptdate, InstrumenttypeID,
        Instrumentnumber, dtFromInstrumentdate, dtToInstrumentdate, dtFromApplydate, dtToApplydate, Bankname, Remark, Referencenumber,
        Adjustedfeerecceiptnumber, Postedtotally, Shoallpostedtotally, Cancelledentry, Shoallcancelledentry, dtFromCreateDate, dtToCreateDate, 
        DivisionID,
                                        UserType, Search1, Search2, Search3, Search4, Search5);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            // Null from the business layer becomes an empty <Staffreceipts> element.
            return "<Staffreceipts></Staffreceipts>";
        }
    }
    /// <summary>
    /// Fetches receipt detail lines for a staff member as of strAsondate and strCalculationdate.
    /// Blank dates become 1900-01-01, and null becomes an empty &lt;Staffreceiptdetails&gt;
    /// element.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetPrlStaffReceiptDetail(bool InsertMode, int SchoolyearID, byte ReceiptTypeID, int HeadCategoryID, long StaffID, int FeereceiptID, 
            string Remark, int HeadID, string strAsondate, string strCalculationdate, bool Cancelledentry, bool Showall,  bool ShowOnlyBalanceHeadComponent, bool ShowOnlyAdvanceHeadComponent,
                                        string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
    {
        if (strAsondate == "")
        {
            strAsondate = "1900-01-01";
        }
        if (strCalculationdate == "")
        {
            strCalculationdate = "1900-01-01";
        }
        DateTime dtAsondate = Convert.ToDateTime(strAsondate);
        DateTime dtCalculationdate = Convert.ToDateTime(strCalculationdate);
        string strxml = ScService.GetPrlStaffReceiptDetail(InsertMode, SchoolyearID, ReceiptTypeID, HeadCategoryID, StaffID, FeereceiptID,
             Remark, HeadID, dtAsondate, dtCalculationdate, Cancelledentry, Showall, ShowOnlyBalanceHeadComponent, ShowOnlyAdvanceHeadComponent, UserType, Search1, Search2, Search3, Search4, Search5, UserID);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            return "<Staffreceiptdetails></Staffreceiptdetails>";
        }
    }
    /// <summary>
    /// Deserializes into FeeReceiptInfo, not XMLRootClass, and forwards it to the business layer's
    /// staff-receipt insert/update.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string InsertUpdateStaffReceipt(string FeeReceiptInfoXml)
    {

        if ((FeeReceiptInfoXml != ""))
        {
            FeeReceiptInfo oldCM_Course = (FeeReceiptInfo)SerializationUtil.Instance.Deserialize(FeeReceiptInfoXml, typeof(FeeReceiptInfo));
            if ((oldCM_Course != null))
            {
                // The business result is returned directly with no null substitution, so a null
                // from the business layer reaches the caller.
                return ScService.InsertUpdateStaffReceipt(oldCM_Course);
            }
            else
            {
                // Undeserializable input gets xmlParsingMsg; empty input gets xmlEmptyMsg in the
                // branch below.
                return xmlParsingMsg;
            }
        }
        else
        {
            return xmlEmptyMsg;
        }
    }
    #endregion
    #region "Renewal"

    /// <summary>
    /// Returns the business layer's list for the user type and search strings alone; null becomes
    /// &lt;List&gt;&lt;/List&gt;.
    /// </summary>
    [WebMethod]
    public string Gettemplatedetail_CostCenter_Category(string UserType, string Search1,
        string Search2, string Search3, string Search4, string Search5)
    {
        string strXml = ScService.Gettemplatedetail_CostCenter_Category(UserType, Search1, Search2, Search3, Search4, Search5);

        if ((strXml != null))
        {
            return strXml;
        }
        else
        {
            return "<List></List>";
        }
    }

    /// <summary>
    /// Asks the business layer to validate a request payment for a staff member, category, head and
    /// template detail over a date window; the three Consider flags are forwarded unchanged.
    /// </summary>
    [WebMethod]
    public string Requestpayment_Validate(long StaffID, int CategoryID, int HeadID,long UsertemplatedetailID,
        string strFromDate, string strToDate, bool ConsiderGenerateInterval, bool ConsiderGeneratedSal, bool ConsiderNonGeneratedSal, string UserType, string Search1,
        string Search2, string Search3, string Search4, string Search5)
    {
        if (strFromDate == "")
        {
            strFromDate = "1900-01-01";
        }
        if (strToDate == "")
        {
            strToDate = "1900-01-01";
        }
        // Blank bounds reach this conversion as 1900-01-01; a null result becomes
        // <Result></Result>.
        DateTime dtFromDate = Convert.ToDateTime(strFromDate);
        DateTime dtToDate = Convert.ToDateTime(strToDate);
        string strXml = ScService.Requestpayment_Validate(StaffID, CategoryID, HeadID, UsertemplatedetailID,
            dtFromDate, dtToDate, ConsiderGenerateInterval, ConsiderGeneratedSal, ConsiderNonGeneratedSal, UserType, Search1, Search2, Search3, Search4, Search5);

        if ((strXml != null))
        {
            return strXml;
        }
        else
        {
            return "<Result></Result>";
        }
    }

    /// <summary>
    /// Returns head-group data for Group with the usual user type and search strings; null becomes
    /// &lt;List&gt;&lt;/List&gt;.
    /// </summary>
    [WebMethod]
    public string GetHeadGroup(string Group, 
        string UserType, string Search1,
        string Search2, string Search3, string Search4, string Search5)
    {
        string strXml = ScService.GetHeadGroup(Group,  UserType, Search1, Search2, Search3, Search4, Search5);

        if ((strXml != null))
        {
            return strXml;
        }
        else
        {
            return "<List></List>";
        }
    }
    #endregion
    
    /// <summary>
    /// Forwards ResultType, authority, staff, mapping flags, role and an applicable date to the
    /// business layer. A blank date becomes 1900-01-01, and null becomes an empty
    /// &lt;StaffAuthorities&gt; element.
    /// </summary>
    [WebMethod]
    public string GetPrlStaffAuthority(string ResultType, long AuthorityID, long StaffID, string strApplicableDate, bool ShowMapped, bool ShowUnMapped, bool NonMappedAsOnDate, string strRole,
       string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
    {
        if (strApplicableDate == "")
        {
            strApplicableDate = "1900-01-01";
        }
        DateTime dtApplicableDate = Convert.ToDateTime(strApplicableDate);
       
        string strxml = ScService.GetPrlStaffAuthority(ResultType, AuthorityID, StaffID, dtApplicableDate, ShowMapped, ShowUnMapped, NonMappedAsOnDate, strRole, UserType, Search1, Search2, Search3, Search4, Search5, UserID);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            return "<StaffAuthorities></StaffAuthorities>";
        }
    }

    #region "Attendance Start"

    /// <summary>
    /// Deserializes into StudentAttendanceIns and forwards it to the business layer's freeze-date
    /// insert, returning "-1" on empty or undeserializable input.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string InsertAttendancefreezdate(string StudentAttendanceInsXML)
    {
        if ((StudentAttendanceInsXML != ""))
        {
            StudentAttendanceIns objschool = (StudentAttendanceIns)SerializationUtil.Instance.Deserialize(StudentAttendanceInsXML, typeof(StudentAttendanceIns));
            if ((objschool != null))
            {
                // Convert.ToString turns the business layer's return value into the text sent back
                // to the caller.
                string strstring = Convert.ToString(ScService.InsertAttendancefreezdate(objschool));
                return strstring;
            }
            else
            {
                return "-1";
            }
        }
        else
        {
            return "-1";
        }
    }

    /// <summary>
    /// Forwards class, role, staff and a current date to the business layer's next-days shift-time
    /// lookup; a blank date becomes 1900-01-01 and null becomes &lt;List&gt;&lt;/List&gt;.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string Getnextdaysshifttime(int BoardclassID, int RoleID, long StaffID, string strCurDate, string UserType,
      string Search1, string Search2, string Search3, string Search4, string Search5)
    {
        if (strCurDate == "")
        {
            strCurDate = "1900-01-01";
        }

        DateTime dtCurDate = Convert.ToDateTime(strCurDate);
        string strxml = ScService.Getnextdaysshifttime(BoardclassID, RoleID, StaffID, dtCurDate, UserType, Search1, Search2, Search3, Search4, Search5);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            return "<List></List>";

        }
    }

    /// <summary>
    /// Returns template details for a staff member and TemplateType with UserID; null becomes an
    /// empty &lt;Usertemplates&gt; element.
    /// </summary>
    [System.Web.Services.WebMethod]
    public string GetSpecialUsertemplateDetail(long StaffID, 
        string TemplateType,
      string UserType, string Search1, string Search2, string Search3, string Search4, string Search5, long UserID)
    {
        string strxml = ScService.GetSpecialUsertemplateDetail(StaffID, TemplateType, UserType, Search1, Search2, Search3, Search4, Search5, UserID);
        if ((strxml != null))
        {
            return strxml;
        }
        else
        {
            return "<Usertemplates></Usertemplates>";

        }
    }

    # endregion

}
