/*
 * Drives the bevel-gear design form frmExpert_Belel with xUnit. Most tests build the form, set
 * inputs through UI.Type, UI.Click and control properties, then compare the Text of output boxes
 * against values worked by hand in the comments. Pair is the shared setup: it enters tooth counts,
 * module and shaft angle, and only then invokes the toolCalculate_Click handler. Prop reads
 * private results such as soo1 and soo2 in radians. Later tests go past the form: they query the
 * gear database from AllData.getDBMethod, read report.txt under the start-up folder, and read the
 * active SolidWorks part, its custom properties and the tab-separated lines it saves.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Interop.Office.Core;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace Tests
{
    public class BevelTests
    {
        /// <summary>
        /// Output checks go through this helper, so they compare formatted strings: "26.57", not
        /// 26.565.
        /// </summary>
        private static string Text(Form f, string box) { return UI.Get<Control>(f, box).Text; }

        /// <summary>
        /// GetProperty returns null for a missing name, so a misspelt property throws
        /// NullReferenceException. A property that is not a double fails at the unboxing cast.
        /// </summary>
        private static double Prop(Form f, string name)
        {
            return (double)f.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
        }

        /// <summary>The form with z1, z2, m (and Σ) typed in and Calculate clicked.</summary>
        private static frmExpert_Belel Pair(string z1, string z2, string m, string shaftAngle = "90")
        {
            // Calculate is clicked after all four inputs are typed, so every output reflects them.
            // The caller owns the returned form and disposes it with using.
            var f = UI.Show(new frmExpert_Belel());
            UI.Type(f, "numZ1", z1);
            UI.Type(f, "numZ2", z2);
            UI.Type(f, "cmbM", m);
            UI.Type(f, "seitt", shaftAngle);
            UI.Click(f, "toolCalculate_Click");
            return f;
        }

        [Fact]
        public void Opens_with_the_defaults_calculated()
        {
            using (var f = UI.Show(new frmExpert_Belel()))
            {
                Assert.Equal("2", Text(f, "cmbGearRadio2"));
                // 34 is 17 teeth times module 2. 26.57 is atan(1/2) in degrees, the pinion cone
                // angle for ratio 2 at a 90° shaft angle.
                Assert.Equal("34", Text(f, "txtDw"));
                Assert.Equal("26.57", Text(f, "txtAt"));
                Assert.Equal("1000", Text(f, "txtN1"));
                Assert.Equal("0.97", Text(f, "txtP2"));
                UI.Get<TabControl>(f, "tabGear").SelectedIndex = 4;
                Assert.NotNull(UI.Get<PictureBox>(f, "GearBelel_31").Image);
            }
        }

        [Fact]
        public void Z20_z40_m3_gives_the_pitch_diameters_and_cone_angles_of_both_gears()
        {
            using (var f = Pair("20", "40", "3"))
            {
                // d1 = 20 × 3 = 60 and δ1 = atan(20/40) = 26.565°. After btnGear2_Click the same
                // boxes show gear 2: d2 = 120, δ2 = 90 − 26.565 = 63.435°.
                Assert.Equal("60", Text(f, "txtDw"));
                Assert.Equal(26.565, Prop(f, "soo1") * 180 / Math.PI, 3);
                UI.Click(f, "btnGear2_Click");
                Assert.Equal("120", Text(f, "txtDw"));
                Assert.Equal("63.43", Text(f, "txtAt"));
                Assert.Equal(63.435, Prop(f, "soo2") * 180 / Math.PI, 3);
            }
        }

        [Theory]
        [InlineData("60", 19.107, 40.893)]
        [InlineData("95", 27.510, 67.490)]
        public void Cone_angles_add_up_to_the_shaft_angle_on_both_sides_of_90(string shaftAngle, double d1, double d2)
        {
            // tan δ1 = sin Σ / (u + cos Σ) with u = 2. At Σ 60: 0.866 / 2.5 gives 19.107°, and δ2
            // = 60 − 19.107. At Σ 95: 0.9962 / 1.9128 gives 27.510°, so cos Σ going negative is
            // covered too.
            using (var f = Pair("20", "40", "3", shaftAngle))
            {
                Assert.Equal(d1, Prop(f, "soo1") * 180 / Math.PI, 3);
                Assert.Equal(d2, Prop(f, "soo2") * 180 / Math.PI, 3);
            }
        }

        [Fact]
        public void The_tooth_system_lists_reach_the_calculation()
        {
            using (var f = Pair("20", "40", "3"))
            {
                UI.Get<RadioButton>(f, "CX_GLS").Checked = true;         // straight, Gleason: α 14.5, 20 or 25
                // The item is picked after the radio button, because the Gleason choice refills
                // cmbA. Calculate is then clicked again so txtDb uses α 25°.
                UI.Get<ComboBox>(f, "cmbA").SelectedItem = "25";
                UI.Click(f, "toolCalculate_Click");
                Assert.Equal("25", Text(f, "cmbA"));
                Assert.Equal("54.38", Text(f, "txtDb"));                // 60 cos 25°
                UI.Get<RadioButton>(f, "T_HuChi").Checked = true;        // spiral, Gleason: ha* 0.85, c* 0.188
                UI.Click(f, "toolCalculate_Click");
                Assert.Equal("0.188", Text(f, "cmbHc"));
                Assert.Equal("64.56", Text(f, "txtDa"));                // 60 + 2 x 0.85 x 3 cos 26.57°
                Assert.Equal("54.43", Text(f, "txtDf"));                // 60 - 2 (0.85 + 0.188) 3 cos 26.57°
            }
        }

        [Fact]
        public void Each_gear_has_its_own_minimum_shift_from_its_own_virtual_tooth_count()
        {
            using (var f = Pair("20", "40", "3"))
            {
                // ha0 = 1 + 0.25 - 0.38 (1 - sin 20°) = 1.0000; zv1 = 22, zv2 = 89
                Assert.Equal("-0.2868", Text(f, "txtXf1"));
                Assert.Equal("-4.2055", Text(f, "txtXf2"));
                Assert.NotEqual(Text(f, "txtXFA1"), Text(f, "txtXFA2"));
            }
        }

        [Fact]
        public void A_typed_face_width_stays_as_typed()
        {
            using (var f = UI.Show(new frmExpert_Belel()))
            {
                UI.Type(f, "txtB1_2", "12");
                Assert.Equal("12", Text(f, "txtB1_2"));
                // The cone distance is R = d1 / (2 sin δ1) = 34 / 0.894 = 38.01. The two boxes
                // feed each other: typing b gives fd = b / R, and typing fd gives b = 0.35 × 38.01
                // = 13.305.
                Assert.Equal("0.316", Text(f, "txtfd1_2"));         // 12 / R 38.01
                UI.Type(f, "txtfd1_2", "0.35");
                Assert.Equal("13.305", Text(f, "txtB1_2"));
            }
        }

        [Fact]
        public void Tolerances_come_from_the_standard_and_follow_the_grade()
        {
            using (var f = Pair("20", "40", "3"))
            {
                UI.Get<TabControl>(f, "tabGear").SelectedIndex = 3;
                // d1 = 60, d2 = 120 (band up to 125), m = 3 (up to 3.5); grades 5/5/5
                Assert.Equal("0.006", Text(f, "txtJ_fpt1"));
                // L is half the pitch circumference, πd/2: 94.2 for d 60 and 188.5 for d 120. This
                // is why the two gears land in different Fp bands.
                Assert.Equal("0.02", Text(f, "txtJ_Fp1"));       // L = 94.2: band 80-160
                Assert.Equal("0.028", Text(f, "txtJ_Fp2"));      // L = 188.5: band 160-315
                Assert.Equal("-", Text(f, "txtJ_Fr1"));          // Fr only from grade 7
                UI.Type(f, "cmbGear1T2", "6");
                Assert.Equal("0.01", Text(f, "txtJ_fpt1"));
                // Fp2 changes when cmbGear1T1 changes, so gear 2's Fp follows that grade box.
                UI.Type(f, "cmbGear1T1", "7");
                Assert.Equal("0.036", Text(f, "txtJ_Fr1"));
                Assert.Equal("0.063", Text(f, "txtJ_Fp2"));
                UI.Get<ComboBox>(f, "cmbJmin").SelectedItem = "E";   // Ess is refreshed by this pick only
                Assert.Equal("-0.032", Text(f, "txtJ_Ess"));     // -20 (m 3, δ1 26.57°, d1 60) x 1.6 (E, grade 7)
                Assert.Equal("0.11", Text(f, "txtJ_Ts"));        // Fr 36 µm: band 32-40, type A
                UI.Type(f, "cmbJmax", "H");
                // Ts follows cmbJmax as typed, unlike Ess.
                Assert.Equal("0.042", Text(f, "txtJ_Ts"));
            }
        }

        [Theory]
        [InlineData("25", "5", "0.008")]    // d = 125: still the band up to 125
        [InlineData("21", "6", "0.009")]    // d = 126: the band 125-400, module 3.5-6.3
        public void Pitch_deviation_band_includes_its_upper_limit(string z1, string m, string fpt)
        {
            // d = z1 × m, so the pair 25 × 5 = 125 and 21 × 6 = 126 sits on either side of the 125
            // boundary. Gear 2 has 50 teeth and is not checked.
            using (var f = Pair(z1, "50", m))
            {
                UI.Get<TabControl>(f, "tabGear").SelectedIndex = 3;
                Assert.Equal(fpt, Text(f, "txtJ_fpt1"));
            }
        }

        [Fact]
        public void Select_top_is_answered_by_the_gear_database()
        {
            DBMethod db = AllData.getDBMethod(dbnames.gear);
            // The four queries differ in case, spacing, an embedded CRLF, a trailing semicolon and
            // a count(*). Each form must yield a value that converts to a number.
            Assert.Equal(16.0, Convert.ToDouble(db.FirstValue("select  top 1 [7] from [J_2_fpt] where dm >=126 and Mm>=2 order by ID asc")));
            Assert.Equal(1.6, Convert.ToDouble(db.FirstValue("select top 1 [7] from [J_0_Ess_i] where [Type] ='E'")));
            Assert.Equal(63.0, Convert.ToDouble(db.FirstValue("SELECT TOP 1 [8] FROM [J_1_Fp]\r\n WHERE L >=94.2 ORDER BY L ASC;")));
            Assert.Equal(3L, Convert.ToInt64(db.FirstValue("select count(*) from J_0_Ess where Mm=3.5")));
        }

        [Fact]
        public void A_letter_in_a_number_box_is_refused()
        {
            using (var f = UI.Show(new frmExpert_Belel()))
            {
                // boxes holds the messages shown while typing. Exactly one message is expected,
                // and numZ1 falls back to its default of 17.
                var boxes = UI.Answering(() => UI.Type(f, "numZ1", "a"));
                Assert.Single(boxes);
                Assert.Equal("17", Text(f, "numZ1"));
            }
        }

        [Fact]
        public void Report_writes_the_values_to_gear_report_txt()
        {
            string report = Path.Combine(AllData.StartUpPath, "gear", "report.txt");
            // The old report is deleted first, so a file left by an earlier run cannot satisfy the
            // asserts.
            File.Delete(report);
            using (var f = Pair("20", "40", "3"))
            {
                UI.Answering(() => UI.Click(f, "toolReport_Click"));
                string text = File.ReadAllText(report);
                Assert.Contains("齿轮1分度圆直径d1:    60", text);
                Assert.Contains("齿轮2分度圆直径d2:    120", text);
                Assert.StartsWith("锥齿轮传动设计报告", text);
            }
        }

        [Theory]
        [InlineData(true, "20", "60", "40", "0.03", 5.362)]
        [InlineData(false, "40", "120", "20", "0.06", 4.057)]
        public void Creating_a_gear_leaves_a_part_with_its_properties_and_an_Excel_table(bool gear1, string z, string d, string mate, string pitchRadius, double halfChord)
        {
            using (var f = Pair("20", "40", "3"))
            {
                // The shifts are opposite in sign, so each gear's table must show its own xn, not
                // the other gear's.
                UI.Type(f, "txtX1", "0.3");
                UI.Type(f, "txtX2", "-0.3");
                var boxes = UI.Answering(() => UI.Click(f, gear1 ? "btnOK1_Click" : "btnOK2_Click"));
                // The last message names the gear just built. The part title starts with 圆锥齿轮,
                // then the tooth count, ×, and module 3.
                Assert.Equal(gear1 ? "齿轮1创建完成" : "齿轮2创建完成", boxes.Last());
                ModelDoc2 part = AllData.iSwApp.ActiveDoc;
                Assert.StartsWith("圆锥齿轮" + z + "×3", part.GetTitle());
                CustomPropertyManager props = part.Extension.get_CustomPropertyManager("");
                Assert.Equal("3", props.Get("模数"));
                Assert.Equal(z, props.Get("齿数"));
                Assert.Equal(d, props.Get("分度圆直径"));
                // the tooth profile of the first section, drawn with this gear's own shift
                Assert.Equal(halfChord, double.Parse(props.Get("G_Sw_0")), 3);
                Assert.Equal(mate, part.Extension.get_CustomPropertyManager("默认").Get("配对齿轮齿数"));
                string saved = Path.GetTempFileName();
                ((dynamic)part).SaveAs(saved);
                string[] lines = File.ReadAllLines(saved);
                // The saved lines are tab-separated: kind, name, type, then comma-separated
                // values. The pitch arc is centred on the origin with radius d/2 in metres: 60 mm
                // gives 0.03.
                Assert.Contains(lines, l => l.StartsWith("entity\t装配参考分度圆\tArc\t0,0,0," + pitchRadius));
                // The loft cut is patterned circularly about the datum axis with z copies.
                Assert.Contains(lines, l => l.StartsWith("feature\t阵列(圆周)1\tCirPattern\t切除-放样1 基准轴1," + z + ","));
                // it starts at the root: two points on the root circle, then one just inside the flank
                double[] spline = lines.First(l => l.StartsWith("entity\t3D草图1\tSpline\t")).Split('\t')[3].Split(',').Select(double.Parse).ToArray();
                Assert.Equal(spline[1], spline[4], 9);
                Assert.Equal(0.9 * spline[11], spline[8], 9);
                // The first comma field of the OLE object line is the path of the exported table
                // file.
                string table = lines.Single(l => l.StartsWith("feature\tOLE对象1\t")).Split('\t')[3].Split(',')[0];
                Assert.Contains("齿数\tz\t" + z, File.ReadAllText(table));
                Assert.Contains("径向变位系数\txn\t" + (gear1 ? "0.3" : "-0.3"), File.ReadAllText(table));
            }
        }

        [Fact]
        public void A_spiral_gear_table_gives_the_normal_module()
        {
            using (var f = Pair("20", "40", "3"))
            {
                UI.Get<RadioButton>(f, "T_HuChi").Checked = true;        // spiral, Gleason: β 35°
                // Only the radio button changes before btnOK1_Click, with no second Calculate
                // click. The build itself must therefore take up the spiral system: 3 × cos 35° =
                // 2.4575.
                UI.Answering(() => UI.Click(f, "btnOK1_Click"));
                string saved = Path.GetTempFileName();
                ((dynamic)AllData.iSwApp.ActiveDoc).SaveAs(saved);
                string table = File.ReadAllLines(saved).Single(l => l.StartsWith("feature\tOLE对象1\t")).Split('\t')[3].Split(',')[0];
                Assert.Contains("模数\tmn\t2.457", File.ReadAllText(table));   // 3 cos 35°
            }
        }
    }
}
