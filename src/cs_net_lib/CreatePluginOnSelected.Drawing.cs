/*
 * Gathers the objects selected in the open drawing that are drawing model objects, then hands the
 * list to removeNotMatchingFilter when showFilter is set.
 */
using System.Collections.Generic;

namespace cs_net_lib
{
    public partial class CreatePluginOnSelected
    {
        private List<Tekla.Structures.Drawing.ModelObject> getDrawingObjectSelectedObjects()
        {
            List<Tekla.Structures.Drawing.ModelObject> selected = new List<Tekla.Structures.Drawing.ModelObject>();
            Tekla.Structures.Drawing.DrawingObjectEnumerator objects =
                new Tekla.Structures.Drawing.DrawingHandler().GetDrawingObjectSelector().GetSelected();
            while (objects.MoveNext())
            {
                // Selected items of other drawing object types give null here and are skipped.
                Tekla.Structures.Drawing.ModelObject mo = objects.Current as Tekla.Structures.Drawing.ModelObject;
                if (mo != null)
                    selected.Add(mo);
            }

            if (showFilter)
                removeNotMatchingFilter(selected);

            return selected;
        }
    }
}
