/*
 * Draws a cloud outline along points taken from a text exchange file. Form1_Load reads the points
 * through CL and takes the mode from the first command-line argument. Button1_Click checks the
 * pitch and bulge fields, reshapes the point table for the chosen mode, and turns each edge into a
 * run of equal arcs. Outline, colour and fill records are collected as text in strWbuff,
 * Sc_write_buff and Sc_write_buff_2. Write_tenp then overwrites the same file with them. Most
 * intermediate values live in fields that the helpers read and write in a fixed order, and
 * Load_Setting and Save_setting keep the control values in kumo_.dat.
 */
#pragma warning disable CS0414, CS0169
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace kumo;

public partial class Form1 : Form
{
    private double dblKyori2;

    /// <summary>
    /// Arc pitch from ComboBox1. Button1_Click multiplies it by dblBairitu before any geometry uses
    /// it, and TextBox1_TextChanged overwrites it with the unscaled value.
    /// </summary>
    private double dblG1;

    /// <summary>
    /// Bulge as a fraction of the pitch, (bulge - 1E-06) / pitch. A value of 0.5 would be a
    /// semicircle, and InputCheck keeps the bulge at or below half the pitch. Example: pitch 10 and
    /// bulge 5 give about 0.4999999.
    /// </summary>
    private double dblM1;

    /// <summary>
    /// Number of points in dblP1 that are drawn; the edges run from point j to point j + 1 for j =
    /// 1 .. intCut - 1.
    /// </summary>
    private int intCut;

    private string[] strHs;

    private string strLgn;

    /// <summary>
    /// Scale factor read from the header's strHs table; it multiplies the pitch and the solid
    /// width.
    /// </summary>
    private double dblBairitu;

    private double dblXd;

    private double dblYd;

    private double dblHx;

    private double dblHy;

    private int intFlx;

    private int intFly;

    private double dblKd;

    /// <summary>
    /// Number of arcs placed on the current edge.
    /// </summary>
    private int intN1;

    /// <summary>
    /// Radius of one circle spanning the whole current edge with sagitta dblM1 * dblKd; each small
    /// arc uses dblR1 / intN1.
    /// </summary>
    private double dblR1;

    private double dblKaku1;

    private double dblXdc;

    private double dblYdc;

    private int intHbx;

    private int intHby;

    /// <summary>
    /// Centre of the whole-edge circle, together with dblO1y.
    /// </summary>
    private double dblO1x;

    private double dblO1y;

    private double dblP1ox;

    private double dblP1oy;

    private double dblKaku2;

    private double dblKakuk;

    private double dblZkaku;

    private double dblHirituox;

    private double dblHirituoy;

    private double dblHiritux;

    private double dblHirituy;

    private double dblSo1x;

    private double dblSo1y;

    /// <summary>
    /// Point table indexed [row, point]: row 1 holds x, row 2 holds y, and both indexes start at 1,
    /// so row 0 and column 0 stay unused.
    /// </summary>
    private double[,] dblP1;

    /// <summary>
    /// Angles in degrees, 0 to 360, of the current edge's start point (index 1) and end point
    /// (index 2) as seen from the edge circle's centre.
    /// </summary>
    private double[] dblSkaku = new double[3];

    /// <summary>
    /// Records holding 'sc' fills, one per arc, gathered over all edges and appended to strWbuff
    /// only after every outline record.
    /// </summary>
    private string Sc_write_buff;

    /// <summary>
    /// Records holding 'sl' fills from Sc_works_2, which cover the polygon between the points.
    /// </summary>
    private string Sc_write_buff_2;

    /// <summary>
    /// dblD_a and dblD_b hold the start angle and the counter-clockwise sweep in degrees, set by
    /// Enko_Sc_Kakudo for the next 'sc' record.
    /// </summary>
    private double dblD_a;

    private double dblD_b;

    private double dblD_c;

    /// <summary>
    /// Command-line arguments; element 1 picks the mode in Button1_Click. "1" uses the points as
    /// read, "2" builds a rectangle from two corners, "3" builds a circle from a centre and a point
    /// on it, and any other value leaves the points unchanged.
    /// </summary>
    private string[] strCommand;

    public Form1()
    {
        Load += Form1_Load;

        // InitializeComponent assigns each control through a property whose setter attaches its
        // handler, so the Text values set there already run TextBox1_TextChanged and
        // TextBox3_TextChanged.
        InitializeComponent();
    }

    private string strFoldName;

    /// <summary>
    /// Input and output share this name: Form1_Load reads the points from it and Write_tenp
    /// overwrites it with the generated records.
    /// </summary>
    private string strFileName = "jwc_temp.txt";

    private string strOutPutFoldName;

    private bool blnCheckState;

    /// <summary>
    /// Output for the whole run, one record per line, each ending in CR LF.
    /// </summary>
    private StringBuilder strWbuff = new();

    /// <summary>
    /// Reader for the exchange file; Button1_Click takes the points from SudtHeader.strHp and the
    /// scale table from strHs.
    /// </summary>
    private jwc_tenp_read CL = new();

    private string strProFoldName;

    /// <summary>
    /// Messages indexed by bytErr_no; InputCheck fills entries 0 to 6 on every call.
    /// </summary>
    private string[] strErr_mes = new string[21];

    private byte bytErr_no;

    /// <summary>
    /// Checks the fields in order and stops at the first failure, leaving its message index in
    /// bytErr_no for Button1_Click. Conversion.Val reads only the leading number and gives 0 for
    /// text such as "abc", so non-numeric input fails the zero tests.
    /// </summary>
    private bool InputCheck()
    {
        strErr_mes[0] = "要素が選択されていません。";
        strErr_mes[1] = "線色の指定が不正です。";
        strErr_mes[2] = "文字種の指定が不正です。";
        strErr_mes[3] = "値の指定が不正です。";
        strErr_mes[4] = "レイヤの指定が不正です。";
        strErr_mes[5] = "むくりが不正です。やり直してください。";
        strErr_mes[6] = "ソリッドの巾が不正です。やり直してください。";
        if (Conversion.Val(ComboBox1.Text) == 0.0)
        {
            ComboBox1.Focus();
            ComboBox1.SelectAll();
            bytErr_no = 3;
            return false;
        }

        if (Conversion.Val(TextBox1.Text) == 0.0)
        {
            TextBox1.Focus();
            bytErr_no = 3;
            return false;
        }

        if (CheckBox4.Checked && Conversion.Val(TextBox3.Text) == 0.0)
        {
            TextBox3.Focus();
            TextBox3.SelectAll();
            bytErr_no = 3;
            return false;
        }

        // The bulge may not exceed half the pitch, which is at most a semicircle, and the pitch
        // may not exceed 50. Example: pitch 10 allows a bulge up to 5, and bulge 6 fails with
        // message 5.
        if (Conversion.Val(TextBox1.Text) <= Conversion.Val(ComboBox1.Text) / 2.0 & Conversion.Val(ComboBox1.Text) <= 50)
        {
        }
        else
        {

            TextBox1.Focus();
            TextBox1.SelectAll();
            bytErr_no = 5;
            return false;
        }

        // The width may be at most half the bulge; for example, a bulge of 5 allows a width up to
        // 2.5.
        if (Conversion.Val(TextBox3.Text) > Conversion.Val(TextBox1.Text) / 2.0)
        {

            bytErr_no = 6;
            TextBox3.Text = "";
            TextBox3.Focus();
            return false;
        }

        return true;
    }

    private void Button1_Click(object eventSender, EventArgs eventArgs)
    {
        double b = 0, e = 0, k, m;
        bool tr;
        double[] dr = { 0, 0, 0 };
        double[] ev = { 0, 0, 0 };
        if (!InputCheck())
        {
            Interaction.MsgBox(strErr_mes[bytErr_no], MsgBoxStyle.Critical, Text);
            return;
        }

        dblG1 = Conversion.Val(ComboBox1.Text);
        dblM1 = (Conversion.Val(TextBox1.Text) - 1E-06) / dblG1;
        // The upper bound of the second dimension is the point count, because the points are
        // stored from index 1.
        intCut = Information.UBound(CL.JwcTempData.SudtHeader.strHp, 2);
        if (intCut < 1)
        {
            return;
        }

        strHs = CL.JwcTempData.SudtHeader.strHs;
        strLgn = CL.JwcTempData.SudtHeader.strDefGlay;

        var n1 = Information.UBound(CL.JwcTempData.SudtHeader.strHp, 2);
        dblP1 = new double[3, n1 + 1];
        for (var n2 = 1; n2 <= 2; n2++)
        {
            for (var n3 = 1; n3 <= n1; n3++)
            {
                dblP1[n2, n3] = Conversions.ToDouble(CL.JwcTempData.SudtHeader.strHp[n2, n3]);
            }
        }

        // strLgn is read as a hex digit and shifted by one to index strHs; for example, "A" gives
        // 10 and reads strHs[11].
        dblBairitu = Conversion.Val(strHs[(int)Math.Round(Conversion.Val("&h" + strLgn) + 1.0)]);
        dblG1 *= dblBairitu;
        // Both bulge and pitch are scaled, so this ratio equals the unscaled one and only dblG1
        // changes size.
        dblM1 = (Conversion.Val(TextBox1.Text) - 1E-06) * dblBairitu / dblG1;
        if (CheckBox6.Checked)
        {
            // Solid width in scaled units; it is later subtracted from each arc radius.
            b = dblBairitu * Conversion.Val(TextBox3.Text);
        }

        if (intCut <= 1)
            intCut = 2;
        switch (strCommand[1])
        {
            case "1":
                {
                    // When the path is to be closed and the last point differs from the first, one
                    // column is added and the first point is repeated. CopyArray keeps the
                    // existing values, and the loop then also draws the closing edge.
                    if (CheckBox2.Checked)
                    {
                        if (dblP1[1, intCut] == dblP1[1, 1] & dblP1[2, intCut] == dblP1[2, 1])
                        {
                        }
                        else
                        {

                            intCut++;
                            dblP1 = (double[,])Utils.CopyArray(dblP1, new double[3, Information.UBound(dblP1, 2) + 1 + 1]);
                            dblP1[1, intCut] = dblP1[1, 1];
                            dblP1[2, intCut] = dblP1[2, 1];
                        }
                    }
                    break;
                }

            case "2":
                {
                    // The corners (x1, y1) and (x2, y2) become the closed path (x1, y1), (x2, y1),
                    // (x2, y2), (x1, y2), (x1, y1). The assignments run from the highest index
                    // down so that point 2 is read before it is overwritten.
                    intCut = 5;
                    dblP1 = (double[,])Utils.CopyArray(dblP1, new double[3, intCut + 1]);
                    dblP1[1, intCut] = dblP1[1, 1];
                    dblP1[2, intCut] = dblP1[2, 1];
                    dblP1[1, 4] = dblP1[1, 1];
                    dblP1[2, 4] = dblP1[2, 2];
                    dblP1[1, 3] = dblP1[1, 2];
                    dblP1[2, 3] = dblP1[2, 2];
                    dblP1[1, 2] = dblP1[1, 3];
                    dblP1[2, 2] = dblP1[2, 1];
                    var n2 = 1;
                    // Measures the first two sides. If either is shorter than the pitch, tr is
                    // false and the corners stay square. Otherwise dr holds the side length over
                    // its rounded arc count; for example, side 40 with pitch 10 gives 4 arcs and
                    // dr = 10.
                    do
                    {
                        k = Math.Sqrt(Math.Pow(dblP1[1, n2 + 1] - dblP1[1, n2], 2.0) + Math.Pow(dblP1[2, n2 + 1] - dblP1[2, n2], 2.0));
                        if (dblG1 > Math.Abs(k))
                        {
                            tr = false;
                            break;
                        }

                        m = (int)Math.Round(Conversion.Int(Math.Abs(k) / dblG1 + 0.5));
                        dr[n2] = k / m;
                        tr = true;
                        n2++;
                    }
                    while (n2 <= 2);
                    // A zero width or height stops here, before anything is written.
                    if (dblP1[1, 2] - dblP1[1, 1] == 0.0 | dblP1[2, 3] - dblP1[2, 2] == 0.0)
                    {
                        Interaction.MsgBox("指示点が不正です。最初からやり直してください。", MsgBoxStyle.Critical, Text);
                        return;
                    }

                    // intFlx and intFly record which way the first and second sides run, so the
                    // corner offsets below move inward.
                    if (dblP1[1, 2] - dblP1[1, 1] >= 0.0)
                    {
                        intFlx = 1;
                    }
                    else
                    {
                        intFlx = -1;
                    }

                    if (dblP1[2, 3] - dblP1[2, 2] <= 0.0)
                    {
                        intFly = 1;
                    }
                    else
                    {
                        intFly = -1;
                    }

                    if (!tr)
                    {
                        intCut = 5;
                        dblP1 = (double[,])Utils.CopyArray(dblP1, new double[3, intCut + 1]);
                        dblP1[1, intCut] = dblP1[1, 1];
                        dblP1[2, intCut] = dblP1[2, 1];
                        // Points 2 to 4 already hold the corners set above; setting them again from
                        // the moved points would fold the rectangle onto its first edge.
                    }
                    else if (tr)
                    {
                        // Cuts each corner by one arc step along both adjoining sides, giving an
                        // eight-sided path that closes at index 9. Example: corners (0, 0) and
                        // (40, -40) with dr = 10 give (10,0), (30,0), (40,-10), (40,-30),
                        // (30,-40), (10,-40), (0,-30), (0,-10), (10,0). Points 5 to 8 are set
                        // first because they read the original corners.
                        intCut = 9;
                        dblP1 = (double[,])Utils.CopyArray(dblP1, new double[3, intCut + 1]);
                        dblP1[1, 8] = dblP1[1, 1];
                        dblP1[2, 8] = dblP1[2, 1] - dr[2] * intFly;
                        dblP1[1, 7] = dblP1[1, 1];
                        dblP1[2, 7] = dblP1[2, 4] + dr[2] * intFly;
                        dblP1[1, 6] = dblP1[1, 4] + dr[1] * intFlx;
                        dblP1[2, 6] = dblP1[2, 4];
                        dblP1[1, 5] = dblP1[1, 3] - dr[1] * intFlx;
                        dblP1[2, 5] = dblP1[2, 4];
                        dblP1[1, 4] = dblP1[1, 2];
                        dblP1[2, 4] = dblP1[2, 7];
                        dblP1[1, 3] = dblP1[1, 2];
                        dblP1[2, 3] = dblP1[2, 8];
                        dblP1[1, 2] = dblP1[1, 5];
                        dblP1[2, 2] = dblP1[2, 1];
                        dblP1[1, 1] = dblP1[1, 6];
                        dblP1[2, 1] = dblP1[2, 1];
                        dblP1[1, 9] = dblP1[1, 1];
                        dblP1[2, 9] = dblP1[2, 2];
                    }
                    else
                    {
                        break;
                    }

                    break;
                }

            case "3":
                {
                    // Replaces the points with a polygon on the circle.
                    Calc_Circle();
                    break;
                }
        }

        // 配線色をセット
        if (CheckBox6.Checked)
        {
            // In solid mode, the colour record from PictureBox3 comes before all arc records,
            // written as a Win32 colour number.
            strWbuff.Append("lc10 " + Conversions.ToString(ColorTranslator.ToWin32(PictureBox3.BackColor)) + "\r\n");
        }

        int j;
        // Each pass turns the edge from point j to point j + 1 into intN1 arcs of equal size.
        for (j = 1; j <= intCut - 1; j++)
        {
            dblXd = dblP1[1, j + 1] - dblP1[1, j];
            dblYd = dblP1[2, j + 1] - dblP1[2, j];
            dblHx = dblXd;
            dblHy = dblYd;
            // intFlx and intFly are reused here as the signs of this edge's x and y direction,
            // with zero counting as positive.
            if (dblHx >= 0.0)
            {
                intFlx = 1;
            }
            else
            {
                intFlx = -1;
            }

            if (dblHy >= 0.0)
            {
                intFly = 1;
            }
            else
            {
                intFly = -1;
            }

            dblHx = 0.0;
            dblHy = 0.0;
            dblKd = Math.Sqrt(Math.Pow(dblXd, 2.0) + Math.Pow(dblYd, 2.0));
            // A zero-length edge, such as two equal consecutive points, ends the run and closes
            // the form without writing the file.
            if (dblKd == 0.0)
            {
                Interaction.MsgBox("指定点の指示が不正です。\r\n\r\n" + "四角の指示の短辺長さ（図寸）がムクリ長さより小さい為処理できません。\r\n\r\n処理を中止します。", MsgBoxStyle.Critical, Text);
                Close();
                return;
            }

            // An edge shorter than the pitch gets one arc, and any other edge gets the nearest
            // whole count; for example, 37 / 10 + 0.5 = 4.2 gives 4 arcs.
            if (dblG1 > dblKd)
            {
                intN1 = 1;
            }
            else
            {
                intN1 = (int)Math.Round(Conversion.Int(dblKd / dblG1 + 0.5));
            }

            // A circle through a chord c with sagitta s has radius ((c/2)^2 + s^2) / (2s), here
            // with c = dblKd and s = dblM1 * dblKd. Example: dblKd 40 and dblM1 0.5 give (400 +
            // 400) / 40 = 20, which means four arcs of radius 5 on chords of 10.
            dblR1 = (Math.Pow(dblKd / 2.0, 2.0) + Math.Pow(dblM1 * dblKd, 2.0)) / (2.0 * dblM1 * dblKd);
            // A vertical edge takes π/2. Any other edge keeps its angle to the x axis between 0
            // and π/2, and the sign flags supply the quadrant.
            if (dblXd == 0.0 & dblYd > 0.0)
            {
                dblKaku1 = Math.PI / 2.0;
            }
            else if (dblXd == 0.0 & dblYd < 0.0)
            {
                dblKaku1 = Math.PI / 2.0;
            }
            else
            {
                dblKaku1 = Math.Atan(Math.Abs(dblYd / dblXd));
            }

            dblXdc = dblXd / 2.0 + dblP1[1, j];
            dblYdc = dblYd / 2.0 + dblP1[2, j];
            // Chooses the perpendicular so the centre sits dblR1 - dblM1 * dblKd from the chord's
            // midpoint, on the right of the travel direction (with y up).
            if (intFlx == 1 & intFly == 1)
            {
                intHbx = 1;
                intHby = -1;
            }
            else if (intFlx == -1 & intFly == 1)
            {
                intHbx = 1;
                intHby = 1;
            }
            else if (intFlx == -1 & intFly == -1)
            {
                intHbx = -1;
                intHby = 1;
            }
            else if (intFlx == 1 & intFly == -1)
            {
                intHbx = -1;
                intHby = -1;
            }

            dblO1x = dblXdc + Math.Sin(dblKaku1) * (dblR1 - dblM1 * dblKd) * intHbx;
            dblO1y = dblYdc + Math.Cos(dblKaku1) * (dblR1 - dblM1 * dblKd) * intHby;
            int i;
            // For the start point (i = 0) and end point (i = 1), finds the angle around the
            // centre: dblZkaku in degrees from 0 to 360 and e in radians from -π to π. The
            // quadrant comes from the point's position relative to the centre. Example: a point to
            // the lower left at 45 degrees gives 225 and -3π/4.
            for (i = 0; i <= 1; i++)
            {
                dblP1ox = dblO1x - dblP1[1, j + i];
                dblP1oy = dblO1y - dblP1[2, j + i];
                if (dblP1ox == 0.0 & dblP1oy > 0.0)
                {
                    dblKaku2 = 90.0;
                    ev[i + 1] = -2.0 * Math.Atan(1.0);
                }
                else if (dblP1ox == 0.0 & dblP1oy < 0.0)
                {
                    dblKaku2 = 90.0;
                    ev[i + 1] = 2.0 * Math.Atan(1.0);
                }
                else
                {
                    dblKaku2 = Math.Atan(Math.Abs(dblP1oy / dblP1ox)) * 180.0 / Math.PI;
                    ev[i + 1] = Math.Atan(dblP1oy / dblP1ox);
                }

                dblKakuk = dblKaku2;
                m = ev[i + 1];
                if (dblP1[1, j + i] >= dblO1x & dblP1[2, j + i] >= dblO1y)
                {
                    dblZkaku = dblKakuk;
                    e = m;
                }
                else if (dblP1[1, j + i] < dblO1x & dblP1[2, j + i] >= dblO1y)
                {
                    dblZkaku = 180.0 - dblKakuk;
                    e = 4.0 * Math.Atan(1.0) - Math.Abs(m);
                }
                else if (dblP1[1, j + i] < dblO1x & dblP1[2, j + i] < dblO1y)
                {
                    dblZkaku = 180.0 + dblKakuk;
                    e = -4.0 * Math.Atan(1.0) + m;
                }
                else if (dblP1[1, j + i] >= dblO1x & dblP1[2, j + i] < dblO1y)
                {
                    dblZkaku = 360.0 - dblKakuk;
                    e = m;
                }

                dblSkaku[i + 1] = dblZkaku;
                ev[i + 1] = e;
            }

            // The small arcs are the whole-edge arc scaled by 1 / intN1. Arc n2 has its centre at
            // P_j + (O - P_j) / intN1 plus n2 chord steps, radius dblR1 / intN1, and the same
            // angles.
            dblHirituox = (dblO1x - dblP1[1, j]) / intN1;
            dblHirituoy = (dblO1y - dblP1[2, j]) / intN1;
            dblHiritux = (dblP1[1, j + 1] - dblP1[1, j]) / intN1;
            dblHirituy = (dblP1[2, j + 1] - dblP1[2, j]) / intN1;
            for (var n2 = 0; n2 <= intN1 - 1; n2++)
            {
                dblSo1x = dblP1[1, j] + dblHirituox + dblHiritux * n2;
                dblSo1y = dblP1[2, j] + dblHirituoy + dblHirituy * n2;
                if (CheckBox6.Checked)
                {
                    // Solid record: centre and radius, then start ev[2] and sweep |ev[1] - ev[2]|
                    // in radians, then the radius less the width b.
                    strWbuff.Append("so " + Conversions.ToString(dblSo1x) + " " + Conversions.ToString(dblSo1y) + " " + Conversions.ToString(dblR1 / intN1));
                    strWbuff.Append(" 1 0 " + Conversions.ToString(ev[2]) + " " + Conversions.ToString(Math.Abs(ev[1] - ev[2])) + " " + Conversions.ToString(dblR1 / intN1 - b) + "\r\n");
                }
                else
                {
                    // Outline record: centre and radius, then the end-point angle followed by the
                    // start-point angle, both in degrees.
                    strWbuff.Append("ci " + Conversions.ToString(dblSo1x) + " " + Conversions.ToString(dblSo1y) + " " + Conversions.ToString(dblR1 / intN1));
                    strWbuff.Append(" " + Conversions.ToString(dblSkaku[2]) + " " + Conversions.ToString(dblSkaku[1]) + " 1 0\r\n");
                }

                // Fill mode queues one 'sc' record per arc, using the centre and radius just
                // computed.
                if (CheckBox4.Checked)
                    Sc_works();
            }
        }

        // Fill records follow all outline records, after a colour record from PictureBox2.
        if (CheckBox4.Checked)
        {
            Sc_works_2();
            strWbuff.Append("lc10 " + Conversions.ToString(ColorTranslator.ToWin32(PictureBox2.BackColor)) + "\r\n" + Sc_write_buff + Sc_write_buff_2);
        }

        if (CheckBox3.Checked)
        {
            // The line-width record goes at the very start of the buffer, ahead of any colour
            // record; its value is TextBox2 rounded to an integer.
            strWbuff.Insert(0, "lw" + Conversions.ToString((int)Math.Round(Conversion.Val(TextBox2.Text))) + "\r\n");
        }

        // Write_tenp also calls Save_setting, so the settings are written twice before the form
        // closes.
        Write_tenp();
        Save_setting();
        Close();
    }

    /// <summary>
    /// Reads kumo_.dat in the order Save_setting writes it. A first line without 雲マーク, which the
    /// form title contains, returns at once and leaves the designer defaults.
    /// </summary>
    private void Load_Setting()
    {
        int n1 = 0;
        // A file that ends early raises EndOfStreamException, which is ignored, so the controls
        // read so far keep their new values and the rest stay as they were.
        try
        {
            n1 = FileSystem.FreeFile();
            FileSystem.FileOpen(n1, strFoldName + "kumo_.dat", OpenMode.Input, OpenAccess.Read);
            string strTemp;
            strTemp = FileSystem.LineInput(n1);
            if (Strings.InStr(strTemp, "雲マーク", CompareMethod.Binary) == 0)
            {
                return;
            }

            strTemp = FileSystem.LineInput(n1);
            ComboBox1.SelectedIndex = (int)Math.Round(Conversion.Val(strTemp));
            strTemp = FileSystem.LineInput(n1);
            TextBox1.Text = strTemp;
            strTemp = FileSystem.LineInput(n1);
            TextBox2.Text = strTemp;
            strTemp = FileSystem.LineInput(n1);
            TextBox3.Text = strTemp;
            strTemp = FileSystem.LineInput(n1);
            // Each check state is expected as its number: 0 for unchecked, 1 for checked.
            CheckBox1.CheckState = (CheckState)(int)Math.Round(Conversion.Val(strTemp));
            strTemp = FileSystem.LineInput(n1);
            CheckBox2.CheckState = (CheckState)(int)Math.Round(Conversion.Val(strTemp));
            strTemp = FileSystem.LineInput(n1);
            CheckBox3.CheckState = (CheckState)(int)Math.Round(Conversion.Val(strTemp));
            strTemp = FileSystem.LineInput(n1);
            CheckBox4.CheckState = (CheckState)(int)Math.Round(Conversion.Val(strTemp));
            strTemp = FileSystem.LineInput(n1);
            CheckBox6.CheckState = (CheckState)(int)Math.Round(Conversion.Val(strTemp));
            FileSystem.FileClose(n1);
        }
        // 初期設定ファイル
        catch (FileNotFoundException ex)
        {
            MessageBox.Show("初期設定ファイル 【 " + strFoldName + "kumo_.dat 】 がありません。\r\n\r\n【 " + strFoldName + "kumo.exe 】 と同じフォルダに" + "【 kumo_.dat 】が必要です。", Text);
        }
        catch (EndOfStreamException ex)
        {
        }
        catch (DirectoryNotFoundException ex)
        {
        }
        catch (DriveNotFoundException ex)
        {
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Text);
        }
        finally
        {
            FileSystem.FileClose(n1);
        }
    }

    /// <summary>
    /// Writes the same ten lines Load_Setting reads: the form title, the combo index, three text
    /// fields and five check states. Output mode replaces the whole file, and CheckBox5 is not
    /// stored.
    /// </summary>
    private void Save_setting()
    {
        int n1 = 0;
        try
        {
            n1 = FileSystem.FreeFile();
            FileSystem.FileOpen(n1, strFoldName + "kumo_.dat", OpenMode.Output, OpenAccess.Write);
            FileSystem.PrintLine(n1, Text);
            FileSystem.PrintLine(n1, ComboBox1.SelectedIndex);
            FileSystem.PrintLine(n1, TextBox1.Text);
            FileSystem.PrintLine(n1, TextBox2.Text);
            FileSystem.PrintLine(n1, TextBox3.Text);
            FileSystem.PrintLine(n1, CheckBox1.CheckState);
            FileSystem.PrintLine(n1, CheckBox2.CheckState);
            FileSystem.PrintLine(n1, CheckBox3.CheckState);
            FileSystem.PrintLine(n1, CheckBox4.CheckState);
            FileSystem.PrintLine(n1, CheckBox6.CheckState);
        }
        catch (FileNotFoundException ex)
        {
        }
        // 初期設定ファイル
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Text);
        }
        finally
        {
            FileSystem.FileClose(n1);
        }
    }

    /// <summary>
    /// Writes the whole buffer in Output mode to the path the points were read from, replacing that
    /// input with the generated records.
    /// </summary>
    private void Write_tenp()
    {
        var n1 = FileSystem.FreeFile();
        try
        {
            FileSystem.FileOpen(n1, strOutPutFoldName + strFileName, OpenMode.Output, OpenAccess.Write);
            FileSystem.Print(n1, strWbuff.ToString());
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Text);
        }
        finally
        {
            FileSystem.FileClose(n1);
        }

        Save_setting();
    }

    /// <summary>
    /// Unchecking disables the bulge and pitch fields without clearing them. Checking resets them
    /// to bulge 2.5 and pitch 10, which also runs TextBox1_TextChanged.
    /// </summary>
    private void CheckBox1_CheckedChanged(object eventSender, EventArgs eventArgs)
    {
        if (!CheckBox1.Checked)
        {
            TextBox1.Enabled = false;
            ComboBox1.Enabled = false;
        }
        else if (CheckBox1.Checked)
        {
            TextBox1.Text = Conversions.ToString(2.5);
            TextBox1.Enabled = true;
            ComboBox1.Text = Conversions.ToString(10);
            ComboBox1.Enabled = true;
        }
    }

    /// <summary>
    /// TextBox2 holds the line width; it is reset to 0 when hidden, and Button1_Click reads it only
    /// while CheckBox3 is checked.
    /// </summary>
    private void CheckBox3_CheckedChanged(object eventSender, EventArgs eventArgs)
    {
        // 標準線幅=0
        if (CheckBox3.Checked)
        {
            TextBox2.Visible = true;
        }
        else
        {
            TextBox2.Text = Conversions.ToString(0);
            TextBox2.Visible = false;
        }
    }

    /// <summary>
    /// Button4 picks the solid colour and can be used only in solid mode.
    /// </summary>
    private void CheckBox6_CheckedChanged(object eventSender, EventArgs eventArgs)
    {
        if (CheckBox6.CheckState == CheckState.Checked)
        {
            Button4.Enabled = true;
        }
        else
        {
            Button4.Enabled = false;
        }
    }

    private void CheckBox4_CheckedChanged(object eventSender, EventArgs eventArgs)
    {
        if (CheckBox4.CheckState == (CheckState)(-1))
        {
            Button4.Enabled = true;
            CheckBox3.Checked = false;
            CheckBox3.Enabled = false;
            TextBox2.Text = "";
            TextBox2.Enabled = false;
            CheckBox4.Checked = false;
            CheckBox4.Enabled = false;
            Button3.Enabled = false;
            TextBox3.Enabled = true;
        }
        else
        {
            // Enables Button3 for the fill colour and the line-width controls, and disables
            // Button4.
            Button4.Enabled = false;
            CheckBox3.Enabled = true;
            TextBox2.Enabled = true;
            CheckBox4.Enabled = true;
            Button3.Enabled = true;
        }
    }

    /// <summary>
    /// Cancel ends the application without writing the file or saving the settings.
    /// </summary>
    private void Button2_Click(object eventSender, EventArgs eventArgs)
    {
        Application.Exit();
    }

    /// <summary>
    /// PictureBox2.BackColor is data-bound to the p2_color setting, so a picked colour also updates
    /// that setting; Button1_Click reads it for the fill colour record.
    /// </summary>
    private void Button3_Click(object eventSender, EventArgs eventArgs)
    {
        if (ColorDialog1.ShowDialog() == DialogResult.OK)
        {
            PictureBox2.BackColor = ColorDialog1.Color;
        }

        ColorDialog1.Dispose();
        // The polygon fill fans out from the first point, and this notice warns that turns of 180
        // degrees or more along the path are not filled exactly.
        Interaction.MsgBox("指示点の進行方向に１８０度以上の箇所がある場合は、正確にソリッド図形に出来ません。", MsgBoxStyle.OkOnly, Text);
    }

    /// <summary>
    /// Works like Button3, but for the solid colour in PictureBox3, which is bound to the p3_color
    /// setting.
    /// </summary>
    private void Button4_Click(object eventSender, EventArgs eventArgs)
    {
        if (ColorDialog1.ShowDialog() == DialogResult.OK)
        {
            PictureBox3.BackColor = ColorDialog1.Color;
        }

        ColorDialog1.Dispose();
    }

    private void Form1_Load(object eventSender, EventArgs eventArgs)
    {
        blnCheckState = false;
        strFileName = "jwc_temp.txt";
        // Both folder names are empty, so the points file and kumo_.dat are found relative to the
        // current directory.
        strFoldName = "";
        strOutPutFoldName = "";

        // If the points file cannot be read, the application exits before the settings are loaded.
        if (!CL.Jwc_Temp_Get(strFoldName + strFileName, 0))
        {
            Interaction.MsgBox("正常に【 jwc_temp.txt 】が読込出来ません。\r\n\r\nこのまま続けることができません。", MsgBoxStyle.Critical, Text);
            Application.Exit();
            return;
        }

        // Element 0 is the program path; Button1_Click reads element 1 as the mode.
        strCommand = Environment.GetCommandLineArgs();
        Load_Setting();
    }

    /// <summary>
    /// Normalises the bulge as it is typed. A value above half the pitch only beeps, a value below
    /// 1 (including empty text) becomes "1", and any other text is replaced by its parsed number,
    /// so "3x" becomes "3". The handler also overwrites dblG1 with the unscaled pitch.
    /// </summary>
    private void TextBox1_TextChanged(object eventSender, EventArgs eventArgs)
    {
        dblKyori2 = Conversion.Val(TextBox1.Text);
        dblG1 = Conversion.Val(ComboBox1.Text);
        if (dblKyori2 > dblG1 / 2.0)
        {
            Interaction.Beep();
        }
        else if (dblKyori2 < 1.0)
        {
            TextBox1.Text = Conversions.ToString(1);
        }
        else
        {
            TextBox1.Text = Conversions.ToString(dblKyori2);
        }
    }

    /// <summary>
    /// Beeps and refocuses when the width is not smaller than the bulge but keeps the text;
    /// InputCheck enforces the stricter half-bulge limit.
    /// </summary>
    private void TextBox3_TextChanged(object eventSender, EventArgs eventArgs)
    {
        // 巾を調べる
        // ムクリより小さくないか
        if (Conversion.Val(TextBox1.Text) <= Conversion.Val(TextBox3.Text))
        {
            Interaction.Beep();
            TextBox3.Focus();
        }
    }

    /// <summary>
    /// Called once per arc, right after that arc's outline record, so it reads that arc's centre,
    /// intN1 and dblSkaku. It turns the end-point and start-point angles into a start and sweep,
    /// then appends an 'sc' record in radians.
    /// </summary>
    public void Sc_works()
    {
        // ソリッドで作図
        Enko_Sc_Kakudo(dblSkaku[2], dblSkaku[1], 0.0);
        Sc_write_buff = Sc_write_buff + "sc " + Conversions.ToString(dblSo1x) + " " + Conversions.ToString(dblSo1y) + " " + Conversions.ToString(dblR1 / intN1) + " 1 0 " + Conversions.ToString(Do_to_Radian(dblD_a)) + " " + Conversions.ToString(Do_to_Radian(dblD_b)) + " 0" + "\r\n";
    }

    /// <summary>
    /// Fills the path as a fan anchored at point 1. Each record takes point 1 with points n, n + 1
    /// and n + 2 for n = 2, 4, 6 and so on, and the last record has three points if the count runs
    /// out. Example: intCut 9 gives (1,2,3,4), (1,4,5,6), (1,6,7,8) and (1,8,9).
    /// </summary>
    public void Sc_works_2()
    {
        if (intCut >= 2)
        {
            for (var n = 2; n <= intCut; n += 2)
            {
                if (n + 1 <= intCut)
                {
                    Sc_write_buff_2 = Sc_write_buff_2 + "sl " + Conversions.ToString(dblP1[1, 1]) + " " + Conversions.ToString(dblP1[2, 1]) + " " + Conversions.ToString(dblP1[1, n]) + " " + Conversions.ToString(dblP1[2, n]) + " " + Conversions.ToString(dblP1[1, n + 1]) + " " + Conversions.ToString(dblP1[2, n + 1]) + " ";
                    if (n + 2 <= intCut)
                    {
                        Sc_write_buff_2 = Sc_write_buff_2 + Conversions.ToString(dblP1[1, n + 2]) + " " + Conversions.ToString(dblP1[2, n + 2]) + "\r\n";
                    }
                    else
                    {
                        Sc_write_buff_2 = Sc_write_buff_2 + "\r\n";
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sets dblD_a to the start angle moved into -180 to 180, and dblD_b to the counter-clockwise
    /// sweep from start to end, in 0 to 360. Example: start 300 and end 30 give dblD_a = -60 and
    /// dblD_b = 90.
    /// </summary>
    public void Enko_Sc_Kakudo(double dblSkaku, double Ekaku, double Katamuki)
    {
        if (dblSkaku > 180.0)
        {
            dblD_a = 0.0 - (360.0 - dblSkaku);
        }
        else
        {
            dblD_a = dblSkaku;
        }

        if (Ekaku - dblSkaku < 0.0)
        {
            dblD_b = 360.0 + Ekaku - dblSkaku;
        }
        else
        {
            dblD_b = Ekaku - dblSkaku;
        }
    }

    public double Do_to_Radian(double Input_Kakudo)
    {
        return Input_Kakudo * Math.PI / 180.0;
    }

    /// <summary>
    /// Replaces the point table with a closed polygon on the circle centred at point 1 and passing
    /// through point 2. The step count is the circumference over the pitch, truncated, plus one,
    /// and the points run clockwise from the centre's +x side. Example: radius 10 and pitch 10 give
    /// 6 + 1 = 7 steps and intCut 8.
    /// </summary>
    public void Calc_Circle()
    {
        // The centre is saved before point 1 is overwritten with the first circle point.
        var dblRx = dblP1[1, 1];
        var dblRy = dblP1[2, 1];
        double dblKakusa;
        var dblD = Math.Sqrt(Math.Pow(dblP1[1, 2] - dblP1[1, 1], 2.0) + Math.Pow(dblP1[2, 2] - dblP1[2, 1], 2.0));
        dblKakusa = 2.0 * Math.PI * dblD;
        var intCan1 = (int)Math.Round(Conversion.Int(dblKakusa / dblG1) + 1.0);
        dblP1 = (double[,])Utils.CopyArray(dblP1, new double[3, intCan1 + 1 + 1]);
        intCut = intCan1 + 1;
        dblP1[1, 1] = dblRx + dblD;
        dblP1[2, 1] = dblRy;
        for (var n1 = 1; n1 <= intCan1; n1++)
        {
            dblP1[1, n1 + 1] = dblRx + dblD * Math.Cos((360.0 - 360.0 / intCan1 * n1) * Math.PI / 180.0);
            dblP1[2, n1 + 1] = dblRy + dblD * Math.Sin((360.0 - 360.0 / intCan1 * n1) * Math.PI / 180.0);
        }

        // The loop's last point already lies at angle 0; this sets it exactly equal to point 1 so
        // the path closes with no rounding gap.
        dblP1[1, intCut] = dblP1[1, 1];
        dblP1[2, intCut] = dblP1[2, 1];
    }
}
