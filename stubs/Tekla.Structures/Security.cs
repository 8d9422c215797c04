// Stand-in for the maker's licence check (cs_net_lib.Security), which asks the maker's licence server. That server can't
// be had, so this always refuses: no licence is ever granted.
using Tekla.Structures.Model.Operations;

namespace cs_net_lib
{
    public sealed class Security
    {
        private static readonly Security instance = new Security();

        private Security()
        {
        }

        public static Security GetInstance()
        {
            return instance;
        }

        public string SecretProgramNameString { get; set; }
        public string SecretVersionNumberString { get; set; }

        public bool ObtainPermission(bool showPrompt)
        {
            if (showPrompt)
                Operation.DisplayPrompt("No licence was granted.");
            return false;
        }
    }
}
