using System.Net;
using Xunit;
using System.Xml.Linq;

namespace School.Tests;

/// <summary>
/// Calls the running program (test.sh starts it) the way its users do: the HttpPost form of the .asmx web methods
/// and the report pages.
/// </summary>
public static class Web
{
    public static readonly string BaseUrl = Environment.GetEnvironmentVariable("SCHOOL_URL") ?? "http://127.0.0.1:18080/";
    public static readonly string RunDir = Environment.GetEnvironmentVariable("RUN_DIR") ?? "";
    static readonly HttpClient Client = new HttpClient { BaseAddress = new Uri(BaseUrl), Timeout = TimeSpan.FromMinutes(5) };

    /// <summary>Posts the form fields to service.asmx/method and returns the string the web method answered.</summary>
    public static string Call(string service, string method, params (string Name, object Value)[] args)
    {
        var form = new FormUrlEncodedContent(args.Select(a => new KeyValuePair<string, string>(a.Name, Format(a.Value))));
        var response = Client.PostAsync($"{service}.asmx/{method}", form).Result;
        string body = response.Content.ReadAsStringAsync().Result;
        Assert.True(response.StatusCode == HttpStatusCode.OK, $"{service}.{method}: {(int)response.StatusCode} {body}");
        return XElement.Parse(body).Value;
    }

    public static HttpResponseMessage Get(string path) => Client.GetAsync(path).Result;

    static string Format(object value) => value switch
    {
        DateTime d => d.ToString("yyyy-MM-ddTHH:mm:ss"),
        bool b => b ? "true" : "false",
        _ => Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)
    };
}
