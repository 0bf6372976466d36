using System.Net;
using System.Text;
using Xunit;
using System.Xml.Linq;

namespace School.Tests;

/// <summary>
/// Calls the running program (test.sh starts it) the way its users do: SOAP calls of the .asmx web methods
/// and the report pages.
/// </summary>
public static class Web
{
    public static readonly string BaseUrl = Environment.GetEnvironmentVariable("SCHOOL_URL") ?? "http://127.0.0.1:18080/";
    public static readonly string RunDir = Environment.GetEnvironmentVariable("RUN_DIR") ?? "";
    // No cookies: every call is a user of its own, so no ASP.NET session is shared between tests run in parallel.
    static readonly HttpClient Client = new HttpClient(new HttpClientHandler { UseCookies = false }) { BaseAddress = new Uri(BaseUrl), Timeout = TimeSpan.FromMinutes(5) };

    static readonly Dictionary<string, string> Namespaces = new();

    /// <summary>Calls service.asmx's web method over SOAP 1.1 and returns the string it answered (or null).</summary>
    public static string Call(string service, string method, params (string Name, object Value)[] args)
    {
        string ns = Namespace(service);
        var body = new XElement(XName.Get(method, ns),
            args.Select(a => new XElement(XName.Get(a.Name, ns), Format(a.Value))));
        XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        var envelope = new XElement(soap + "Envelope", new XElement(soap + "Body", body));
        var request = new HttpRequestMessage(HttpMethod.Post, service + ".asmx")
        {
            Content = new StringContent(envelope.ToString(), Encoding.UTF8, "text/xml")
        };
        request.Headers.Add("SOAPAction", "\"" + ns + method + "\"");
        var response = Client.SendAsync(request).Result;
        string answer = response.Content.ReadAsStringAsync().Result;
        Assert.True(response.StatusCode == HttpStatusCode.OK, $"{service}.{method}: {(int)response.StatusCode} {answer}");
        return XElement.Parse(answer).Descendants(XName.Get(method + "Result", ns)).SingleOrDefault()?.Value;
    }

    static string Namespace(string service)
    {
        lock (Namespaces)
        {
            if (!Namespaces.TryGetValue(service, out string ns))
            {
                string wsdl = Client.GetStringAsync(service + ".asmx?WSDL").Result;
                Namespaces[service] = ns = XElement.Parse(wsdl).Attribute("targetNamespace").Value;
            }
            return ns;
        }
    }

    public static HttpResponseMessage Get(string path) => Client.GetAsync(path).Result;

    static string Format(object value) => value switch
    {
        DateTime d => d.ToString("yyyy-MM-ddTHH:mm:ss"),
        bool b => b ? "true" : "false",
        _ => Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)
    };
}
