/*
 * Fills in fallbacks for values left unset and parses number lists from text; unset means
 * Constants.DEF for numbers and null or empty for strings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace cs_net_lib
{
    public static class Input
    {
        public static void Def(ref int value, int fallback)
        {
            if (value == Constants.DEF)
                value = fallback;
        }

        public static void Def(ref double value, double fallback)
        {
            // DEF converts exactly to double, so only -2147483648.0 counts as unset here.
            if (value == Constants.DEF)
                value = fallback;
        }

        public static void Def(ref string value, string fallback)
        {
            if (string.IsNullOrEmpty(value))
                value = fallback;
        }

        // Appends the whitespace-separated numbers of text to values (invalid tokens are skipped); returns how many were added.
        public static int ParseFloatList(string text, ref List<double> values)
        {
            int count = 0;
            // A null separator array splits on any whitespace, and null text adds nothing.
            foreach (string token in (text ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
            {
                double value;
                // Invariant culture fixes the dot as the decimal separator: "1.5 x 2e3" adds 1.5
                // and 2000 and returns 2.
                if (double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    values.Add(value);
                    count++;
                }
            }
            return count;
        }
    }
}
