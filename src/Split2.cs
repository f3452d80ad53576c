/*
 * Splits a string on a delimiter with 1-based VB string functions, treating a run of back-to-back
 * delimiters as one, so no empty pieces come from repeats.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace kumo
{
    internal static class Split2
    {
        public static string[] Split(string strSrc, string strDelimiter)
        {
            int position;
            int count = 0;
            int start = 1;
            string[] array = null;
            do
            {
                position = Strings.InStr(start, strSrc, strDelimiter, CompareMethod.Binary);
                // Grows the result by one slot each pass, keeping the pieces already stored.
                array = (string[])Utils.CopyArray(array, new string[count + 1]);
                if (position == 0)
                {
                    array[count] = Strings.Mid(strSrc, start);
                    // In a do-while, continue jumps to the loop condition, which ends the loop
                    // once no delimiter remains.
                    continue;
                }
                array[count] = Strings.Mid(strSrc, start, position - start);
                count++;
                start = position + Strings.Len(strDelimiter);
                // Skips repeated delimiters: for "a,,b" split on ",", start moves from 3 to 4,
                // giving {"a","b"}.
                while (Operators.CompareString(Strings.Mid(strSrc, start, Strings.Len(strDelimiter)), strDelimiter, false) == 0)
                {
                    start += Strings.Len(strDelimiter);
                }
            } while (position != 0);
            return array;
        }
    }
}
