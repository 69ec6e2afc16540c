/*
 * Drives the strength forms (torsion, multi-torque torsion, determinate beam, column buckling) by
 * typing into boxes, calling click handlers by name and reading back result boxes, message-box
 * texts or screen pixels. Expected numbers are recomputed from the formulas inside each test.
 * Uncover and Drawn check the diagrams as the user would see them. Uncover forces a real repaint
 * and catches any exception thrown on the UI thread. Drawn then samples the screen, so it is only
 * meaningful after Uncover, while the form is visible and unobstructed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TelvaZa;
using Xunit;

namespace Tests
{
    public class StrengthTests
    {
        /// <summary>
        /// Results are compared as the strings the form itself formatted, so expected values must
        /// round and print the same way.
        /// </summary>
        private static string Text(Form f, string box) { return UI.Get<Control>(f, box).Text; }

        /// <summary>Whether the box shows black lines on screen (a diagram drawn into it).</summary>
        private static bool Drawn(Form f, string box)
        {
            Control c = UI.Get<Control>(f, box);
            using (var bmp = new Bitmap(c.ClientSize.Width, c.ClientSize.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.CopyFromScreen(c.PointToScreen(Point.Empty), Point.Empty, c.ClientSize);
                // Returns on the first pixel with brightness under 0.1, which is near black; white
                // and light grey backgrounds do not count.
                for (int x = 0; x < bmp.Width; x++)
                    for (int y = 0; y < bmp.Height; y++)
                        if (bmp.GetPixel(x, y).GetBrightness() < 0.1) return true;
            }
            return false;
        }

        /// <summary>
        /// Covers a box of the form with another window and uncovers it, so that it repaints as
        /// on screen. Returns what the repaint threw (the program shows it in its message box);
        /// the form is then hidden, as a repaint that throws is asked again and again.
        /// </summary>
        private static Exception Uncover(Form f, string box)
        {
            Control c = UI.Get<Control>(f, box);
            Exception thrown = null;
            // Each caught exception overwrites thrown, so only the last one is returned.
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => { thrown = e.Exception; f.Hide(); };
            // Subscribed before the cover appears, so a throw from the repaint it triggers reaches
            // this handler.
            Application.ThreadException += caught;
            // The cover takes exactly the screen rectangle of the box's client area and has no
            // border, so closing it exposes the whole box.
            using (var cover = new Form { StartPosition = FormStartPosition.Manual, FormBorderStyle = FormBorderStyle.None,
                Bounds = c.RectangleToScreen(c.ClientRectangle) })
            {
                cover.Show();
                // Lets the cover paint over the box before disposal closes it; without this the
                // box may never be invalidated.
                Application.DoEvents();
            }
            // About half a second of pumped messages, so the box's repaint and any exception
            // happen before the handler is removed.
            for (int i = 0; i < 10; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
            // Unsubscribing keeps later tests from sending their exceptions into this closure.
            Application.ThreadException -= caught;
            return thrown;
        }

        [Fact]
        public void Torsion_hollow_shaft_gives_its_shear_stress()
        {
            using (var f = UI.Show(new torsionmodule()))
            {
                // The check box selects the ratio input. Ratio 0.5 of outer diameter 50 gives the
                // inner diameter 25 that zntt must show.
                UI.Get<CheckBox>(f, "zabb").Checked = true;
                UI.Type(f, "zatt", "0.5");
                UI.Type(f, "zwtt", "50");
                UI.Type(f, "zttt", "1000");
                UI.Click(f, "button1_Click");
                // Polar moment of the hollow section, π(50⁴ − 25⁴)/32 ≈ 575243. Stress is torque ×
                // radius 25 / J, scaled by 1000, about 43.46.
                double j = Math.PI * (Math.Pow(50, 4) - Math.Pow(25, 4)) / 32;
                Assert.Equal(Math.Round(1000 * 25 / j * 1000, 3).ToString(), Text(f, "zrrtt"));
                Assert.Equal("25", Text(f, "zntt"));
            }
        }

        [Fact]
        public void Torsion_ratio_out_of_range_is_refused()
        {
            using (var f = UI.Show(new torsionmodule()))
            {
                UI.Get<CheckBox>(f, "zabb").Checked = true;
                UI.Type(f, "zatt", "1.5");
                // A ratio of 1.5 lies outside 0–1, so exactly one message box with this text is
                // expected.
                Assert.Equal(new[] { "比值应在0~1之间" }, UI.Answering(() => UI.Click(f, "button1_Click")));
            }
        }

        [Fact]
        public void Torsion_ratio_from_the_diameters_waits_for_the_outer_diameter()
        {
            using (var f = UI.Show(new torsionmodule()))
            {
                // Inner diameter, torque and the result box are filled but the outer diameter is
                // blank, so the ratio box zjtt must stay empty.
                UI.Get<RadioButton>(f, "zwbb").Checked = true;
                UI.Type(f, "zntt", "25");
                UI.Type(f, "zttt", "1000");
                UI.Type(f, "zrrtt", "40");
                UI.Click(f, "button1_Click");
                Assert.Equal("", Text(f, "zjtt"));
            }
        }

        [Fact]
        public void Torsion_powered_shaft_reports_power_in_kW()
        {
            using (var f = UI.Show(new torsionmodule()))
            {
                UI.Get<CheckBox>(f, "djabb").Checked = true;
                UI.Type(f, "djatt", "0");
                UI.Type(f, "djptt", "10");
                UI.Type(f, "djnntt", "1000");
                UI.Type(f, "djwtt", "50");
                UI.Type(f, "djltt", "1000");
                UI.Type(f, "djoott", "1");
                UI.Click(f, "button3_Click");
                // 9550 · P / n = 9550 · 10 / 1000 = 95.5 for the 10 kW, 1000 rpm input.
                Assert.Equal("95.5", Text(f, "djttt"));
                Assert.Contains("电机功率P = 10kW", Text(f, "richTextBox1"));
            }
        }

        [Fact]
        public void Torsion_geared_shaft_carries_power_and_speed_across_the_teeth()
        {
            using (var f = UI.Show(new torsionmodule()))
            {
                UI.Type(f, "nhptt", "10");
                UI.Type(f, "nhnntt", "1000");
                UI.Type(f, "nhwtt", "50");
                UI.Type(f, "nhntt", "0");
                UI.Get<NumericUpDown>(f, "cl2tt").Value = 24;
                UI.Type(f, "nhw2tt", "50");
                UI.Type(f, "nhn2tt", "0");
                UI.Click(f, "button5_Click");
                // Power passes the teeth unchanged (10) while speed halves to 500. The driven
                // torque is then 9550 · 10 / 500 = 191, twice the 95.5 on the input side.
                Assert.Equal("95.5", Text(f, "nhttt"));
                Assert.Equal("10", Text(f, "nhp2tt"));
                Assert.Equal("500", Text(f, "nhnn2tt"));
                Assert.Equal("191", Text(f, "nht2tt"));
                Assert.Contains("电机功率P = 10kW\n转速n = 1000rpm", Text(f, "richTextBox1"));
            }
        }

        [Fact]
        public void Torsion_menu_opens_the_multi_torque_shaft_which_computes()
        {
            using (var f = UI.Show(new torsionmodule()))
            {
                // The first menu item opens a separate torsion_module form. DoEvents lets it show
                // before it is looked up by name in OpenForms.
                UI.Get<MenuStrip>(f, "menuStrip1").Items[0].PerformClick();
                Application.DoEvents();
                var m = (torsion_module)Application.OpenForms["torsion_module"];
                Assert.NotNull(m);
                UI.Click(m, "button2_Click");
                // The private drawn flag is read directly, as the result of button2.
                Assert.True(UI.Get<bool>(m, "drawn"));
                // Closed explicitly because it is not owned by the using block.
                m.Close();
            }
        }

        [Fact]
        public void Torsion_multi_torque_diagram_survives_repaints_and_text_in_a_box()
        {
            using (var m = UI.Show(new torsion_module()))
            {
                UI.Click(m, "button2_Click");
                // The first repaint after drawing must not throw, and the diagram must then be
                // visible on screen.
                Assert.Null(Uncover(m, "pictureBox2"));
                Assert.True(Drawn(m, "pictureBox2"));
                // Non-numeric text makes the next calculation throw FormatException out of the
                // click handler.
                UI.Type(m, "tm1tt", "abc");
                // the program shows this in its message box; the repaint must not throw it again
                Assert.Throws<FormatException>(() => UI.Click(m, "button2_Click"));
                // After the failed calculation, a repaint must still finish without an exception.
                Assert.Null(Uncover(m, "pictureBox2"));
            }
        }

        [Fact]
        public void Beam_point_load_gives_the_reactions()
        {
            using (var f = UI.Show(new determinate_beam_module()))
            {
                UI.Type(f, "llmtt", "1000");
                UI.Type(f, "xjzltt", "400");
                UI.Type(f, "jzmtt", "500");
                UI.Click(f, "button4_Click");
                // Consistent with a load of 500 at 400 along a span of 1000: RA = 500·600/1000 =
                // 300, RB = 500·400/1000 = 200.
                Assert.Equal("300", Text(f, "ratt"));
                Assert.Equal("200", Text(f, "rbtt"));
                Assert.Null(Uncover(f, "pictureBox3"));
                Assert.True(Drawn(f, "pictureBox3"));
            }
        }

        [Fact]
        public void Beam_text_or_a_lone_minus_in_a_box()
        {
            using (var f = UI.Show(new determinate_beam_module()))
            {
                UI.Type(f, "llmtt", "1000");
                UI.Type(f, "xjzltt", "400");
                UI.Type(f, "jzmtt", "500");
                UI.Click(f, "button4_Click");
                UI.Type(f, "jzmtt", "abc");
                // the program shows this in its message box; the repaint must not throw it again
                Assert.Throws<FormatException>(() => UI.Click(f, "button4_Click"));
                Assert.Null(Uncover(f, "pictureBox3"));
                // A lone minus sign is typed and the radio button changed; rbtt must still read
                // 200 from the last good calculation.
                UI.Type(f, "jzmtt", "-");
                UI.Get<RadioButton>(f, "xbybb").Checked = true;
                Assert.Equal("200", Text(f, "rbtt"));
            }
        }

        [Fact]
        public void Beam_couple_reactions_do_not_depend_on_where_it_acts()
        {
            using (var f = UI.Show(new determinate_beam_module()))
            {
                UI.Get<RadioButton>(f, "jzljbb").Checked = true;
                UI.Type(f, "llmtt", "1000");
                UI.Type(f, "ljmtt", "6000");
                UI.Type(f, "xljltt", "500");
                UI.Click(f, "button4_Click");
                // A couple of 6000 on a span of 1000 gives reactions ±6000/1000 = ±6. Moving it
                // from 500 to 0 must not change them.
                Assert.Equal("6", Text(f, "ratt"));
                UI.Type(f, "xljltt", "0");
                UI.Click(f, "button4_Click");
                Assert.Equal("6", Text(f, "ratt"));
                Assert.Equal("-6", Text(f, "rbtt"));
            }
        }

        private static string Column(column_buckling_module f, string shape, string a, string b, string c = "", string d = "")
        {
            // Shape is chosen by setting the combo text. Unused dimensions default to empty, so
            // earlier values are cleared between calls.
            UI.Get<ComboBox>(f, "xztt").Text = shape;
            UI.Type(f, "aatt", a);
            UI.Type(f, "bbtt", b);
            UI.Type(f, "cctt", c);
            UI.Type(f, "ddtt", d);
            UI.Click(f, "button1_Click");
            return Text(f, "richTextBox1");
        }

        [Fact]
        public void Column_solid_round_gives_its_Euler_load()
        {
            using (var f = UI.Show(new column_buckling_module()))
            {
                UI.Get<ComboBox>(f, "lianjiett").Text = "铰接-铰接";
                UI.Get<ComboBox>(f, "comboBox1").Text = "合金钢";
                UI.Type(f, "lmtt", "1000");
                UI.Type(f, "ptt", "10");
                string text = Column(f, "圆", "20", "0");
                // E = 206000 N/mm2, I = π·20⁴/64 mm4, L = 1000 mm: Pc = π²EI/L², σc = π²E/λ²
                Assert.Contains("Pc = 15968.2325N", text);
                // λ = L/i with i = d/4 = 5 for a solid round section, so 1000/5 = 200.
                Assert.Contains("λ = 200", text);
                Assert.Contains("σc = 50.8285N/mm2", text);
            }
        }

        [Fact]
        public void Column_section_rules()
        {
            using (var f = UI.Show(new column_buckling_module()))
            {
                UI.Type(f, "ptt", "0");
                // trapezoid a = 4, b = 2, h = 3: i = h/(3(a+b))·√((a²+4ab+b²)/2)
                Assert.Contains("ix = " + Math.Round(3.0 / 18 * Math.Sqrt(26), 4) + "mm", Column(f, "梯形", "4", "2", "3"));
                // annular sector, half-angle 45°, R = 20, r = 10: Iy = (R⁴-r⁴)(2α - sin 2α)/8 > 0
                double a = Math.PI / 4;
                // Here 150000 is 20⁴ − 10⁴, and sin 2α = 1 at α = 45°, leaving 2α − 1.
                Assert.Contains("Iy = " + Math.Round(150000 * (2 * a - 1) / 8, 4) + "mm4", Column(f, "扇形圆环", "45", "20", "10"));
                // thin-walled square a = 150, t = 10: W = I/(a/2) = 4a²t/3
                Assert.Contains("wx = 300000mm3", Column(f, "薄壁正方形", "150", "10"));
                // solid half disc D = 20: W = πD³/64
                Assert.Contains("wy = " + Math.Round(Math.PI * 8000 / 64, 4) + "mm3", Column(f, "半圆", "20", "0"));
            }
        }

        [Fact]
        public void Column_start_and_view_buttons_load_their_pictures()
        {
            using (var f = UI.Show(new column_buckling_module()))
            {
                // The second text box is filled when the form opens, before any button is pressed.
                Assert.Contains("稳定安全系数Ss", Text(f, "richTextBox2"));
                UI.Click(f, "t2tt_Click");
                UI.Click(f, "t3tt_Click");
                PictureBox box = UI.Get<PictureBox>(f, "pictureBox1");
                // A real picture was loaded, not the box's error or initial placeholder.
                Assert.NotNull(box.Image);
                Assert.NotSame(box.ErrorImage, box.Image);
                Assert.NotSame(box.InitialImage, box.Image);
            }
        }

        [Fact]
        public void Column_reference_data_button_shows_the_table()
        {
            using (var f = UI.Show(new column_buckling_module()))
            {
                // One message box is shown, and its text holds the reference table.
                var texts = UI.Answering(() => UI.Get<Button>(f, "button2").PerformClick());
                Assert.Contains("稳定安全系数Ss", Assert.Single(texts));
            }
        }
    }
}
