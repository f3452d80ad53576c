/*
 * Drives Form1 end to end through files in a fresh temporary folder. Each test writes the
 * hand-over file with Jwc, opens the window with Open, sets controls, clicks with Run and checks
 * the drawing lines that come back in the same file. Expected arcs are computed separately by Arcs
 * and compared by AssertCi, which allows small numeric error and wrapped angles. A timer started
 * by Open closes every modal message box and records its text in messages, so refusals can be
 * checked without blocking.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace kumo.Tests
{
    // Each test plays the CAD: it writes jwc_temp.txt into the current folder, opens the window,
    // sets the controls as a user does, presses a button and reads what comes back.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Sixteen scales of 1, so pitch and bulge are used unscaled whatever the layer group.
        /// </summary>
        const string Ones = "1 1 1 1 1 1 1 1 1 1 1 1 1 1 1 1";
        /// <summary>
        /// A new random folder for each test instance, so no test sees another's files.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly List<string> messages = new();
        Timer closer;

        public Form1Tests()
        {
            Directory.CreateDirectory(folder);
            // Form1 reads kumo_.dat from the current folder, so a copy from the test output folder
            // is put there; one test overwrites it to choose what the window shows.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "kumo_.dat"), Path.Combine(folder, "kumo_.dat"));
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            closer?.Dispose();
            // ToList copies the collection first, because disposing a form removes it from
            // Application.OpenForms while it is being enumerated.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // The folder stops being the current folder before it is deleted, so it is not in use.
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Jwc("0", Ones, "0,0", "60,0") gives hq, the hs line, lg0, hk 0, hp1 0 0 and hp2 60 0.
        /// </summary>
        static string[] Jwc(string group, string scales, params string[] points) =>
            new[] { "hq", "hs " + scales, "lg" + group, "hk 0" }.Concat(points.Select((p, i) => "hp" + (i + 1) + " " + p.Replace(',', ' '))).ToArray();

        // Writes jwc_temp.txt, opens the window (Form1_Load reads it) and sets the shape that the
        // program takes from its command line.
        Form1 Open(string shape, string[] jwc)
        {
            File.WriteAllLines("jwc_temp.txt", jwc);
            // Created once per test instance; later Open calls reuse the running timer.
            if (closer == null)
            {
                // Closes each message box, as a user does, and keeps its text.
                closer = new Timer { Interval = 20 };
                closer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (box == null) return;
                    // The box's text sits in a private field, read here by reflection.
                    messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                };
                closer.Start();
            }
            var form = new Form1();
            form.Show();
            // Set after Show, so Form1_Load has already run. The shapes used are "1", a path
            // through the points; "2", a rectangle from two corners; and "3", a circle from its
            // centre and a point on it.
            typeof(Form1).GetField("strCommand", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new[] { "kumo.exe", shape });
            return form;
        }

        static string[][] Run(Form1 form)
        {
            // The run replaces jwc_temp.txt with its drawing lines, which are split on single
            // spaces; a line ending in a space yields an empty last field.
            form.Button1.PerformClick();
            return File.ReadAllLines("jwc_temp.txt").Select(l => l.Split(' ')).ToArray();
        }

        /// <summary>
        /// Invariant culture, so "2.5" parses the same under any locale.
        /// </summary>
        static double D(string s) => double.Parse(s, CultureInfo.InvariantCulture);

        // The arcs that split each segment of the path into the given number of arcs whose rise is
        // ratio times their chord: the centre lies right of the direction of travel, so the arc
        // bulges to its left. Each is x, y, radius, and the angles (degrees) of its end and start.
        static List<double[]> Arcs(double ratio, double[][] points, params int[] counts)
        {
            var arcs = new List<double[]>();
            for (var s = 0; s < counts.Length; s++)
            {
                // Segment s runs from points[s] to points[s + 1] and is cut into counts[s] equal
                // chords of step (dx, dy).
                double n = counts[s], dx = (points[s + 1][0] - points[s][0]) / n, dy = (points[s + 1][1] - points[s][1]) / n;
                // With rise h = ratio·c, the radius through both chord ends is (c²/4 + h²)/(2h),
                // and d is the centre's distance r − h from the chord's midpoint divided by c,
                // because (dy, −dx) has length c. For ratio 0.5 and c = 20, r = 10 and d = 0: a
                // half circle centred on the chord.
                double c = Math.Sqrt(dx * dx + dy * dy), r = c * (0.25 + ratio * ratio) / (2 * ratio), d = (r - ratio * c) / c;
                for (var k = 0; k < n; k++)
                {
                    double ax = points[s][0] + dx * k, ay = points[s][1] + dy * k;
                    // (dy, −dx) is the chord direction turned a quarter turn clockwise, which puts
                    // the centre to the right of travel.
                    double ox = ax + dx / 2 + dy * d, oy = ay + dy / 2 - dx * d;
                    arcs.Add(new[] { ox, oy, r, Degrees(ax + dx - ox, ay + dy - oy), Degrees(ax - ox, ay - oy) });
                }
            }
            return arcs;
        }

        /// <summary>
        /// Adding 360 before % makes Atan2's negative angles land in 0 to under 360.
        /// </summary>
        static double Degrees(double x, double y) => (Math.Atan2(y, x) * 180 / Math.PI + 360) % 360;

        static double[][] P(params double[] xy) => Enumerable.Range(0, xy.Length / 2).Select(i => new[] { xy[2 * i], xy[2 * i + 1] }).ToArray();

        /// <summary>
        /// Maps the difference into [−turn/2, turn/2) before comparing, so 359.9999 against 0
        /// counts as −0.0001. C#'s % keeps the sign, and adding 1.5 turns makes the value positive
        /// for the second %.
        /// </summary>
        static void AssertAngle(double expected, double actual, double turn) =>
            Assert.True(Math.Abs(((actual - expected) % turn + 1.5 * turn) % turn - turn / 2) < 1e-3, $"angle {actual}, expected {expected}");

        // "ci x y r start end 1 0": each arc at its centre and radius, from the end point's angle
        // to the start point's.
        static void AssertCi(List<double[]> expected, IEnumerable<string[]> lines)
        {
            // Only ci lines are compared, in order, so a colour or width line before them does not
            // matter.
            var ci = lines.Where(l => l[0] == "ci").ToList();
            Assert.Equal(expected.Count, ci.Count);
            for (var i = 0; i < ci.Count; i++)
            {
                for (var f = 0; f < 3; f++)
                    Assert.Equal(expected[i][f], D(ci[i][f + 1]), 3);
                AssertAngle(expected[i][3], D(ci[i][4]), 360);
                AssertAngle(expected[i][4], D(ci[i][5]), 360);
                Assert.Equal(new[] { "1", "0" }, ci[i].Skip(6));
            }
        }

        /// <summary>
        /// Puts the pitch, three text boxes and five check states in one string, so a single
        /// assertion checks what the window shows.
        /// </summary>
        static string Shown(Form1 form) => string.Join("|", form.ComboBox1.Text, form.TextBox1.Text, form.TextBox2.Text, form.TextBox3.Text,
            form.CheckBox1.CheckState, form.CheckBox2.CheckState, form.CheckBox3.CheckState, form.CheckBox4.CheckState, form.CheckBox6.CheckState);

        [Fact]
        public void StartShowsTheSavedSettingsAndRunSavesThem()
        {
            File.WriteAllLines("kumo_.dat", new[] { "雲マーク", "2", "3", "2", "1", "0", "1", "1", "0", "1" });
            var form = Open("1", Jwc("0", Ones, "0,0", "60,0"));
            Assert.Equal("06|3|2|1|Unchecked|Checked|Checked|Unchecked|Checked", Shown(form));

            form.TextBox2.Text = "4";
            form.CheckBox2.Checked = false;
            Run(form);

            // A successful run closes the window.
            Assert.Empty(Application.OpenForms);
            // A new hand-over file is needed because the run replaced it. The reopened window
            // shows line width 4 and the cleared closing box, so the run saved them.
            Assert.Equal("06|3|4|1|Unchecked|Unchecked|Checked|Unchecked|Checked", Shown(Open("1", Jwc("0", Ones, "0,0", "60,0"))));
            Assert.Empty(messages);
        }

        [Fact]
        public void PolylineGetsArcsAlongEachSegmentAndClosesOnRequest()
        {
            var form = Open("1", Jwc("0", Ones, "0,0", "34,0", "34,20"));
            form.TextBox1.Text = "2.5";
            form.CheckBox2.Checked = true;
            // Closing adds the segment back to 0,0. The 34-long segment gets 3 arcs, the 20-long
            // one 2 and the 39.4-long closing one 4, each rising 0.25 of its chord.
            var arcs = Arcs(0.25, P(0, 0, 34, 0, 34, 20, 0, 0), 3, 2, 4);
            AssertCi(arcs, Run(form));

            // The same path given already closed yields the same arcs, so a last point equal to
            // the first adds no extra segment.
            form = Open("1", Jwc("0", Ones, "0,0", "34,0", "34,20", "0,0"));
            form.TextBox1.Text = "2.5";
            form.CheckBox2.Checked = true;
            AssertCi(arcs, Run(form));
            Assert.Empty(messages);
        }

        [Fact]
        public void RectangleCutsItsCornersKeepsShortEdgesAndRefusesALine()
        {
            // From corners 0,0 and 50,30 the outline starts at 10,0 and cuts each corner by 10.
            // The 30-long edges get 3 arcs and every other edge gets 1.
            AssertCi(Arcs(0.5, P(10, 0, 40, 0, 50, 10, 50, 20, 40, 30, 10, 30, 0, 20, 0, 10, 10, 0), 3, 1, 1, 1, 3, 1, 1, 1),
                Run(Open("2", Jwc("0", Ones, "0,0", "50,30"))));

            // A 5 by 30 rectangle keeps its square corners, and its 5-long edges still get one arc
            // each.
            AssertCi(Arcs(0.5, P(0, 0, 5, 0, 5, 30, 0, 30, 0, 0), 1, 3, 1, 3), Run(Open("2", Jwc("0", Ones, "0,0", "5,30"))));
            Assert.Empty(messages);

            // Both corners share x, so the rectangle has no width. The click shows one message and
            // leaves the file untouched.
            var jwc = Jwc("0", Ones, "0,0", "0,30");
            Open("2", jwc).Button1.PerformClick();
            Assert.Equal(new[] { "指示点が不正です。最初からやり直してください。" }, messages);
            Assert.Equal(jwc, File.ReadAllLines("jwc_temp.txt"));
        }

        [Fact]
        public void CircleGetsOneArcPerPitchOfItsCircumference()
        {
            // Circumference 125.7 over pitch 10: 13 arcs, going clockwise from the point at angle 0.
            var points = Enumerable.Range(0, 14).Select(k => new[] { 20 * Math.Cos(-2 * Math.PI * k / 13), 20 * Math.Sin(-2 * Math.PI * k / 13) }).ToArray();
            AssertCi(Arcs(0.5, points, Enumerable.Repeat(1, 13).ToArray()), Run(Open("3", Jwc("0", Ones, "0,0", "20,0"))));
        }

        [Fact]
        public void PitchAndBulgeTakeTheScaleOfTheCurrentLayerGroup()
        {
            // The hs line holds 50 as its eleventh scale, the one group A uses here. The 1000-long
            // line therefore gets 2 arcs of chord 500 and radius 250.
            AssertCi(Arcs(0.5, P(0, 0, 1000, 0), 2), Run(Open("1", Jwc("A", "1 1 1 1 1 1 1 1 1 1 50 1 1 1 1 1", "0,0", "1000,0"))));
        }

        [Fact]
        public void SolidArcsComeInTheSolidColour()
        {
            // The first scale, 2, applies to layer group 0.
            var form = Open("1", Jwc("0", "2 1 1 1 1 1 1 1 1 1 1 1 1 1 1 1", "0,0", "40,0"));
            form.CheckBox6.Checked = true;
            form.PictureBox3.BackColor = Color.Red;
            var lines = Run(form);

            // The colour line comes first. Red is written as 255, and blue in the fill test as
            // 16711680, so red is the lowest byte.
            Assert.Equal("lc10 255", string.Join(" ", lines[0]));
            // Only a colour line and two solid lines: with the solid box checked, no ci lines are
            // written.
            Assert.Equal(3, lines.Length);
            for (var i = 1; i <= 2; i++)
            {
                // so x y r 1 0 start sweep inner: a half circle on each half of the segment, its
                // inner radius less the solid width 1 times the scale 2.
                Assert.Equal(new[] { 20.0 * i - 10, 0, 10, 1, 0, 0, Math.PI, 8 }, lines[i].Skip(1).Select(D), new Tolerance());
                Assert.Equal("so", lines[i][0]);
            }
        }

        [Fact]
        public void FillFollowsTheOutlineInTheFillColour()
        {
            var form = Open("1", Jwc("0", Ones, "0,0", "34,0", "34,20", "0,20", "0,10"));
            form.TextBox1.Text = "2.5";
            form.CheckBox4.Checked = true;
            form.PictureBox2.BackColor = Color.Blue;
            var lines = Run(form);
            var arcs = Arcs(0.25, P(0, 0, 34, 0, 34, 20, 0, 20, 0, 10), 3, 2, 3, 1);

            AssertCi(arcs, lines.Take(9));
            Assert.Equal("lc10 16711680", string.Join(" ", lines[9]));
            // sc x y r 1 0 start sweep 0, angles in radians.
            for (var i = 0; i < 9; i++)
            {
                Assert.Equal("sc", lines[10 + i][0]);
                Assert.Equal(arcs[i].Take(3), lines[10 + i].Skip(1).Take(3).Select(D), new Tolerance());
                // The sc start is the ci end angle in radians, and its sweep runs from there to
                // the ci start angle, wrapped into one turn.
                AssertAngle(arcs[i][3] * Math.PI / 180, D(lines[10 + i][6]), 2 * Math.PI);
                AssertAngle((arcs[i][4] - arcs[i][3] + 360) % 360 * Math.PI / 180, D(lines[10 + i][7]), 2 * Math.PI);
            }
            // The fill polygons fan out from the first point.
            Assert.Equal(new[] { "sl 0 0 34 0 34 20 0 20", "sl 0 0 0 20 0 10 " }, lines.Skip(19).Select(l => string.Join(" ", l)));
        }

        class Tolerance : IEqualityComparer<double>
        {
            public bool Equals(double a, double b) => Math.Abs(a - b) < 1e-3;
            /// <summary>
            /// A constant hash sends every comparison to Equals; values within 1e-3 of each other
            /// could otherwise hash apart.
            /// </summary>
            public int GetHashCode(double a) => 0;
        }

        [Fact]
        public void LineWidthComesFirst()
        {
            var form = Open("1", Jwc("0", Ones, "0,0", "20,0"));
            form.CheckBox3.Checked = true;
            form.TextBox2.Text = "3";
            var lines = Run(form);

            // The lw line comes before the arcs and carries the width typed into TextBox2.
            Assert.Equal(new[] { "lw3" }, lines[0]);
            AssertCi(Arcs(0.5, P(0, 0, 20, 0), 2), lines.Skip(1));
        }

        [Fact]
        public void StandardSetsBulgeAndPitchAndUncheckingLocksThem()
        {
            var form = Open("1", Jwc("0", Ones, "0,0", "20,0"));
            form.ComboBox1.Text = "20";
            form.TextBox1.Text = "4";
            form.CheckBox1.Checked = true;
            // Checking the standard box replaces the typed bulge 4 and pitch 20 with 2.5 and 10,
            // and both stay editable.
            Assert.Equal(("2.5", "10", true, true), (form.TextBox1.Text, form.ComboBox1.Text, form.TextBox1.Enabled, form.ComboBox1.Enabled));

            form.CheckBox1.Checked = false;
            Assert.False(form.TextBox1.Enabled || form.ComboBox1.Enabled);
        }

        [Fact]
        public void InputChecksRefuseBadValuesAndWriteNothing()
        {
            var jwc = Jwc("0", Ones, "0,0", "20,0");
            // Each case uses a fresh window and clears earlier messages, then expects exactly one
            // message and an unchanged hand-over file.
            void Refused(string message, string pitch, string bulge, string width, bool fill = false)
            {
                var form = Open("1", jwc);
                form.ComboBox1.Text = pitch;
                form.TextBox1.Text = bulge;
                form.TextBox3.Text = width;
                form.CheckBox4.Checked = fill;
                messages.Clear();
                form.Button1.PerformClick();
                Assert.Equal(new[] { message }, messages);
                Assert.Equal(jwc, File.ReadAllLines("jwc_temp.txt"));
                form.Dispose();
            }

            Refused("値の指定が不正です。", "0", "5", "1");
            // A bulge of 0 stays only where it is over half the pitch.
            Refused("値の指定が不正です。", "-2", "0", "1");
            // A solid width of 0 is refused when fill is checked.
            Refused("値の指定が不正です。", "10", "5", "0", fill: true);
            // Bulge 6 at pitch 10 and pitch 60 on the 20-long line both get the bulge message.
            Refused("むくりが不正です。やり直してください。", "10", "6", "1");
            Refused("むくりが不正です。やり直してください。", "60", "5", "1");
            Refused("ソリッドの巾が不正です。やり直してください。", "10", "5", "3");

            var typed = Open("1", jwc);
            typed.TextBox1.Text = "0.5";
            // A bulge typed below 1 is raised to 1 as soon as it is entered.
            Assert.Equal("1", typed.TextBox1.Text);
        }

        [Fact]
        public void CancelLeavesTheCadsFileAsItWas()
        {
            var jwc = Jwc("0", Ones, "0,0", "20,0");
            var form = Open("1", jwc);
            // 中止 ends the program's message loop, as it does when the program runs.
            form.BeginInvoke(new Action(form.Button2.PerformClick));
            Application.Run(form);

            Assert.Empty(Application.OpenForms);
            Assert.Equal(jwc, File.ReadAllLines("jwc_temp.txt"));
        }
    }
}
