using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Interop.Office.Core;
using Interop.Office.Core.S;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace Tests
{
    public class ShaftTests
    {
        /// <summary>Adds a segment of a type with the given "index=value" changes to its default arguments.</summary>
        private static void Add(Stalk f, int type, params string[] args)
        {
            UI.Get<ComboBox>(f, "cmbType").SelectedIndex = type;
            DataGridView grid = UI.Get<DataGridView>(f, "dgvArgs");
            foreach (string a in args)
                grid.Rows[int.Parse(a.Split('=')[0])].Cells[2].Value = a.Split('=')[1];
            UI.Click(f, "btnAdd_Click");
        }

        /// <summary>
        /// Φ40×60 chamfered 2×45° on the left, a Φ36×50 keyway segment, a gear z20 m2 20 wide, a
        /// spline m1 z20 30 long and a centre hole at the right end.
        /// </summary>
        private static Stalk Shaft()
        {
            Stalk f = UI.Show(new Stalk());
            Add(f, 0, "3=1", "4=2");
            Add(f, 2, "0=36", "1=50");
            Add(f, 15, "1=20");
            Add(f, 18, "1=30", "11=1");
            Add(f, 17, "10=right");
            return f;
        }

        /// <summary>Clicks the build button and returns the saved text of the part it leaves.</summary>
        private static string[] Build(Stalk f)
        {
            UI.Click(f, "btnBuild_Click");
            string file = Path.Combine(Path.GetTempPath(), "shaft-" + Guid.NewGuid() + ".SLDPRT");
            ((SwDoc)AllData.iSwApp.ActiveDoc).SaveAs(file);
            string[] text = File.ReadAllLines(file);
            File.Delete(file);
            return text;
        }

        private static string[] Features(string[] text)
        {
            return text.Where(l => l.StartsWith("feature\t")).Select(l => l.Split('\t')[1]).ToArray();
        }

        /// <summary>Paints a segment or the form's preview panel on a white bitmap.</summary>
        private static Bitmap Paint(Action<Graphics> paint, int w, int h)
        {
            Bitmap bmp = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                paint(g);
            }
            return bmp;
        }

        private static int[] ColumnsOf(Bitmap bmp, Color c)
        {
            return Enumerable.Range(0, bmp.Width).Where(x => Enumerable.Range(0, bmp.Height).Any(y => bmp.GetPixel(x, y).ToArgb() == c.ToArgb())).ToArray();
        }

        [Fact]
        public void Preview_draws_the_segments_to_scale_the_selected_one_blue_and_the_centre_line()
        {
            using (Stalk f = Shaft())
            {
                Assert.Equal(5, UI.Get<ListBox>(f, "lstSeg").Items.Count);
                UI.Get<ListBox>(f, "lstSeg").SelectedIndex = 1;
                Panel pnl = UI.Get<Panel>(f, "pnlPreview");
                Bitmap bmp = Paint(g => UI.Call(f, "pnlPreview_Paint", pnl, new PaintEventArgs(g, pnl.ClientRectangle)), pnl.Width, pnl.Height);
                // 160 mm over the panel less 2×20 px: the keyway spans 60–110 mm.
                double k = (pnl.Width - 40) / 160.0;
                int[] blue = ColumnsOf(bmp, Color.Blue);
                Assert.InRange(blue.Min(), 20 + 60 * k - 1, 20 + 60 * k + 1);
                Assert.InRange(blue.Max(), 20 + 110 * k - 1, 20 + 110 * k + 1);
                int[] black = ColumnsOf(bmp, Color.Black);
                Assert.Equal(20, black.Min());
                Assert.True(black.Max() >= 20 + (int)(160 * k) - 1);
                Assert.Equal(Color.Gray.ToArgb(), bmp.GetPixel(12, pnl.Height / 2).ToArgb());
                Assert.NotEqual(Color.Gray.ToArgb(), bmp.GetPixel(22, pnl.Height / 2).ToArgb());
            }
        }

        [Fact]
        public void Build_leaves_a_part_with_each_segments_sketches_and_features_in_the_entered_sizes()
        {
            using (Stalk f = Shaft())
            {
                string[] text = Build(f);
                Assert.Equal(new[] { "前视基准面", "上视基准面", "右视基准面", "原点", "基准轴1",
                    "草图1", "凸台-拉伸1", "倒角1",
                    "草图2", "凸台-拉伸2", "基准面1", "草图3", "切除-拉伸1",
                    "草图4", "凸台-拉伸3", "草图5", "切除-拉伸2", "阵列(圆周)1",
                    "草图6", "凸台-拉伸4", "草图7", "切除-拉伸3", "基准轴2", "圆角1", "阵列(圆周)2", "草图8", "切除-拉伸4",
                    "草图9", "切除-旋转1" }, Features(text));
                Assert.Contains("feature\t草图1\tProfileFeature\t右视基准面", text);
                Assert.Contains("entity\t草图1\tArc\t0,0,0,0.02", text);
                Assert.Contains("feature\t凸台-拉伸1\tExtrusion\t草图1,0.06", text);
                Assert.Contains("feature\t倒角1\tChamfer\t0.002,0.785398163397448", text);
                // The keyway 12 wide, 40 long, 5 from the left end of its segment, 5 deep, on the surface Φ36.
                Assert.Contains("feature\t基准面1\tRefPlane\t上视基准面,offset,0.018", text);
                Assert.Contains("entity\t草图3\tLine\t0.071,0.006,0,0.099,0.006,0", text);
                Assert.Contains("feature\t切除-拉伸1\tCut\t草图3,one side,0.005,0.005", text);
                // The gear: tip circle Φ44, 20 wide, the tooth gap cut through and patterned 20 times.
                Assert.Contains("entity\t草图4\tArc\t0,0,0,0.022", text);
                Assert.Contains("feature\t凸台-拉伸3\tExtrusion\t草图4,0.02", text);
                Assert.Contains(text, l => l.StartsWith("feature\t阵列(圆周)1\tCirPattern\t") && l.EndsWith(",20,0.314159265358979"));
                // The spline 30 long, its tooth flanks as splines, patterned 20 times.
                Assert.Contains("feature\t凸台-拉伸4\tExtrusion\t草图6,0.03", text);
                Assert.Contains(text, l => l.StartsWith("entity\t草图7\tSpline\t"));
                Assert.Contains(text, l => l.StartsWith("feature\t阵列(圆周)2\tCirPattern\t切除-拉伸3 圆角1 基准轴2,20,"));
                // The centre hole is revolved from the right end, x = 160 mm.
                Assert.Contains("entity\t草图9\tLine\t0.16,-0.00425,0,0.16,0,0", text);
            }
        }

        [Fact]
        public void A_non_numeric_size_or_a_fractional_end_type_is_refused_and_nothing_is_added()
        {
            using (Stalk f = UI.Show(new Stalk()))
            {
                Assert.Single(UI.Answering(() => Add(f, 0, "0=abc")));
                Assert.Single(UI.Answering(() => Add(f, 0, "0=40", "3=1.5")));
                Assert.Single(UI.Answering(() => Add(f, 2, "3=0", "13=4o")));
                Assert.Empty(UI.Get<ListBox>(f, "lstSeg").Items);
            }
        }

        /// <summary>An argument array: diameter, length 60, the two end treatments (type, size, angle), side "left".</summary>
        private static string[] Args(double d, int left, double leftSize, double leftAngle, int right, double rightSize, double rightAngle)
        {
            string[] a = Enumerable.Repeat("0", 20).ToArray();
            a[0] = d.ToString(); a[1] = "60"; a[10] = "left";
            a[3] = left.ToString(); a[4] = leftSize.ToString(); a[5] = leftAngle.ToString();
            a[6] = right.ToString(); a[7] = rightSize.ToString(); a[8] = rightAngle.ToString();
            return a;
        }

        private static bool DrawsRed(CPnl c)
        {
            Bitmap bmp = Paint(g => c.DrawIMG(g, 10, 50, 1, false), 100, 100);
            return ColumnsOf(bmp, Color.Red).Length > 0;
        }

        [Fact]
        public void End_heights_follow_the_end_treatment_and_a_mismatched_neighbour_turns_the_transition_red()
        {
            // Φ20, size 2 at 30°: chamfer in/out 20 ∓ 2·tan30°·2, fillet in/out 20 ∓ 2·2.
            Assert.Equal(new[] { 18, 22, 16, 24 }, new[] { 1, 2, 3, 4 }.Select(i => new CPnl0(Args(20, i, 2, 30, 0, 0, 0)).GetLeftHeight));
            Assert.Equal(new[] { 18, 22, 16, 24 }, new[] { 1, 2, 3, 4 }.Select(i => new CPnl0(Args(20, 0, 0, 0, i, 2, 30)).GetRightHeight));
            Assert.Equal(26, new CPnl0(Args(20, 2, 3, 45, 0, 0, 0)).GetIMGHeight);
            // An outward right end needs a following segment at least as tall; an inward one only
            // turns red against a taller one.
            CPnl0 outward = new CPnl0(Args(40, 0, 0, 0, 2, 2, 45));
            Assert.True(DrawsRed(outward));
            outward.NextCPnl = new CPnl0(Args(50, 0, 0, 0, 0, 0, 0));
            Assert.False(DrawsRed(outward));
            CPnl0 inward = new CPnl0(Args(40, 0, 0, 0, 1, 2, 45));
            Assert.False(DrawsRed(inward));
            inward.NextCPnl = outward.NextCPnl;
            Assert.True(DrawsRed(inward));
        }

        [Fact]
        public void Outward_ends_are_built_against_a_larger_neighbour_and_a_right_one_after_the_next_segment()
        {
            using (Stalk f = UI.Show(new Stalk()))
            {
                Add(f, 0, "0=40", "6=2", "7=2");
                Add(f, 0, "0=30", "3=4", "4=1", "6=3", "7=1.5");
                Add(f, 0, "0=50", "3=2", "4=3", "6=0");
                string[] text = Build(f);
                Assert.Equal(new[] { "草图1", "凸台-拉伸1", "草图2", "凸台-拉伸2", "圆角1", "圆角2", "倒角1", "草图3", "凸台-拉伸3" }, Features(text).Skip(5));
                Assert.Contains("feature\t圆角1\tFillet\t0.001", text);
                Assert.Contains("feature\t圆角2\tFillet\t0.0015", text);
                Assert.Contains("feature\t倒角1\tChamfer\t0.002,0.785398163397448", text);
            }
        }

        [Fact]
        public void A_taper_to_a_fractional_diameter_builds_with_its_draft()
        {
            using (Stalk f = UI.Show(new Stalk()))
            {
                Add(f, 4, "11=30.5");
                // Φ40 to Φ30.5 over 60: atan(4.75/60) inward.
                Assert.Contains("feature\t凸台-拉伸1\tExtrusion\t草图1,0.06,draft,0.079001897130403,inward", Build(f));
            }
        }

        [Fact]
        public void A_second_helical_gear_part_sweeps_along_its_own_helix()
        {
            for (int i = 0; i < 2; i++)
                using (Stalk f = UI.Show(new Stalk()))
                {
                    Add(f, 15, "14=15");
                    string[] text = Build(f);
                    Assert.Contains("feature\t扫描1\tSweepCut\t螺旋线/涡状线1", text);
                    // The teeth: the sweep is patterned round the axis.
                    Assert.Contains(text, l => l.StartsWith("feature\t阵列(圆周)1\tCirPattern\t") && l.Contains("扫描1"));
                }
        }

        [Fact]
        public void A_polygon_shaft_is_sized_by_its_across_flats_width()
        {
            using (Stalk f = UI.Show(new Stalk()))
            {
                Add(f, 13, "11=6", "12=20");
                string polygon = Build(f).Single(l => l.StartsWith("entity\t草图1\tPolygon\t"));
                // A hexagon 20 across the flats has its corners 10/cos30° from the axis.
                Assert.Equal(0.01 / Math.Cos(Math.PI / 6), double.Parse(polygon.Split('\t')[3].Split(',')[2], CultureInfo.InvariantCulture), 9);
            }
        }

        /// <summary>
        /// The lines and arcs of the sketches on 前视基准面, each as its points (x mirrored about m
        /// when m is not 0), an arc turned counterclockwise, sorted.
        /// </summary>
        private static string[] Profile(string[] text, double m)
        {
            string[] front = text.Where(l => l.StartsWith("feature\t") && l.EndsWith("\tProfileFeature\t前视基准面")).Select(l => l.Split('\t')[1]).ToArray();
            return text.Where(l => l.StartsWith("entity\t") && front.Contains(l.Split('\t')[1])).Select(l =>
            {
                double[] v = l.Split('\t')[3].Split(',').Select(t => double.Parse(t, CultureInfo.InvariantCulture)).ToArray();
                for (int i = 0; m != 0 && i + 2 < v.Length; i += 3) v[i] = 2 * m - v[i];
                string[] p = Enumerable.Range(0, (v.Length + 2) / 3).Select(i => string.Join(",", v.Skip(i * 3).Take(3).Select(c => Math.Round(c, 7).ToString(CultureInfo.InvariantCulture)))).ToArray();
                if (v.Length == 10) p = (v[9] < 0) != (m != 0) ? new[] { p[0], p[2], p[1] } : p.Take(3).ToArray();
                return l.Split('\t')[2] + " " + (v.Length == 6 ? string.Join(" ", p.OrderBy(q => q)) : string.Join(" ", p));
            }).OrderBy(q => q).ToArray();
        }

        [Fact]
        public void A_boss_on_the_right_end_is_the_mirror_image_of_the_same_boss_on_the_left()
        {
            foreach (int type in new[] { 6, 8, 9 })
            {
                string[][] sides = new string[2][];
                for (int i = 0; i < 2; i++)
                    using (Stalk f = UI.Show(new Stalk()))
                    {
                        Add(f, type, "10=" + (i == 0 ? "left" : "right"));
                        sides[i] = Build(f);
                    }
                // The segment is 60 long: mirrored about x = 30 mm.
                Assert.Equal(Profile(sides[0], 0.03), Profile(sides[1], 0));
            }
        }
    }
}
