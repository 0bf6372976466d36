using System.Configuration;

namespace School.API.DataAccess
{
    /// <summary>
    /// Base of the data-access classes: the connection string named "ConnectionString" in
    /// Web.config.
    /// </summary>
    internal class BaseDalc
    {
        internal static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString; }
        }
    }
}
