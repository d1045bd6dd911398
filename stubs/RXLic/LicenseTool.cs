// Stand-in for the maker's licence library (RXLic). This build has no licence and makes none:
// the check always refuses, so every command stops before it opens anything.
namespace RXLic
{
    public static class LicenseTool
    {
        public static bool Check()
        {
            return false;
        }
    }
}
