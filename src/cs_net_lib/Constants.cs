/*
 * Shared constants: DEF marks an unset number for Input.Def, and GetProtectedVersion returns this
 * assembly's version as a string.
 */
namespace cs_net_lib
{
    public static class Constants
    {
        public const int DEF = int.MinValue;

        public enum ConnectionType { CTC, CTW, WTC, WTW }

        public static string GetProtectedVersion()
        {
            return typeof(Constants).Assembly.GetName().Version.ToString();
        }
    }
}
