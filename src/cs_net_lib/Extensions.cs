/*
 * Adds a typed listing of an assembly's parts, recursing into sub-assemblies on request so that a
 * whole assembly tree lands in one list.
 */
using System.Collections.Generic;
using Tekla.Structures.Model;

namespace cs_net_lib.Extensions
{
    public static class AssemblyExtensions
    {
        // The assembly's parts of type T: main part first, then the secondaries, then (when asked) the sub-assemblies' parts.
        public static List<T> GetModelObjects<T>(this Assembly assembly, bool withSubAssemblies) where T : ModelObject
        {
            List<T> objects = new List<T>();
            // A main part that is not a T gives null here and is left out.
            T mainPart = assembly.GetMainPart() as T;
            if (mainPart != null)
                objects.Add(mainPart);
            foreach (object secondary in assembly.GetSecondaries())
            {
                if (secondary is T)
                    objects.Add((T)secondary);
            }
            if (withSubAssemblies)
            {
                // Each sub-assembly is listed with true, so every nesting level is included, depth
                // first.
                foreach (Assembly subAssembly in assembly.GetSubAssemblies())
                    objects.AddRange(subAssembly.GetModelObjects<T>(true));
            }
            return objects;
        }
    }
}
