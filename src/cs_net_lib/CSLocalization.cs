/*
 * Builds a key-to-text map from embedded defaults and then an optional file, whose entries replace
 * defaults with the same key, and uses it to translate strings and a control tree's texts.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace cs_net_lib
{
    // Translations read from "key=text" lines: the library's own (embedded CSLocalization.txt), then the named file if it exists.
    public class CSLocalization
    {
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>();

        public CSLocalization(string fileName)
        {
            // GetManifestResourceStream returns null when the resource is absent, so the defaults
            // are then skipped.
            using (Stream stream = typeof(CSLocalization).Assembly.GetManifestResourceStream("cs_net_lib.CSLocalization.txt"))
            {
                if (stream != null)
                    Read(new StreamReader(stream));
            }
            if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
            {
                using (StreamReader reader = File.OpenText(fileName))
                    Read(reader);
            }
        }

        private void Read(TextReader reader)
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                // Only the first '=' splits, so values may contain '='; lines without '=' or
                // starting with it are ignored, and a repeated key keeps its last value.
                int i = line.IndexOf('=');
                if (i > 0)
                    texts[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
            }
        }

        public string GetText(string key)
        {
            string text;
            // Unknown keys come back unchanged and null gives an empty string.
            return key != null && texts.TryGetValue(key, out text) ? text : key ?? string.Empty;
        }

        public void Localize(Control control)
        {
            string text;
            if (control.Text != null && texts.TryGetValue(control.Text, out text))
                control.Text = text;
            foreach (Control child in control.Controls)
                Localize(child);
        }
    }
}
