/*
 * Sets the help provider's namespace to the given reference and shows that reference when F1 is
 * pressed on the form.
 */
using System.Windows.Forms;

namespace cs_net_lib
{
    // F1 on the dialog opens the help reference.
    public class UIHelp
    {
        public UIHelp(Form form, HelpProvider helpProvider, Tekla.Structures.Dialog.UIControls.SaveLoad saveLoad, string help)
        {
            if (helpProvider != null)
                helpProvider.HelpNamespace = help;
            // KeyPreview lets the form see F1 before the focused control does.
            form.KeyPreview = true;
            form.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode != Keys.F1)
                    return;
                Help.ShowHelp(form, help);
                e.Handled = true;
            };
        }
    }
}
