using System.Text.RegularExpressions;
using Xunit;

namespace School.Tests;

public class WebServicesTests
{
    /// <summary>Each .asmx answers ?WSDL with an operation for every [WebMethod] of its class in 001_part.</summary>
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

    static List<string> WebMethodsOf(string className)
    {
        string src = Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "001_part", "src");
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
