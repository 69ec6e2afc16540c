/*
 * Drives the gear-pair form through its controls and click handlers. It checks the Transmission
 * object exposed as Trans together with the text of the result list. Pair fills in a standard
 * pair, Calculate clicks the calculate handler and requires that no message is raised, and Cell
 * reads a result row by its first-column text. Choose handles modal dialogs by polling the open
 * forms with a timer while the click that opened them is still blocked. Diameters in Trans are
 * compared after multiplying by 1000, while centre distances such as Aw are compared as they
 * stand.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Interop.Office.Core;
using Xunit;

namespace Tests
{
    public class GearTests
    {
        /// <summary>Shows the gear form with z1 = 20, z2 = 40, m = 2, α = 20°, β = 0, 10 kW at 1000 r/min.</summary>
        private static frmExpert_1 Pair()
        {
            frmExpert_1 f = UI.Show(new frmExpert_1());
            UI.Get<NumericUpDown>(f, "numZ1").Value = 20;
            UI.Get<NumericUpDown>(f, "numZ2").Value = 40;
            // Module, pressure angle and helix angle are typed as text into combo boxes.
            UI.Type(f, "cmbM", "2");
            UI.Type(f, "cmbA", "20");
            UI.Type(f, "cmbB", "0");
            UI.Type(f, "txtP1", "10");
            UI.Type(f, "txtN1", "1000");
            return f;
        }

        private static void Calculate(frmExpert_1 f)
        {
            // An empty list of texts from UI.Answering means the calculation raised no message.
            Assert.Empty(UI.Answering(() => UI.Click(f, "btnCalculate_Click")));
        }

        /// <summary>The text of a result row in column 1 (gear 1) or 2 (gear 2).</summary>
        private static string Cell(frmExpert_1 f, string row, int col)
        {
            // Rows are matched on their label text, and the first match wins. Column 1 is gear 1,
            // column 2 is gear 2.
            foreach (ListViewItem it in UI.Get<ListView>(f, "lvResult").Items)
                if (it.Text == row) return it.SubItems[col].Text;
            // Null means no row carries that label.
            return null;
        }

        /// <summary>Clicks a button that opens dialog T modally; the dialog is set by choose and closed with OK.</summary>
        private static void Choose<T>(frmExpert_1 f, string handler, Action<T> choose) where T : Form
        {
            // This is the Windows Forms timer, whose ticks run on the UI thread. The modal
            // dialog's message loop keeps them coming while UI.Click has not returned.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms)
                    if (d is T && d.Visible)
                    {
                        // The timer stops before choose runs, so a slow callback cannot be entered
                        // twice.
                        timer.Stop();
                        choose((T)d);
                        // Setting DialogResult on a modal form closes it and lets the click
                        // handler continue.
                        d.DialogResult = DialogResult.OK;
                        return;
                    }
            };
            timer.Start();
            // The finally stops and disposes the timer even if the dialog never appears or the
            // click throws.
            try { UI.Click(f, handler); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        [Fact]
        public void Calculate_shows_both_gears_forces_and_safety_factors()
        {
            using (frmExpert_1 f = Pair())
            {
                Calculate(f);
                Transmission t = f.Trans;
                // For a spur pair d = m·z: 2·20 = 40 mm and 2·40 = 80 mm.
                Assert.Equal(40, t.G1.Dn * 1000, 6);
                Assert.Equal(80, t.G2.Dn * 1000, 6);
                // da = d + 2m = 44 and df = d − 2.5m = 35 for gear 1; gear 2's da is 84.
                Assert.Equal(44, t.G1.Da * 1000, 6);
                Assert.Equal(35, t.G1.Df * 1000, 6);
                Assert.Equal(84, t.G2.Da * 1000, 6);
                // a = (40 + 80)/2 = 60.
                Assert.Equal(60, t.Aw, 6);
                // T = 9550·10/1000 = 95.493 N·m, so Ft = 2T/d = 2·95.493/0.04 ≈ 4774.6 N.
                Assert.Equal(2 * 95.493 / 0.04, t.Ft, 1);
                Assert.True(t.Sh1 > 0 && t.Sf1 > 0 && t.Sh2 > 0 && t.Sf2 > 0);
                Assert.Equal("40", Cell(f, "分度圆直径 d (mm)", 1));
                Assert.Equal("80", Cell(f, "分度圆直径 d (mm)", 2));
                Assert.Equal("84", Cell(f, "齿顶圆直径 da (mm)", 2));
                // The list shows SH rounded to 4 decimals in the current culture's format.
                Assert.Equal(Math.Round(t.Sh1, 4).ToString(), Cell(f, "接触强度安全系数 SH", 1));
            }
        }

        [Fact]
        public void Helix_angle_enlarges_the_diameters_and_adds_an_axial_force()
        {
            using (frmExpert_1 f = Pair())
            {
                // A straight-tooth run first, to record SH for comparison.
                Calculate(f);
                double sh = f.Trans.Sh1;
                UI.Type(f, "cmbB", "15");
                Calculate(f);
                Transmission t = f.Trans;
                // With β = 15°, cos β ≈ 0.9659, so d1 = 40/0.9659 ≈ 41.41 mm and da1 stays d1 +
                // 2m.
                double cos = Math.Cos(15 * Math.PI / 180);
                Assert.Equal(40 / cos, t.G1.Dn * 1000, 6);
                Assert.Equal(40 / cos + 4, t.G1.Da * 1000, 3);
                // The axial force is Ft·tan β; the overlap ratio Eb must become positive.
                Assert.Equal(t.Ft * Math.Tan(15 * Math.PI / 180), t.Fx, 1);
                Assert.True(t.Eb > 0);
                Assert.NotEqual(sh, t.Sh1);
            }
        }

        [Fact]
        public void Service_factor_dialog_keeps_the_stored_choice_and_its_KA_enters_the_next_result()
        {
            using (frmExpert_1 f = Pair())
            {
                Calculate(f);
                double sh = f.Trans.Sh1;
                // These values are stored in Trans before the dialog opens, so the dialog has to
                // start from them.
                f.Trans.KaFlag = 4;
                f.Trans.KaValue = 8;
                short shown = -1;
                Choose<ServiceFactorDialog>(f, "btnKa_Click", d => shown = d.iFlag);
                // The dialog's iFlag reflects the stored KaFlag of 4.
                Assert.Equal(4, shown);
                // After OK, Ka becomes 1.7; the next calculation with this larger factor must
                // lower SH.
                Assert.Equal(1.7, f.Trans.Ka, 6);
                Calculate(f);
                Assert.True(f.Trans.Sh1 < sh);
            }
        }

        [Fact]
        public void Root_stress_dialog_shows_its_picture_and_its_notch_values_change_YSg1()
        {
            using (frmExpert_1 f = Pair())
            {
                Calculate(f);
                double ysg = f.Trans.Ysg1;
                string rg = null;
                Choose<RootStressFactorDialog>(f, "btnYsg_Click", d =>
                {
                    Assert.NotNull(UI.Get<PictureBox>(d, "PictureBox1").Image);
                    // The notch radius box is read inside the callback, before OK closes the
                    // dialog.
                    rg = d.txtRg.Text;
                    // Sets the notch value Tg to 0.1 before the dialog is accepted.
                    d.txtTg.Text = "0.1";
                });
                // The default radius shown is "0.4".
                Assert.Equal("0.4", rg);
                Calculate(f);
                Assert.Equal(0.1, f.Trans.Ysg1Tg, 6);
                // 1.3·Ys1/(1.3 − 0.6·√(0.1/0.4)) = 1.3·Ys1/(1.3 − 0.3) = 1.3·Ys1, which is larger
                // than the value before the change.
                Assert.Equal(1.3 * f.Trans.Ys1 / (1.3 - 0.6 * Math.Sqrt(0.1 / 0.4)), f.Trans.Ysg1, 4);
                Assert.True(f.Trans.Ysg1 > ysg);
            }
        }

        [Fact]
        public void Hardened_spur_faces_take_KHa_from_the_contact_ratio_factor()
        {
            using (frmExpert_1 f = Pair())
            {
                // Power is lowered to 1 kW before the hard-face arrangement is chosen.
                UI.Type(f, "txtP1", "1");
                Choose<GearArrangementDialog>(f, "btnCons_Click", d => UI.Get<RadioButton>(d, "radioHard").Checked = true);
                Calculate(f);
                Transmission t = f.Trans;
                // Choosing the hardened option stores ConsFace 2.
                Assert.Equal(2, t.ConsFace);
                // KHα = 1/Zε² (at least 1.2): εα 1.635 gives Zε 0.888 and KHα 1.269.
                Assert.Equal(1 / (t.Zeps * t.Zeps), t.Kha, 6);
                Assert.True(t.Kha > 1.25);
            }
        }

        [Fact]
        public void Internal_pair_from_centre_distance_and_module_gets_the_shift_that_fits_it()
        {
            using (frmExpert_1 f = Pair())
            {
                // Index 1 of cmbType selects the internal pair. Index 1 of cmbCalType derives the
                // shift from the centre distance and module.
                UI.Get<ComboBox>(f, "cmbType").SelectedIndex = 1;
                UI.Get<ComboBox>(f, "cmbCalType").SelectedIndex = 1;
                UI.Type(f, "txtAw", "20.5");
                Calculate(f);
                Transmission t = f.Trans;
                Assert.Equal(20, t.Z1);
                Assert.Equal(40, t.Z2);
                // a = m·(z2 − z1)/2·cos αt/cos αw: 20.5 mm over the standard 20 needs x2 − x1 > 0.
                Assert.True(t.X2 - t.X1 > 0);
                // The operating centre distance recomputed from Ag and the two pressure angles
                // must match the 20.5 typed in.
                Assert.Equal(20.5, t.Ag * Math.Cos(t.G1.alf_t) / Math.Cos(t.Atw), 3);
            }
        }

        [Fact]
        public void Involute_calculator_converts_the_box_the_user_types_in()
        {
            using (frmExpert_1 f = Pair())
            {
                // The involute dialog is modeless: the click returns, and the form is then found
                // among the open forms.
                UI.Click(f, "btnInv_Click");
                Form inv = Application.OpenForms.Cast<Form>().Single(o => o is afrminv);
                TextBox box = UI.Get<TextBox>(inv, "txtInv");
                // Focusing the box and pumping messages makes it the box the user typed in, which
                // the convert handler reads from.
                box.Focus();
                Application.DoEvents();
                // inv 20° = tan 20° − 20·π/180 = 0.36397 − 0.34907 = 0.014904.
                box.Text = "0.014904";
                UI.Click(inv, "btnConvert_Click");
                // The typed box keeps its text and the angle box receives 20°.
                Assert.Equal("0.014904", box.Text);
                Assert.Equal(20, Convert.ToDouble(UI.Get<TextBox>(inv, "txtAngle").Text), 2);
                inv.Close();
            }
        }

        [Fact]
        public void Non_numeric_input_is_refused_with_a_message()
        {
            using (frmExpert_1 f = Pair())
            {
                UI.Type(f, "txtP1", "abc");
                // Exactly one message for "abc".
                Assert.Single(UI.Answering(() => UI.Click(f, "btnCalculate_Click")));
                // P1 is expected to be 1 and the result list empty, so nothing from the refused
                // input reaches a calculation.
                Assert.Equal(1, f.Trans.P1);
                Assert.Empty(UI.Get<ListView>(f, "lvResult").Items);
            }
        }

        [Fact]
        public void Internal_gear_tip_clears_the_involute_limit_circle()
        {
            using (frmExpert_1 f = Pair())
            {
                UI.Get<ComboBox>(f, "cmbType").SelectedIndex = 1;
                Calculate(f);
                Transmission t = f.Trans;
                // For the internal pair a = m·(z2 − z1)/2 = 2·20/2 = 20.
                Assert.Equal(20, t.Aw, 6);
                double limit = Math.Sqrt(Math.Pow(t.G2.Db * 1000, 2) + Math.Pow(2 * t.Aw * Math.Sin(t.Atw), 2));
                // Gear 2's tip diameter equals √(db2² + (2·aw·sin αw)²), the limit circle worked
                // out here from Trans.
                Assert.Equal(limit, t.G2.Da * 1000, 3);
                Assert.True(t.G2.Da * 1000 > 76.3);
                // The internal root circle lies outside the pitch circle: 80 + 2·2.5 = 85 mm.
                Assert.Equal(85, t.G2.Df * 1000, 6);
            }
        }

        [Fact]
        public void Module_chosen_from_the_centre_distance_gives_the_pinion_about_25_teeth()
        {
            using (frmExpert_1 f = Pair())
            {
                // Index 0 of cmbCalType chooses the module from centre distance and ratio.
                UI.Get<ComboBox>(f, "cmbCalType").SelectedIndex = 0;
                UI.Type(f, "txtAw", "63");
                UI.Type(f, "txtI", "2");
                Calculate(f);
                // 1.75·(24 + 48)/2 = 63, matching the 63 typed in.
                Assert.Equal(1.75, f.Trans.M);
                Assert.Equal(24, f.Trans.Z1);
                Assert.Equal(48, f.Trans.Z2);
                Assert.Equal(63, f.Trans.Aw, 6);
                // Helical: a = m·(z1 + z2)/(2·cos β), so β 15° leaves room for 23 and 46 teeth.
                UI.Type(f, "cmbB", "15");
                Calculate(f);
                Assert.Equal(23, f.Trans.Z1);
                Assert.Equal(46, f.Trans.Z2);
                // The tip diameter still exceeds the reference diameter after the helical
                // recalculation.
                Assert.True(f.Trans.G1.Da > f.Trans.G1.Dn);
                // Teeth from the centre distance and module: m 2 gives 20 and 40 (2·63·cos 15°/(2·3) = 20.3).
                UI.Get<ComboBox>(f, "cmbCalType").SelectedIndex = 1;
                UI.Type(f, "cmbM", "2");
                Calculate(f);
                Assert.Equal(20, f.Trans.Z1);
                Assert.Equal(40, f.Trans.Z2);
            }
        }

        [Fact]
        public void Pitch_tolerance_follows_the_diameter_module_and_grade_bands()
        {
            // d = 60 mm (50–125), m = 3 (2–3.5): 12 µm in grade 7, 8.5 µm in grade 6; d = 30 mm (20–50): 7.5 µm.
            gear g = new gear { z = 20, m = 3, T2 = 7 };
            // The tolerance is formatted as "±" followed by millimetres, so 12 µm shows as
            // "±0.012".
            Assert.Equal("±0.012", g.sFpt);
            g.T2 = 6;
            Assert.Equal("±0.0085", g.sFpt);
            // Ten teeth with m = 3 give d = 30 mm, which falls in the smaller diameter band.
            g.z = 10;
            Assert.Equal("±0.0075", g.sFpt);
        }

        [Fact]
        public void Strength_check_fails_when_the_contact_limit_drops()
        {
            using (frmExpert_1 f = Pair())
            {
                UI.Type(f, "txtP1", "1");
                // At 1 kW the default limits pass.
                Calculate(f);
                double sh = f.Trans.Sh1;
                Assert.True(f.Trans.Pass);
                // With the contact limit set to 200, SH drops to exactly a quarter of before, so
                // SH scales linearly with the limit.
                UI.Type(f, "txtHlim1", "200");
                Calculate(f);
                Assert.Equal(sh / 4, f.Trans.Sh1, 6);
                Assert.False(f.Trans.Pass);
                // The strength-check row shows the failing text for gear 1.
                Assert.Equal("不通过", Cell(f, "强度校核", 1));
            }
        }
    }
}
