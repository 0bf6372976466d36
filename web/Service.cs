/*
 * Exposes a single SOAP web method, GetStudents, which reads no input or data and always returns
 * the same fixed literal string.
 */
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using ReportDocument = CrystalDecisions.CrystalReports.Engine.ReportDocument;
using School.API.BusinessEntity;
using School.API.BusinessService;
using School.API.Framework;


[WebService(Namespace = "http://tempuri.org/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class Service : System.Web.Services.WebService
{

    public Service()
    {
    }

    [WebMethod]
    public string GetStudents()
    {
        return "Hello World";
    }
}
