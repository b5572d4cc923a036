// Stand-in for the obfuscator's hidden-string lookup that CfgsHelper.GetString calls. It decodes
// nothing: it returns the id itself as text, the same on every call, so that Save and Get agree on
// one folder and file name and the settings still round-trip.
namespace eeUeO4ZDvXxbbYJNN4
{
    internal class rVQXERBBKBOhMasXmr
    {
        internal static string AND9jUOouU(int id)
        {
            return id.ToString();
        }
    }
}
