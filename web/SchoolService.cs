using System;
using System.Data;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Schema;
using System.IO;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Web.Services;
using Reports = School.API.BusinessReport;

[WebService(Namespace = "http://pelvanix.in/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public partial class SchoolService : System.Web.Services.WebService
{
    School.API.BusinessService.SchoolService ScService;
    string xmlParsingMsg = "<message code=\"-1\" msg=\"XML parsing error\" id=\"0\" />";
    string xmlEmptyMsg = "<message code=\"-1\" msg=\"XML is empty\" id=\"0\" />";
    public SchoolService()
    {
        ScService = new School.API.BusinessService.SchoolService();
    }

    [WebMethod]
    public string RenderTest()
    {
        return ScService.RenderTest();
    }

    [WebMethod]
    public string GenerateMarksheet2(string MarkSheetXml)
    {
        bool blsign = false;
        string response;
        string Success = "";
        string Fail = "";

        int BoardClassID = 0;
        Int64 AdmissionID = 0;
        int TermID = 0;
        string Year = "";
        string OldIDs = "";
        string EnrollmentNo = "";
        string Description = "";
        string MarksheetURL = "";
        bool isAvailable = false;
        int CreatedBy = 1;
        string ReportFormat="";
        string Tag1 = "";
        string Tag2 = "";
        string Tag3 = "";
        string Tag4 = "";
        string AppSub = "";
        string RPTFID = "";
        bool blUpload = false;
        bool blGenerate = false;
        bool Tag5 = false;
        int Tag6 = 0;
        int Tag7 = 0;
        int Tag8 = 0;
        long StudentID = 0;

        string Term;
        string reportheader = "";

        string filenames = "";
        string filedelete = "";
        string UseRptType = "1";

        string xmldoc = ScService.GetConfigInfo(0, "", "", true, false, "", "", "", "", 1);

        XmlDocument CSBxmldoc = new XmlDocument();
        CSBxmldoc.LoadXml(xmldoc);
        
        DataTable schoollogo = new DataTable("tblLogo");
        XmlDocument xmlSchoollogo = new XmlDocument();
        xmlSchoollogo.XmlResolver = null;
        AddImageColumn(schoollogo, "Logo", "System.Byte[]", null);
        AddImageColumn(schoollogo, "LogoID", "System.Int32", null);
        DataRow rowLogo = schoollogo.NewRow();
        rowLogo["Logo"] = null;
        rowLogo["LogoID"] = 1;
        schoollogo.Rows.Add(rowLogo);
        try
        {
            xmlSchoollogo.LoadXml(MarkSheetXml);
        }
        catch (Exception ex)
        {
            response = xmlParsingMsg;
            return response;
        }

        string MarksheetTemplatepath = ConfigurationManager.AppSettings["Marksheet"];

        int localformalinformal;
        XmlNodeList studentlist = xmlSchoollogo.SelectNodes("//StudentOSXmlInfo");
        foreach (XmlNode Node in studentlist)
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt = null;
            try
            {
                localformalinformal = 1;
                UseRptType = "1";
                objRpt = new Reports.Activityreportcard();
                XmlNode Parentnode = Node;
                XmlNode nd = xmlSchoollogo.CreateElement("StudentOSXmlInfo");
                foreach (XmlAttribute attribtch in Parentnode.Attributes)
                {
                    var attr = xmlSchoollogo.CreateAttribute(attribtch.Name);
                    attr.Value = attribtch.Value;
                    nd.Attributes.Append(attr);
                }
                XmlNodeList studentlist2;
                studentlist2 = Node.SelectNodes("Student");

                foreach (XmlNode Node2 in studentlist2)
                {
                    foreach (XmlAttribute attribtch2 in Node2.Attributes)
                    {
                        if (nd.Attributes[attribtch2.Name] == null)
                        {
                            var attr = xmlSchoollogo.CreateAttribute(attribtch2.Name);
                            attr.Value = attribtch2.Value;
                            nd.Attributes.Append(attr);

                        }
                        else
                        {
                            if (nd.Attributes[attribtch2.Name].Value == "")
                            {
                                nd.Attributes[attribtch2.Name].Value = attribtch2.Value;
                            }
                        }
                    }
                } 

                if (Node.Attributes["BoardclassID"].Value == "")
                {
                    BoardClassID = Convert.ToInt32(nd.Attributes["BoardclassID"].Value);
                }
                else
                {
                    BoardClassID = Convert.ToInt32(nd.Attributes["BoardclassID"].Value);
                }

                AdmissionID = Convert.ToInt64(nd.Attributes["AdmissionID"].Value);
                TermID = Convert.ToInt32(nd.Attributes["TermID"].Value);
                Description = Convert.ToString(nd.Attributes["Description"].Value);
                MarksheetURL = Convert.ToString(nd.Attributes["MarksheetURL"].Value);
                isAvailable = Convert.ToBoolean(nd.Attributes["isAvailable"].Value);
                CreatedBy = Convert.ToInt32(Node.Attributes["CreatedBy"].Value);
                Tag1 = Convert.ToString(nd.Attributes["Tag1"].Value);
                Tag2 = Convert.ToString(nd.Attributes["Tag2"].Value);
                Tag3 = Convert.ToString(nd.Attributes["Tag3"].Value);
                Tag4 = Convert.ToString(nd.Attributes["Tag4"].Value);
                Tag5 = Convert.ToBoolean(nd.Attributes["Tag5"].Value);
                Tag6 = Convert.ToInt32(nd.Attributes["Tag6"].Value);
                Tag7 = Convert.ToInt32(nd.Attributes["Tag7"].Value);
                Tag8 = Convert.ToInt32(nd.Attributes["Tag8"].Value);
                blUpload = Convert.ToBoolean(nd.Attributes["blupload"].Value);
                blGenerate = Convert.ToBoolean(nd.Attributes["blgenerate"].Value);
                ReportFormat = Convert.ToString(nd.Attributes["ReportFormat"].Value);
                EnrollmentNo = Convert.ToString(nd.Attributes["EnrollmentNo"].Value);
                AppSub = Convert.ToString(nd.Attributes["AppSub"].Value);
                RPTFID = Convert.ToString(nd.Attributes["RPTFID"].Value);
                Term = Convert.ToString(nd.Attributes["Term"].Value);
                UseRptType = Convert.ToString(nd.Attributes["UseRptType"].Value);
                reportheader = Convert.ToString(nd.Attributes["reportheader"] == null ? "" : nd.Attributes["reportheader"].Value);
                StudentID = Convert.ToInt64(nd.Attributes["StudentID"].Value);
                Year = Convert.ToString(nd.Attributes["Year"].Value);
                OldIDs = Convert.ToString(nd.Attributes["OldIDs"].Value);
                if (blGenerate)
                {
                    CrystalDecisions.CrystalReports.Engine.ReportDocument defaultRpt = objRpt;
                    if (ReportFormat == "PPProgressreport")
                    {
                        objRpt = new Reports.StudentTermReportKids();
                    }
                    else if (ReportFormat == "PSProgressreport")
                    {
                        objRpt = new Reports.StudentTermReport();
                    }
                    else if (ReportFormat == "PPPaperAndGroupTotalMarks")
                    {
                        objRpt = new Reports.StudentTermReportKids();
                    }
                    else if (ReportFormat == "PSPaperAndGroupTotalMarks")
                    {
                        objRpt = new Reports.StudentPaperAndGroupTotalMarks();
                    }
                    else if (ReportFormat == "StudentSubjectFinalMarksheet_Cathedral_4")
                    {
                        objRpt = new Reports.FinalMarksheet_Cathedral();
                        objRpt = StudentSubjectfinalmarksheet_Cathedral(objRpt, reportheader, nd, CSBxmldoc);
                        localformalinformal = 3;
                    }
                    else if (ReportFormat == "StudentSubjectFinalMarksheet_Cathedral")
                    {
                        objRpt = new Reports.FinalMarksheet_Cathedral2_4();
                        objRpt = StudentSubjectfinalmarksheet_Cathedral2(objRpt, reportheader, nd, CSBxmldoc);
                        localformalinformal = 3;
                    }
                    else if (ReportFormat == "StudentSubjectFinalMarksheet_Cathedral_X_MOCK")
                    {
                        objRpt = new Reports.FinalMarksheet_Cathedral2_4_1();
                        objRpt = StudentSubjectfinalmarksheet_Cathedral2(objRpt, reportheader, nd, CSBxmldoc);
                        localformalinformal = 3;
                    }
                    else if (ReportFormat == "StudentSubjectFinalMarksheet_Cathedral_5")
                    {
                        objRpt = new Reports.FinalMarksheet_Cathedral2_5();
                        objRpt = StudentSubjectfinalmarksheet_Cathedral3(objRpt, reportheader, nd, CSBxmldoc);
                        localformalinformal = 3;
                    }
                    else if (ReportFormat == "StudentSubjectFinalMarksheet_Cathedral_6")
                    {
                        objRpt = new Reports.FinalMarksheet_Cathedral2_4_2();
                        objRpt = StudentSubjectfinalmarksheet_Cathedral2(objRpt, reportheader, nd, CSBxmldoc);
                        localformalinformal = 3;
                    }
                    else if (ReportFormat == "StudentSubjectFinalMarksheet_Cathedral7")
                    { 
                        objRpt = new Reports.FinalMarksheet_Cathedral2_4_3();
                        objRpt = StudentSubjectfinalmarksheet_Cathedral2(objRpt, reportheader, nd, CSBxmldoc);
                        localformalinformal = 3;
                    }
                    else if (ReportFormat == "Activityreportcard")
                    {
                        objRpt = new Reports.Activityreportcard();
                        objRpt = Activityreportcard(objRpt, "", nd, CSBxmldoc);
                        localformalinformal = 1;
                    }
                    else if (ReportFormat == "FinalMarksheet2")
                    {
                        objRpt = new Reports.FinalMarksheet2();
                        objRpt = FinalMarksheet2(objRpt, "", nd, CSBxmldoc);
                        localformalinformal = 1;
                    }
                    else if (ReportFormat == "FinalMarksheet6")
                    {
                        objRpt = new Reports.FinalMarksheet6();
                        objRpt = FinalMarksheet2(objRpt, "", nd, CSBxmldoc);
                        localformalinformal = 1;
                    }
                    else if (ReportFormat == "FinalMarksheetSubjectwise")
                    {
                        objRpt = new Reports.FinalMarksheetSubjectwise();
                        objRpt = FinalMarksheetSubjectwise(objRpt, "", nd, CSBxmldoc);
                        localformalinformal = 1;
                    }
                    else if (ReportFormat == "FinalMarksheet4")
                    {
                        objRpt = new Reports.FinalMarksheet4();
                        objRpt = FinalMarksheet4(objRpt, "", nd, CSBxmldoc);
                        localformalinformal = 1;
                    }
                    else if (ReportFormat == "FinalMarksheet3")
                    {
                        objRpt = new Reports.FinalMarksheet3();
                        objRpt = FinalMarksheet3(objRpt, "", nd, CSBxmldoc);
                        localformalinformal = 1;
                    }
                    else if (ReportFormat == "FinalMarksheet5")
                    {
                        objRpt = new Reports.FinalMarksheet5();
                        objRpt = FinalMarksheet5(objRpt, "", nd, CSBxmldoc);
                        localformalinformal = 1;
                    }
                    if (!ReferenceEquals(defaultRpt, objRpt))
                    {
                        defaultRpt.Close();
                        defaultRpt.Dispose();
                    }

                    if (objRpt.Subreports["SchoolLogo"] != null)
                    {
                        string MarksheetLogopath = ConfigurationManager.AppSettings["MarksheetLogo"];
                        LoadImage(schoollogo.Rows[0], "Logo", MarksheetLogopath);
                        objRpt.Subreports["SchoolLogo"].SetDataSource(schoollogo);
                    }

                    SetReportpropertieswithsign(ReportFormat, BoardClassID, objRpt);

                    string AppSubdatestr;
                    AppSubdatestr = Term.Replace(",", "_");
                    if (AppSub.Trim() != "")
                    {
                        AppSub = AppSub.Replace(",", "_");
                        AppSubdatestr = AppSubdatestr + "_" + AppSub;
                    }



                    if (UseRptType == "1" || UseRptType == "")
                    {
                        string bname = MarksheetFilePath(MarksheetTemplatepath, EnrollmentNo + "_" + RPTFID + "_" + AppSubdatestr + ".pdf");
                        objRpt.ExportToDisk(ExportFormatType.PortableDocFormat, bname);
                        MarksheetURL = Path.GetFileName(bname);
                        isAvailable = true;

                        response = ScService.InsertStudentMarksheet(AdmissionID, TermID, Description, MarksheetURL, isAvailable, CreatedBy, out blsign, Tag1, Tag2, Tag3, Tag4, Tag5, Tag6, Tag7, Tag8, StudentID, Year, OldIDs);

                    }
                    else if (UseRptType == "2")
                    {
                        ExportOptions CrExportOptions;
                        PdfRtfWordFormatOptions CrFormatTypeOptions = new PdfRtfWordFormatOptions();
                        DiskFileDestinationOptions CrDiskFileDestinationOptions = new DiskFileDestinationOptions();
                        CrExportOptions = new ExportOptions();
                        int j = objRpt.Rows.Count;
                        for (int i = 0; i < j; i++)
                        {
                            string filename = MarksheetFilePath(MarksheetTemplatepath, EnrollmentNo + "_" + i + "_" + RPTFID + "_" + AppSubdatestr + ".pdf");
                            CrFormatTypeOptions.FirstPageNumber = (i * localformalinformal) + 1;
                            CrFormatTypeOptions.LastPageNumber = (i * localformalinformal) + localformalinformal;
                            CrFormatTypeOptions.UsePageRange = true;
                            CrExportOptions.ExportFormatOptions = CrFormatTypeOptions;
                            CrExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                            CrDiskFileDestinationOptions.DiskFileName = filename;
                            CrExportOptions.ExportDestinationOptions = CrDiskFileDestinationOptions;
                            CrExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                            objRpt.Export(CrExportOptions);

                            response = ScService.InsertStudentMarksheet(AdmissionID, TermID, Description, MarksheetURL, isAvailable, CreatedBy, out blsign, Tag1, Tag2, Tag3, Tag4, Tag5, Tag6, Tag7, Tag8, StudentID, Year, OldIDs);
                        }
                    }

                    Success = Success + TermID + "|" + AdmissionID + ",";
                    Success = "";
                    filenames = filenames + "Created,";
                    objRpt.Close();
                    objRpt.Dispose();
                    objRpt = null;
                    GC.Collect();
                }
                if (blUpload)
                {
                    UseRptType = "1";
                    string orgfilename;
                    orgfilename = MarksheetURL;
                    string localtest = ConfigurationManager.AppSettings["Marksheet"];
                    localtest = localtest.Replace("\\" + ConfigurationManager.AppSettings["MarksheetInitial"], "");
                    response = FileUpload(localtest, orgfilename, ConfigurationManager.AppSettings["MarksheetUploadUrl"], ConfigurationManager.AppSettings["FTPUser"], ConfigurationManager.AppSettings["FTPPsw"]);
                    if (response != "-1" && response != null)
                    {
                        isAvailable = true;
                        response = ScService.InsertStudentMarksheet(AdmissionID, TermID, Description, MarksheetURL, isAvailable, CreatedBy, out blsign, Tag1, Tag2, Tag3, Tag4, Tag5, Tag6, Tag7, Tag8, StudentID, Year, OldIDs);
                        Success = Success + TermID + "|" + AdmissionID + ",";

                        Success = "";
                        filenames = filenames + "Uploaded,";
                    }
                    else
                    {
                        filedelete = filedelete + TermID + "|" + AdmissionID + ",";
                        filedelete = "";
                        filenames = filenames + "Not Uploaded,";
                    }
                }
                if ((!blGenerate) && (!blUpload))
                {
                    response = ScService.InsertStudentMarksheet(AdmissionID, TermID, Description, MarksheetURL, isAvailable, CreatedBy, out blsign, Tag1, Tag2, Tag3, Tag4, Tag5, Tag6, Tag7, Tag8, StudentID, Year, OldIDs);
                }
            }
            catch (Exception ex)
            {
                filedelete = filedelete + TermID + "|" + AdmissionID + ",";
                filenames = filenames + ex.Message + ",";
            }
            finally
            {
                if (objRpt != null)
                {
                    objRpt.Close();
                    objRpt.Dispose();
                }
            }



        }
        response = "<xml Success='" + Success.Trim(',') + "' Fail='" + Fail.Trim(',') + "' Message='" + filenames.Trim(',') + "' />";
        return response;
    }
    private static string MarksheetFilePath(string basePath, string fileName)
    {
        if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
        {
            throw new ArgumentException("Invalid marksheet file name: " + fileName);
        }
        return basePath + fileName;
    }

    private void SetReportproperties(string reportname, CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt)
    {
        XmlDocument xmlreport = new XmlDocument();
        string xmlFilePath = Server.MapPath(ConfigurationManager.AppSettings["Reportxmlpath"]);


        xmlreport.Load(xmlFilePath);

        XmlNode node = xmlreport.SelectSingleNode("/Reports/reportlogo/Report[@reportname ='" + reportname + "']");
        if (node != null)
        {
            try
            {
                string subSectionName = "";
                for (int i = 0; i < node.ChildNodes.Count; i++)
                {

                    DataTable logoReports = new DataTable("tblLogo");
                    AddImageColumn(logoReports, "Logo", "System.Byte[]", "");
                    AddImageColumn(logoReports, "LogoID", "System.Int32", "");
                    DataRow rowLogo = logoReports.NewRow();
                    rowLogo["Logo"] = null;
                    rowLogo["LogoID"] = 1;
                    logoReports.Rows.Add(rowLogo);

                    if (i == 0)
                    {
                        subSectionName = "";
                    }
                    else
                    {
                        subSectionName = i.ToString();
                    }


                    if (objRpt.Subreports["SchoolLogo" + subSectionName] != null)
                    {
                        string localtest = ConfigurationManager.AppSettings["RptlogoPath"];
                        LoadImage(logoReports.Rows[0], "Logo", localtest + node.ChildNodes[i].Attributes["rp"].Value.Trim());
                        objRpt.Subreports["SchoolLogo" + subSectionName].SetDataSource(logoReports);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }

    private void SetReportpropertieswithsign(string reportname, int BoardclassIDs, CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt)
    {
        XmlDocument xmlreport = new XmlDocument();
        string xmlFilePath = Server.MapPath(ConfigurationManager.AppSettings["Reportxmlpath"]);


        xmlreport.Load(xmlFilePath);

        XmlNode node = xmlreport.SelectSingleNode("/Reports/reportlogo/Report[@reportname ='" + reportname + "']");
        if (node != null)
        {
            try
            {
                for (int i = 0; i < node.ChildNodes.Count; i++)
                {
                    if (node.ChildNodes[i].Attributes["bcid"].Value == Convert.ToString(BoardclassIDs))
                    {
                        DataTable logoReports = new DataTable("tblLogo");
                        AddImageColumn(logoReports, "Logo", "System.Byte[]", "");
                        AddImageColumn(logoReports, "LogoID", "System.Int32", "");
                        DataRow rowLogo1 = logoReports.NewRow();
                        rowLogo1["Logo"] = null;
                        rowLogo1["LogoID"] = 1;
                        logoReports.Rows.Add(rowLogo1);



                        DataTable logoReports2 = new DataTable("tblLogo");
                        AddImageColumn(logoReports2, "Logo", "System.Byte[]", "");
                        AddImageColumn(logoReports2, "LogoID", "System.Int32", "");
                        DataRow rowLogo2 = logoReports2.NewRow();
                        rowLogo2["Logo"] = null;
                        rowLogo2["LogoID"] = 1;
                        logoReports2.Rows.Add(rowLogo2);

                        string signpath;

                        if (objRpt.Subreports["SchoolLogo1"] != null)
                        {
                            signpath = ConfigurationManager.AppSettings["MarksheetSignaturepath"];
                            LoadImage(logoReports.Rows[0], "Logo", signpath + node.ChildNodes[i].Attributes["rp1"].Value.Trim());
                            objRpt.Subreports["SchoolLogo1"].SetDataSource(logoReports);
                        }

                        if (objRpt.Subreports["SchoolLogo2"] != null)
                        {
                            string signpath2;
                            signpath2 = ConfigurationManager.AppSettings["MarksheetSignaturepath"];
                            LoadImage(logoReports2.Rows[0], "Logo", signpath2 + node.ChildNodes[i].Attributes["rp2"].Value.Trim());
                            objRpt.Subreports["SchoolLogo2"].SetDataSource(logoReports2);
                        }
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }

    public CrystalDecisions.CrystalReports.Engine.ReportDocument StudentSubjectfinalmarksheet_Cathedral2(CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt, string reportheader, XmlNode Node, XmlNode xmlSchoollogo)
    {
        #region Default flags
        bool WithAllSubjectRemark = true, ReduceFontSize = true, UnEqualColumnWidth = true;
        #endregion

        WithAllSubjectRemark = Convert.ToBoolean(Node.Attributes["WithAllSubjectRemark"] == null ? "false" : Node.Attributes["WithAllSubjectRemark"].Value);
        ReduceFontSize = Node.Attributes["ReduceFontSize"] == null ? ReduceFontSize : Convert.ToBoolean(Node.Attributes["ReduceFontSize"].Value);
        string PrinterSetup = Convert.ToString(Node.Attributes["PrinterSetup"] == null ? "Portrait" : Node.Attributes["PrinterSetup"].Value);
        UnEqualColumnWidth = Node.Attributes["UnEqualColumnWidth"] == null ? UnEqualColumnWidth : Convert.ToBoolean(Node.Attributes["UnEqualColumnWidth"].Value);
        int BoardClassID = Convert.ToInt32(Node.Attributes["BoardclassID"].Value);
        Int64 AdmissionID = Convert.ToInt64(Node.Attributes["AdmissionID"].Value);
        int BoardClassDivisionID = Convert.ToInt32(Node.Attributes["BoardclassdivisionID"].Value);
        int TermID = Convert.ToInt32(Node.Attributes["TermID"].Value);
        int SchoolYearID = Convert.ToInt32(Node.Attributes["SchoolyearboardID"].Value);
        int DivisionID = Convert.ToInt32(Node.Attributes["DivisionID"].Value);
        string Term = Convert.ToString(Node.Attributes["Term"].Value);
        string termcolumn = Convert.ToString(Node.Attributes["TermColumn"].Value);
        int maxTermcount = Convert.ToInt32(Node.Attributes["TermCount"].Value);
        string aggcolumn = Convert.ToString(Node.Attributes["AggColumn"].Value);
        string ReportFormat = Convert.ToString(Node.Attributes["ReportFormat"].Value);
        long PaperID = 0, GroupID = 0;
        Boolean fullmarkOnly = true, Repaire = true, isPurify = true, isEDCombined = true;
        string MarkOrGrade = "";

        string UserType, Search1, Search2, Search3, Search4, Search5;

        if (Node.Attributes["UserType"] != null)
        {
            UserType = Convert.ToString(Node.Attributes["UserType"].Value);
        }
        else
        {
            UserType = "2";
        }
        if (Node.Attributes["Search1"] != null)
        {
            Search1 = Convert.ToString(Node.Attributes["Search1"].Value);
        }
        else
        {
            Search1 = "";
        }
        if (Node.Attributes["Search2"] != null)
        {
            Search2 = Convert.ToString(Node.Attributes["Search2"].Value);
        }
        else
        {
            Search2 = "";
        }
        if (Node.Attributes["Search3"] != null)
        {
            Search3 = Convert.ToString(Node.Attributes["Search3"].Value);
        }
        else
        {
            Search3 = "";
        }
        if (Node.Attributes["Search4"] != null)
        {
            Search4 = Convert.ToString(Node.Attributes["Search4"].Value);
        }
        else
        {
            Search4 = "";
        }
        if (Node.Attributes["Search5"] != null)
        {
            Search5 = Convert.ToString(Node.Attributes["Search5"].Value);
        }
        else
        {
            Search5 = "";
        }

        DataSet dsStudent = new School.API.DataAccess.StudentPaper();
        dsStudent = ScService.SelectStudentslist_marks_rpt(BoardClassID, BoardClassDivisionID, AdmissionID, TermID, DivisionID, UserType, Search1, Search2, Search3, Search4, Search5);
        objRpt.SetDataSource(dsStudent.Tables["tblStudentList_marks"]);
        string Grouptype = "";
        if (ReportFormat == "StudentSubjectFinalMarksheet_Cathedral7")
        {
            Grouptype = "Getcommon";
        }
        DataSet dsgrade = new DataSet();
        dsgrade = ScService.Selectgrade_rpt(BoardClassID, SchoolYearID, 1, "2", "ONSUBJECT", "", "", Grouptype, "");

        objRpt.Subreports["AchievementScale"].SetDataSource(dsgrade.Tables["tblAchievementscale"]);
        objRpt.Subreports["AchievementScaleB"].SetDataSource(dsgrade.Tables["tblAchievementscale"]);

        #region Formal Subject

        short formalsubject = 1;
        DataSet DSformalsub = new DataSet();
        string exampattern = "1";
        DSformalsub = ScService.StudentPaperMarks(BoardClassID, BoardClassDivisionID, DivisionID, AdmissionID, formalsubject,
        TermID, PaperID, GroupID, fullmarkOnly, Repaire, isPurify, isEDCombined, MarkOrGrade, UserType, exampattern, Search2, "GroupWiseTotal2", Search4, Search5);
        objRpt.Subreports["Formalsubjectmarks"].SetDataSource(DSformalsub.Tables["StudentPaper"]);
        #endregion

        XmlNode node = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='MSADD2']");
        ((TextObject)(objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtSchoolAddress"])).Text = node.Attributes["Value"].Value.ToString();
        node = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='School']");
        ((TextObject)(objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtSchoolName"])).Text = node.Attributes["Value"].Value.ToString();
        node = xmlSchoollogo.SelectSingleNode("/Config/Configs[@Key='School2_Label']");
        ((TextObject)(objRpt.ReportDefinition.Sections["Section3"].ReportObjects["txtSchoolName2"])).Text = node.Attributes["Value"].Value.ToString();
        ((TextObject)(objRpt.ReportDefinition.Sections["DetailSection4"].ReportObjects["txtExaminationName"])).Text = reportheader;

        if ((ReportFormat == "StudentSubjectFinalMarksheet_Cathedral") | (ReportFormat == "StudentSubjectFinalMarksheet_Cathedral_X_MOCK"))
        {
            ((CrystalDecisions.CrystalReports.Engine.ReportObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text2"]).ObjectFormat.EnableSuppress = true;
            ((CrystalDecisions.CrystalReports.Engine.ReportObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text3"]).ObjectFormat.EnableSuppress = true;
            if (TermID == 12)
            {
                ((CrystalDecisions.CrystalReports.Engine.ReportObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text2"]).ObjectFormat.EnableSuppress = true;
                ((CrystalDecisions.CrystalReports.Engine.ReportObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text3"]).ObjectFormat.EnableSuppress = false;
            }
            else
            {
                ((CrystalDecisions.CrystalReports.Engine.ReportObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text2"]).ObjectFormat.EnableSuppress = false;
                ((CrystalDecisions.CrystalReports.Engine.ReportObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text3"]).ObjectFormat.EnableSuppress = true;
            }
        }
        else if ((ReportFormat == "StudentSubjectFinalMarksheet_Cathedral7"))
        {
            ((CrystalDecisions.CrystalReports.Engine.ReportObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text2"]).ObjectFormat.EnableSuppress = true;
            ((CrystalDecisions.CrystalReports.Engine.ReportObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text3"]).ObjectFormat.EnableSuppress = true;
            if (TermID == 8 && BoardClassID == 66)
            {
                ((CrystalDecisions.CrystalReports.Engine.ReportObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text2"]).ObjectFormat.EnableSuppress = true;
                ((CrystalDecisions.CrystalReports.Engine.ReportObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text3"]).ObjectFormat.EnableSuppress = false;
            }
            else
            {
                ((CrystalDecisions.CrystalReports.Engine.ReportObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text2"]).ObjectFormat.EnableSuppress = false;
                ((CrystalDecisions.CrystalReports.Engine.ReportObject)objRpt.ReportDefinition.Sections["Section5"].ReportObjects["Text3"]).ObjectFormat.EnableSuppress = true;
            }
        }
        return objRpt;
    }
}
