// Stand-in for the Crystal Reports runtime: types of CrystalDecisions.Shared that the report classes
// name in their signatures.
namespace CrystalDecisions.Shared
{
    /// <summary>
    /// A parameter field of a report, as the typed report classes hand it out.
    /// </summary>
    public interface IParameterField
    {
    }

    /// <summary>
    /// The request a cached report is asked for; the report classes give no key of their own for it.
    /// </summary>
    public class RequestContext
    {
    }
}
