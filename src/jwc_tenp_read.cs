/*
 * Parses the hand-over file line by line into JwcTempData: the "hs " line becomes the scale array,
 * the "lg" line a one-character layer group, and each "hp" line one more picked point; other lines
 * are skipped. Jwc_Temp_Get returns false if opening or reading throws, keeping whatever was
 * parsed before that.
 */
using Microsoft.VisualBasic;
using System;
using Microsoft.VisualBasic.CompilerServices;

namespace kumo
{
    // Reads jwc_temp.txt, the file in which the CAD hands over its settings and the picked points.
    internal class jwc_tenp_read
    {
        public struct SudtHeaderType
        {
            /// <summary>
            /// Index 0 holds the "hs" tag itself, so the scales start at index 1.
            /// </summary>
            public string[] strHs;
            public string strDefGlay;
            /// <summary>
            /// Row 1 holds x and row 2 holds y, one column per hp line starting at column 1; row 0
            /// and column 0 stay null.
            /// </summary>
            public string[,] strHp;
        }

        public struct JwcTempDataType
        {
            public SudtHeaderType SudtHeader;
        }

        public JwcTempDataType JwcTempData;

        public bool Jwc_Temp_Get(string fileName, int n)
        {
            int n1 = 0;
            int count = 0;
            // Only the points are reset on each call; strHs and strDefGlay keep an earlier call's
            // values if the file lacks their line.
            JwcTempData.SudtHeader.strHp = new string[3, 1];
            try
            {
                n1 = FileSystem.FreeFile();
                FileSystem.FileOpen(n1, fileName, OpenMode.Input, OpenAccess.Read);
                while (!FileSystem.EOF(n1))
                {
                    string strTemp = FileSystem.LineInput(n1);
                    // "hs" scale of each layer group, "lgN" current layer group, "hpN x y" picked point.
                    if (Strings.Left(strTemp, 3) == "hs ")
                    {
                        JwcTempData.SudtHeader.strHs = Split2.Split(strTemp, " ");
                    }
                    else if (Strings.Left(strTemp, 2) == "lg")
                    {
                        JwcTempData.SudtHeader.strDefGlay = Strings.Mid(strTemp, 3, 1);
                    }
                    else if (Strings.Left(strTemp, 2) == "hp")
                    {
                        string[] strPoint = Split2.Split(strTemp, " ");
                        count++;
                        // CopyArray keeps the points already stored while adding a column, so the
                        // order of lines in the file decides the column, not the number after
                        // "hp".
                        JwcTempData.SudtHeader.strHp = (string[,])Utils.CopyArray(JwcTempData.SudtHeader.strHp, new string[3, count + 1]);
                        JwcTempData.SudtHeader.strHp[1, count] = strPoint[1];
                        JwcTempData.SudtHeader.strHp[2, count] = strPoint[2];
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                FileSystem.FileClose(n1);
            }
        }
    }
}
