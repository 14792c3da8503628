/*
 * Pads a string with trailing spaces up to a width counted in Shift_JIS bytes, returning the input
 * unchanged if that encoding is unavailable.
 */
using System.Text;
using System.Windows.Forms;

namespace drabedor
{
    static class GeneralUtility
    {
        public static string GetStringSpaceFormat(string InString, int Length)
        {
            string Str = InString;
            try
            {
                int len = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(Str);
                // Double-byte characters count twice, and input already at or beyond Length is
                // returned untruncated.
                if (len < Length)
                {
                    for (int i = len; i < Length; i++)
                    {
                        Str = Str + " ";
                    }
                }
            }
            catch
            {
                Str = InString;
            }
            return (Str);
        }
    }
}
