using Tekla.Structures.Model;

namespace cs_net_lib
{
    public static class Connection
    {
        // CTC: the secondary's assembly becomes a sub-assembly of the main part's assembly (a secondary in no assembly joins
        // it as it is); CTW: the secondary joins that assembly (cast unit); WTC: the weld joins them (a weld already in the
        // model, from an earlier call, is not inserted again: a new one is); WTW: nothing.
        public static bool ConnectPartToPart(Part mainPart, ModelObject secondary, Constants.ConnectionType type, Weld weld)
        {
            Assembly assembly = mainPart.GetAssembly();
            switch (type)
            {
                case Constants.ConnectionType.CTC:
                    Assembly subAssembly = secondary is Part ? ((Part)secondary).GetAssembly()
                        : secondary is Component ? ((Component)secondary).GetAssembly() : secondary as Assembly;
                    return assembly.Add((ModelObject)subAssembly ?? secondary) && assembly.Modify();
                case Constants.ConnectionType.CTW:
                    return assembly.Add(secondary) && assembly.Modify();
                case Constants.ConnectionType.WTC:
                    if (weld.Identifier.ID != 0)
                        weld = new Weld();
                    weld.MainObject = mainPart;
                    weld.SecondaryObject = secondary;
                    return weld.Insert();
                default:
                    return false;
            }
        }
    }
}
