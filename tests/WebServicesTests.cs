using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace School.Tests;

public class WebServicesTests
{
    /// <summary>Each .asmx answers ?WSDL with an operation for every [WebMethod] of its class in web/.</summary>
    [Theory]
    [InlineData("SchoolService", "SchoolService")]
    [InlineData("AttendanceService", "AttendanceService")]
    [InlineData("CircularService", "CircularService")]
    [InlineData("LibraryService", "LibraryService")]
    [InlineData("PRService", "PayrollService")]
    [InlineData("StudentService", "StudentService")]
    [InlineData("TimeTableService", "TimeTableService")]
    [InlineData("Service", "Service")]
    public void WsdlListsEveryWebMethod(string asmx, string className)
    {
        var response = Web.Get(asmx + ".asmx?WSDL");
        string wsdl = response.Content.ReadAsStringAsync().Result;
        Assert.True(response.IsSuccessStatusCode, wsdl);
        var methods = WebMethodsOf(className);
        Assert.NotEmpty(methods);
        var missing = methods.Where(m => !wsdl.Contains($"<wsdl:operation name=\"{m}\"")).ToList();
        Assert.Empty(missing);
    }

    [Fact]
    public void WebMethodRunsEndToEnd()
    {
        Assert.Equal("Hello World", Web.Call("Service", "GetStudents"));
    }

    [Fact]
    public void MalformedXmlArgumentAnswersParsingError()
    {
        string answer = Web.Call("SchoolService", "InsertAutonumber", ("AutonumberInfoXml", "<AutonumberInfo"));
        Assert.Contains("XML parsing error", answer);
    }

    /// <summary>
    /// A procedure the database lacks reaches the data layer as SQL Server's error 2812, which it answers as message
    /// XML: the lookup's function is taken away for the call and put back after.
    /// </summary>
    [Fact]
    public void MissingProcedureAnswersMessageOfError2812()
    {
        Psql("ALTER FUNCTION usp_sch_auto_admissionstatus_select RENAME TO usp_sch_auto_admissionstatus_select_away");
        try
        {
            string answer = Web.Call("SchoolService", "GetAdmissionstatusList", ("AdmissionstatusID", 0), ("Admissionstatus", ""),
                ("UserType", ""), ("Search1", ""), ("Search2", ""), ("Search3", ""), ("Search4", ""), ("Search5", ""));
            Assert.Equal("2812", (string)XElement.Parse(answer).Attribute("code"));
        }
        finally
        {
            Psql("ALTER FUNCTION usp_sch_auto_admissionstatus_select_away RENAME TO usp_sch_auto_admissionstatus_select");
        }
    }

    /// <summary>
    /// GetExcelSheetNames answers nothing here (Mono has no OleDb), and the OleDbConnection it leaves behind throws
    /// again on the finalizer thread: the web host keeps serving after it.
    /// </summary>
    [Fact]
    public void WebHostKeepsServingAfterGetExcelSheetNames()
    {
        for (int i = 0; i < 5; i++)
        {
            Assert.Null(Web.Call("SchoolService", "GetExcelSheetNames", ("excelFile", "Marks.xls")));
            Web.Get("SchoolService.asmx?WSDL");   // allocates enough for a collection, and so the finalizer, to run
        }
        Thread.Sleep(2000);
        Assert.Equal("Hello World", Web.Call("Service", "GetStudents"));
    }

    static void Psql(string sql)
    {
        int port = new Uri(Web.BaseUrl).Port + 3;   // start.sh's PostgreSQL port
        using var psql = System.Diagnostics.Process.Start("psql", $"-h 127.0.0.1 -p {port} -U postgres -d school -qc \"{sql}\"");
        psql.WaitForExit();
        Assert.Equal(0, psql.ExitCode);
    }

    static List<string> WebMethodsOf(string className)
    {
        string src = Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "web");
        var names = new List<string>();
        foreach (string file in Directory.GetFiles(src, "*.cs"))
        {
            string code = File.ReadAllText(file);
            if (!Regex.IsMatch(code, @"\bclass\s+" + className + @"\b")) continue;
            foreach (Match m in Regex.Matches(code, @"\[WebMethod[^\]]*\]\s*public\s+[\w<>\[\]]+\s+(\w+)\s*\("))
                names.Add(m.Groups[1].Value);
        }
        return names;
    }
}
