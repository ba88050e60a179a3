/*
 * Parses text as a double in the current culture, returning 0 for null or unparsable input.
 */
using System;

namespace WFSplitIM {
    class utils {
        internal static double validateNumber(string s) {            
            double res = 0.0d;
            try {
                res = Double.Parse(s);
            } catch (Exception) {
                res = 0.0d;
            }
            return res;
        }

    }
}
