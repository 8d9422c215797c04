using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace cs_net_lib
{
    // Puts a dialog back where it was when last closed (and at that size when keepSize is set), for the running session.
    public class UIPosition
    {
        private static readonly Dictionary<string, Rectangle> bounds = new Dictionary<string, Rectangle>();

        public UIPosition(Form form, bool keepSize)
        {
            string key = form.GetType().FullName;
            form.Load += delegate
            {
                Rectangle last;
                if (!bounds.TryGetValue(key, out last))
                    return;
                form.StartPosition = FormStartPosition.Manual;
                form.Location = last.Location;
                if (keepSize)
                    form.Size = last.Size;
            };
            form.FormClosing += delegate
            {
                if (form.WindowState == FormWindowState.Normal)
                    bounds[key] = form.Bounds;
            };
        }
    }
}
