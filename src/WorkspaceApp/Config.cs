/*
 * Process-wide mutable settings, with single sign-on off by default.
 */
namespace Dazzle
{
    public static class Config
    {
        public static bool AADSSOEnabled;
        public static string Wfcrun32Path = "wfcrun32.exe";
    }
}
