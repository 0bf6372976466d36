using System.Net;
using Xunit;

namespace School.Tests;

/// <summary>
/// The report pages (DefaultRpt.aspx, Marksheet.aspx) asked for a report by name, as the school's screens open them:
/// the page creates the report, fills it through its setter and shows it in the report viewer.
/// </summary>
public class ReportPageTests
{
    [Fact]
    public void DefaultRptShowsTheAccountsReport()
    {
        var response = Web.Get("DefaultRpt.aspx?reportname=AccountInfo&showdefault=true");
        string body = response.Content.ReadAsStringAsync().Result;
        Assert.True(response.StatusCode == HttpStatusCode.OK, body);
        Assert.Contains("Report: AccountInfo", body);
        Assert.Matches(@"tblAccount \(\d+ rows\)", body);
    }

    [Fact]
    public void DefaultRptShowsTheReportAgainOnAPostback()
    {
        // Paging or exporting posts the page back: the setter reads the filters a first load without its optional
        // text filters kept in the session.
        var client = new HttpClient { BaseAddress = new Uri(Web.BaseUrl) };
        foreach (string report in new[] { "SchoolRpt", "PDCNotelistWith", "RoleRpt" })
        {
            Assert.Equal(HttpStatusCode.OK, client.GetAsync("DefaultRpt.aspx?reportname=" + report).Result.StatusCode);
            var postback = client.PostAsync("DefaultRpt.aspx?reportname=" + report, new FormUrlEncodedContent(new Dictionary<string, string> { ["__EVENTTARGET"] = "" })).Result;
            Assert.True(postback.StatusCode == HttpStatusCode.OK, report + ": " + postback.Content.ReadAsStringAsync().Result);
        }
    }

    [Fact]
    public void MarksheetShowsTheTermConsolidatedMarksheet()
    {
        var response = Web.Get("Marksheet.aspx?reportname=TermSubjectConsolidatedMarksheet&BoardclassID=1&Term=1");
        string body = response.Content.ReadAsStringAsync().Result;
        Assert.True(response.StatusCode == HttpStatusCode.OK, body);
        Assert.Contains("Report: ConsolidatedMarksTermGreensheet", body);
        Assert.Matches(@"tblFormalSubjectList_marks \(\d+ rows\)", body);
    }

    [Fact]
    public void DefaultRptAnswersNotFoundForAReportItDoesNotKnow()
    {
        var response = Web.Get("DefaultRpt.aspx?reportname=NoSuchReport");
        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
    }
}
