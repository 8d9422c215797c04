// Stand-in for Tekla Structures (the host CAD system): the Tekla.Structures namespace, and placeholders so that the
// namespaces the code names only in using lines exist.
using System;
using TeklaStandIn;

namespace Tekla.Structures
{
    // ID and GUID are given at insertion, unique per model object; ID 0 means not in the model.
    public class Identifier
    {
        public int ID { get; set; }
        public Guid GUID { get; set; }
    }

    public static class TeklaStructuresSettings
    {
        public static bool GetAdvancedOption(string name, ref string value)
        {
            string v;
            if (!HostState.AdvancedOptions.TryGetValue(name, out v))
                return false;
            value = v;
            return true;
        }
    }
}

namespace Tekla.Structures.Datatype { internal class NamespacePlaceholder { } }
namespace Tekla.Structures.Catalogs { internal class NamespacePlaceholder { } }
namespace Tekla.Structures.Filtering { internal class NamespacePlaceholder { } }
namespace Tekla.Structures.Filtering.Categories { internal class NamespacePlaceholder { } }
