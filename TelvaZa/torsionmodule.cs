/*
 * Torsion calculator for solid and hollow shafts behind a three-tab form: plain torsion, a
 * motor-driven shaft, and a gear pair where a driving shaft's power and speed carry over to a
 * driven shaft. Each Calculate handler first fixes the inner-to-outer diameter ratio. It then
 * solves the quantities the user left open, writes them back into the text boxes, and replaces the
 * shared result box with a summary. The check-box and radio-button handlers only switch which
 * boxes are editable, and the calculate handlers branch on those same checked states (for the
 * ratio, on the ratio box's ReadOnly flag). On screen, stress stays in MPa. During the math it is
 * divided by 1000, so N*m torques and mm dimensions combine directly, and it is restored before
 * reporting.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Interop.Office.Core;

namespace TelvaZa
{
    partial class torsionmodule : Form
    {
        /// <summary>
        /// Builds the designer controls. Their default checked states make stress and shear modulus
        /// the solved values on the first tab, power, speed and outer diameter the inputs on the
        /// other two tabs, and driven-shaft stress the solved value on the gear tab.
        /// </summary>
        internal torsionmodule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens a separate torsion_module window modelessly. Nothing from this form is passed to
        /// it, and each click creates another instance.
        /// </summary>
        private void 多扭矩分析ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new torsion_module().Show();
        }



        private void button1_Click(object sender, EventArgs e)
        {
            // mm holds torque in N*m, OS shear stress, os outer and NS inner diameter in mm, Nr
            // the inner-to-outer ratio and r the outer radius.
            double mm;
            double r;
            double os;
            double OS;
            double J;
            double Nr = 0;
            double NS = 0;
            double len = 0;
            
            // The ratio comes from one of two sources, picked by which box zabb_CheckedChanged
            // left editable: the ratio box itself, or inner diameter over outer diameter. Either
            // way it must lie in [0, 1), and 0 means a solid shaft.
            if (zatt.ReadOnly == false)
            {
                if (zatt.Text == "")
                { return; }
                Nr = Convert.ToDouble(zatt.Text);
                if (Nr < 0 || Nr >= 1)
                {
                    StringOperate.Alert("比值应在0~1之间");
                    return;
                }
            }
            else
            {
                if (zntt.Text == "" || zwtt.Text == "")
                { return; }
                Nr = Convert.ToDouble(zntt.Text) / Convert.ToDouble(zwtt.Text);
                // The derived ratio is tested after rounding to two places. An inner/outer pair of
                // 19.95/20 (0.9975 → 1.00) is rejected, while 19.8/20 (0.99) passes.
                if (Nr < 0 || Math.Round(Nr, 2) >= 1)
                {
                    StringOperate.Alert("比值应在0~1之间");
                    return;
                }
                // All later geometry uses the rounded ratio, so the inner diameter written back
                // below can differ from the one typed. For example, 7/30 = 0.2333 becomes 0.23,
                // which gives 6.9 mm on a 30 mm shaft.
                Nr = Math.Round(Nr, 2);
                zatt.Text = Nr.ToString();
            }
            // The checked radio button names the unknown, and its box is read-only. If none of the
            // three is checked, the ratio, stress, outer-diameter and torque boxes are cleared and
            // nothing is computed.
            if (ztbb.Checked)
            {
                if (zrrtt.Text == "" || zwtt.Text == "")
                { return; }
                
                // Stress is divided by 1000 so that N/mm² times mm⁴ over mm yields N*m. Example:
                // 100 MPa on a solid 20 mm shaft gives J = π·20⁴/32 ≈ 15708 mm⁴ and r = 10, so
                // torque = 0.1 × 15708 / 10 ≈ 157.08 N*m.
                OS=Convert.ToDouble(zrrtt.Text)/1000 ;               
                os = Convert.ToDouble(zwtt.Text);
                NS = os * Nr;
                J = Math.PI * (Math.Pow(os, 4) - Math.Pow(NS, 4)) / 32;
                r = os / 2;
                mm = OS * J / r;
                mm = Math.Round(mm, 3);
                zttt.Text = mm.ToString();
                // Restores MPa so the report shows the stress as entered.
                OS = OS * 1000;
            }
            else if (zrrbb.Checked)
            {
                if (zttt.Text == "" || zwtt.Text == "")
                { return; }
                mm = Convert.ToDouble(zttt.Text);
                os = Convert.ToDouble(zwtt.Text);
                NS = os * Nr;
                J = Math.PI * (Math.Pow(os, 4) - Math.Pow(NS, 4)) / 32;
                r = os / 2;
                // Inverse of the torque case: τ = T·r/J, multiplied back by 1000 to give MPa.
                OS = mm * r / J * 1000;
                OS = Math.Round(OS, 3);
                zrrtt.Text = OS.ToString();
            }
            else if (zwbb.Checked)
            {
                if (zttt.Text == "" || zrrtt.Text == "")
                { return; }
                mm = Convert.ToDouble(zttt.Text);
                OS = Convert.ToDouble(zrrtt.Text)/1000;
                // Outer diameter from τ = 16T / (πD³(1 − a⁴)), solved as D = ∛(16T / (πτ(1 − a⁴)))
                // with τ scaled by 1/1000. Example: 157.08 N*m, 100 MPa and a = 0 give
                // ∛(157.08·16/0.1/π) = ∛8000 = 20 mm.
                r = Math.PI * (1 - Math.Pow(Nr, 4));
                r = mm * 16 / OS / r;
                os = Math.Pow(r, 1.0 / 3);
                NS = os * Nr;
                r = os / 2;
                J = Math.PI * (Math.Pow(os, 4) - Math.Pow(NS, 4)) / 32;
                os = Math.Round(os, 3);
                // The computed outer diameter goes back into its box only in ratio mode. In
                // diameter mode the box keeps the value typed earlier, while the inner diameter, J
                // and the report use the computed one.
                if (zatt.ReadOnly == false)
                {
                    zwtt.Text = os.ToString();
                }
                OS = OS * 1000;
            }
            else { zatt.Text = ""; zrrtt.Text = ""; zwtt.Text = ""; zttt.Text = ""; return; }
            // J is rounded to three places here, and the angle stage below uses this rounded
            // value.
            NS = Math.Round(NS, 3);
            J = Math.Round(J, 3);
            zntt.Text = NS.ToString();
            zjtt.Text = J.ToString();
            
            // This second stage is a separate radio group (groupBox3): L holds the twist angle, E
            // the shear modulus in GPa and len the length in mm. GPa times mm⁴ over N*m leaves mm
            // because both units carry a factor of 1000 (1 GPa = 1000 N/mm², 1 N*m = 1000 N*mm),
            // so no scaling is needed.
            double L, E;
            // If no button in this group is checked, the handler returns after the first stage and
            // writes no report.
            if (zlbb.Checked)
            {
                if (zett.Text == "" || zoott.Text == "")
                { return; }
                
                E = Convert.ToDouble(zett.Text);
                // Angles are typed in degrees and converted to radians for φ = T·L/(G·J). They are
                // converted back before reporting.
                L = Convert.ToDouble(zoott.Text)*Math.PI /180;
                // Example: φ = 1° (0.01745 rad), G = 80 GPa, J = 15708 mm⁴ and T = 157.08 N*m give
                // 0.01745 × 80 × 15708 / 157.08 ≈ 139.6 mm.
                len = L * E * J / mm;
                len = Math.Round(len, 3);
               

                zltt.Text = len.ToString();
                L = L * 180 / Math.PI;
            }
            else if (zoobb.Checked)
            {
                if (zltt.Text == "" || zett.Text == "")
                { return; }
                len = Convert.ToDouble(zltt.Text);
                E = Convert.ToDouble(zett.Text);
                // Twist in radians, T·len/(G·J), converted to degrees in the same expression.
                L = mm * len / E / J * 180 / Math.PI;
               
                L = Math.Round(L, 3);

                zoott.Text = L.ToString();
            }
            else if (zebb.Checked)
            {
                if (zltt.Text == "" || zoott.Text == "")
                { return; }
                len = Convert.ToDouble(zltt.Text);
                L = Convert.ToDouble(zoott.Text)*Math.PI /180;
                // An angle of 0 makes this double division give infinity or NaN rather than throw,
                // and that value is displayed.
                E = mm * len / J / L;
                E = Math.Round(E, 3);

                zett.Text = E.ToString();
                L = L * 180 / Math.PI;
            }
            else { return; }
            L = Math.Round(L, 3);
            // The report replaces the result box contents on every run and is followed by three
            // blank lines.
            richTextBox1.Text = "       简单扭转\n" + "\n" + "扭矩M = " +mm.ToString() + "N*m\n" + "切应力τ = " + OS.ToString() + "MPa\n" +
                "外径od = " + os.ToString() + "mm\n" + "内径id = " + NS.ToString() + "mm\n" + "轴长L = " + len.ToString() + "mm\n" +
                "扭转角φ = " + L.ToString() + "°\n" + "切变模量E = " + E.ToString() + "GPa\n" + "转动惯量J = " + J.ToString() + "mm4";
            richTextBox1.Text += "\n";
            richTextBox1.Text += "\n";
            richTextBox1.Text += "\n";
           // The finished text is passed through StringOperate.Big5Convert, and the returned
           // string replaces the box contents, as in all three calculate handlers.
           richTextBox1.Text = StringOperate.Big5Convert(richTextBox1.Text);
        }

        /// <summary>
        /// On this tab a checked radio button marks its box as the result, so the box is read-only.
        /// Radio buttons in one group raise CheckedChanged on both the newly checked and the
        /// unchecked member, so the previous result box becomes editable again. The handlers down
        /// to djebb_CheckedChanged follow this pattern for their own boxes.
        /// </summary>
        private void ztbb_CheckedChanged(object sender, EventArgs e)
        {
            if (ztbb.Checked) { zttt.ReadOnly = true; }
            else { zttt.ReadOnly = false; }
        }

        private void zrrbb_CheckedChanged(object sender, EventArgs e)
        {
            if (zrrbb.Checked) { zrrtt.ReadOnly = true; }
            else { zrrtt.ReadOnly = false; }
        }

        private void zwbb_CheckedChanged(object sender, EventArgs e)
        {
            if (zwbb.Checked) { zwtt.ReadOnly = true; }
            else { zwtt.ReadOnly = false; }
        }

        /// <summary>
        /// The length, angle and modulus buttons live in their own group box, so one of them is
        /// checked alongside one of the stress group.
        /// </summary>
        private void zlbb_CheckedChanged(object sender, EventArgs e)
        {
            if (zlbb.Checked) { zltt.ReadOnly = true; }
            else { zltt.ReadOnly = false; }
        }

        private void zoobb_CheckedChanged(object sender, EventArgs e)
        {
            if (zoobb.Checked) { zoott.ReadOnly = true; }
            else { zoott.ReadOnly = false; }
        }

        private void zebb_CheckedChanged(object sender, EventArgs e)
        {
            if (zebb.Checked) { zett.ReadOnly = true; }
            else { zett.ReadOnly = false; }
        }

        /// <summary>
        /// Same pattern for the power-shaft tab's angle group (groupBox8).
        /// </summary>
        private void djlbb_CheckedChanged(object sender, EventArgs e)
        {
            if (djlbb.Checked) { djltt.ReadOnly = true; }
            else { djltt.ReadOnly = false; }
        }
        private void djoobb_CheckedChanged(object sender, EventArgs e)
        {
            if (djoobb.Checked) { djoott.ReadOnly = true; }
            else { djoott.ReadOnly = false; }
        }
        private void djebb_CheckedChanged(object sender, EventArgs e)
        {
            if (djebb.Checked) { djett.ReadOnly = true; }
            else { djett.ReadOnly = false; }
        }
        /// <summary>
        /// The user ticks three of power, speed, torque, shear stress and outer diameter, and the
        /// handler links them through T = 9550·P/n (kW, rpm, N*m) and the torsion formulas. It
        /// computes the other two, then solves the angle group as on the first tab. Eight triples
        /// are tested in order, so with more than three ticked the first matching triple wins and
        /// unticks the rest. A selection matching no branch clears every box on the tab.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // In this handler L is shear stress in MPa, OS the outer radius, os the outer
            // diameter, r the inner diameter and mm torque. Lon, eL and len later hold angle,
            // modulus and length.
            double mm;
            double r;
            double os;
            double OS;
            double J;
            double n,p;
            double L, len;
            double a = 0;
            // Same ratio source selection and [0, 1) check as the plain-torsion tab, switched by
            // the djabb/djndbb pair.
            if (djatt.ReadOnly == false)
            {
                if (djatt.Text == "")
                { return; }
                a = Convert.ToDouble(djatt.Text);
                if (a < 0 || a >= 1)
                {
                    StringOperate.Alert("比值应在0~1之间");
                    return;
                }
            }
            else
            {
                if (djntt.Text == "" || djwtt.Text == "")
                { return; }
                a = Convert.ToDouble(djntt.Text) / Convert.ToDouble(djwtt.Text);
                if (a < 0 || Math.Round(a, 2) >= 1)
                {
                    StringOperate.Alert("比值应在0~1之间");
                    return;
                }
                a = Math.Round(a, 2);
                djatt.Text = a.ToString();
            }
            // Power, speed and outer diameter are ticked by default, so this branch runs unless
            // the user changes them.
            if (djpbb.Checked && djnbb.Checked && djwbb.Checked)
            {
                if (djptt.Text == "" || djnntt.Text == "" || djwtt.Text == "")
                {
                    return; 
                }
                // Unticking the two outputs fires their handlers, which make those boxes read-only
                // so the results written below are not treated as inputs.
                djrrbb.Checked = false;
                djtbb.Checked = false;
                p = Convert.ToDouble(djptt.Text);
                n = Convert.ToDouble(djnntt.Text);
                os= Convert.ToDouble(djwtt.Text);
                // 9550 converts kW and rpm to N*m. Example: 10 kW at 955 rpm gives 100 N*m.
                mm = p * 9550 / n ;

                r = os*a;
                J = Math.PI * (Math.Pow(os, 4) - Math.Pow(r, 4)) / 32;
                OS = os / 2;
                // Stress in MPa as T·(D/2)/J × 1000. Example: 100 N*m on a solid 20 mm shaft gives
                // 100 × 10 / 15708 × 1000 ≈ 63.66 MPa.
                L = mm * OS / J * 1000;
                L = Math.Round(L, 3);
                mm = Math.Round(mm, 3);
                djrrtt.Text = L.ToString();
                djttt.Text = mm.ToString();
                
            }
            else if (djpbb.Checked && djnbb.Checked && djrrbb.Checked)
            {
                if (djptt.Text == "" || djnntt.Text == "" || djrrtt.Text == "")
                { return; }
                djwbb.Checked = false; 
                djtbb.Checked = false;
                p = Convert.ToDouble(djptt.Text);
                n = Convert.ToDouble(djnntt.Text);
                L = Convert.ToDouble(djrrtt.Text)/1000;
                mm = p * 9550 / n;

                // Diameter from stress uses the same cube-root form as the plain-torsion tab, with
                // L already divided by 1000.
                os = Math.PI * (1 - Math.Pow(a, 4));
                os = mm * 16 / L / os;
                os = Math.Pow(os, 1.0 / 3);
                r = os * a;
                OS = os / 2;
                J = Math.PI * (Math.Pow(os, 4) - Math.Pow(r, 4)) / 32;
                mm = Math.Round(mm, 3);
                os = Math.Round(os, 3);
                djttt.Text = mm.ToString();
                // As on the first tab, the computed diameter is written only in ratio mode.
                if (djatt.ReadOnly == false)
                {
                    djwtt.Text = os.ToString();
                }
                // Restores MPa for the report, since L was an input here.
                L = L * 1000;
            }
            else if (djpbb.Checked && djtbb.Checked && djwbb.Checked)
            {
                if (djptt.Text == "" || djttt.Text == "" || djwtt.Text == "")
                { return; }
                djnbb.Checked = false; djrrbb.Checked = false;
                p = Convert.ToDouble(djptt.Text);
                mm = Convert.ToDouble(djttt.Text);
                os = Convert.ToDouble(djwtt.Text);
                n = p * 9550 / mm;
                
                r = os * a;
                J = Math.PI * (Math.Pow(os, 4) - Math.Pow(r, 4)) / 32;
                OS = os / 2;
                L = mm * OS / J * 1000;
                L = Math.Round(L, 3);
                n = Math.Round(n, 3);
                djrrtt.Text = L.ToString();
                djnntt.Text = n.ToString();
            }
            else if (djpbb.Checked && djtbb.Checked && djrrbb.Checked)
            {
                if (djptt.Text == "" || djttt.Text == "" || djrrtt.Text == "")
                { return; }
                djwbb.Checked = false; djnbb.Checked = false;
                p = Convert.ToDouble(djptt.Text);
                mm = Convert.ToDouble(djttt.Text);
                L = Convert.ToDouble(djrrtt.Text) / 1000;
                n = p * 9550 / mm;

                os = Math.PI * (1 - Math.Pow(a, 4));
                os = mm * 16 / L / os;
                os = Math.Pow(os, 1.0 / 3);
                r = os * a;
                OS = os / 2;
                J = Math.PI * (Math.Pow(os, 4) - Math.Pow(r, 4)) / 32;
                n = Math.Round(n, 3);
                os = Math.Round(os, 3);
                djnntt.Text = n.ToString();
                if (djatt.ReadOnly == false)
                {
                    djwtt.Text = os.ToString();
                }
                L = L * 1000;
            }
            else if (djpbb.Checked && djwbb.Checked && djrrbb.Checked)
            {
                if (djptt.Text == "" || djrrtt.Text == "" || djwtt.Text == "")
                { return; }
                djnbb.Checked = false; djtbb.Checked = false;
                p = Convert.ToDouble(djptt.Text); 
                L = Convert.ToDouble(djrrtt.Text) / 1000;
                os = Convert.ToDouble(djwtt.Text);
                r = os * a;
                J = Math.PI * (Math.Pow(os, 4) - Math.Pow(r, 4)) / 32;
                OS = os / 2;
                // Torque is τ·J/r with τ scaled by 1/1000, then speed follows from power. A stress
                // of 0 gives zero torque and an infinite speed.
                mm = L * J / OS;
                n = p * 9550 / mm;
                n = Math.Round(n, 3);
                mm = Math.Round(mm, 3);
                djnntt.Text = n.ToString();
                djttt.Text = mm.ToString();
                L = L * 1000;
            }
            else if (djnbb.Checked && djtbb.Checked && djwbb.Checked)
            {
                if (djnntt.Text == "" || djttt.Text == "" || djwtt.Text == "")
                { return; }
                djpbb.Checked = false; djrrbb.Checked = false;
                n = Convert.ToDouble(djnntt.Text);
                mm = Convert.ToDouble(djttt.Text);
                os = Convert.ToDouble(djwtt.Text);
                // Power from speed and torque, the inverse of T = 9550·P/n.
                p = n * mm / 9550;

                r = os * a;
                J = Math.PI * (Math.Pow(os, 4) - Math.Pow(r, 4)) / 32;
                OS = os / 2;
                L = mm * OS / J * 1000;
                p = Math.Round(p, 3);
                L = Math.Round(L, 3);
                djptt.Text = p.ToString();
                djrrtt.Text = L.ToString();

            }
            else if (djnbb.Checked && djtbb.Checked && djrrbb.Checked)
            {
                if (djttt.Text == "" || djnntt.Text == "" || djrrtt.Text == "")
                { return; }
                djpbb.Checked = false; djwbb.Checked = false;
                n = Convert.ToDouble(djnntt.Text);
                mm = Convert.ToDouble(djttt.Text);
                L = Convert.ToDouble(djrrtt.Text) / 1000;
                p = n * mm / 9550;

                os = Math.PI * (1 - Math.Pow(a, 4));
                os = mm * 16 / L / os;
                os = Math.Pow(os, 1.0 / 3);
                r = os * a;
                OS = os / 2;
                J = Math.PI * (Math.Pow(os, 4) - Math.Pow(r, 4)) / 32;
                p = Math.Round(p, 3);
                os = Math.Round(os, 3);
                djptt.Text = p.ToString();
                if (djatt.ReadOnly == false)
                {
                    djwtt.Text = os.ToString();
                }
                L = L * 1000;
            }
            else if (djnbb.Checked && djrrbb.Checked && djwbb.Checked)
            {
                if (djwtt.Text == "" || djnntt.Text == "" || djrrtt.Text == "")
                { return; }
                djpbb.Checked = false; djtbb.Checked = false;
                n = Convert.ToDouble(djnntt.Text);
                L = Convert.ToDouble(djrrtt.Text) / 1000;
                os = Convert.ToDouble(djwtt.Text);
                r = os * a;
                J = Math.PI * (Math.Pow(os, 4) - Math.Pow(r, 4)) / 32;
                OS = os / 2;
                mm = L * J / OS;
                p = n * mm / 9550;
                
                p = Math.Round(p, 3);
                mm = Math.Round(mm, 3);
                djptt.Text = p.ToString();
                djttt.Text = mm.ToString();
                L = L * 1000;
            }
            else
            {
                // No recognised triple: every box on the tab is cleared, including the ratio and
                // angle boxes, and the handler stops.
                djwtt.Text = "";
                djrrtt.Text = "";
                djnntt.Text = "";
                djttt.Text = "";
                djptt.Text = "";
                djatt.Text = "";
                djntt.Text = "";
                djltt.Text = "";
                djoott.Text = "";
                djett.Text = "";
                return;
            }
            // The inner diameter is written after every successful branch. J is rounded to three
            // places before the angle stage uses it.
            r = Math.Round(r, 3);
            djntt.Text = r.ToString();
            J = Math.Round(J, 3);
            
            
            double Lon, eL;
            // Angle group as on the first tab. It uses the torque either as typed or as already
            // rounded to three places in the branch above.
            if (djlbb.Checked)
            {
              
                if (djoott.Text == "" || djett.Text == "")
                { return; }
                Lon = Convert.ToDouble(djoott.Text)*Math.PI /180;
                eL = Convert.ToDouble(djett.Text);
                len = Lon * eL * J / mm;
                len = Math.Round(len, 3);


                djltt.Text = len.ToString();
                Lon = Lon * 180 / Math.PI;
            }
            else if (djoobb.Checked)
            {
                if (djltt.Text == "" || djett.Text == "")
                { return; }
                len = Convert.ToDouble(djltt.Text);
                eL = Convert.ToDouble(djett.Text);
                Lon = mm * len / eL / J*180 / Math.PI;

                Lon = Math.Round(Lon, 3);
                
                djoott.Text = Lon.ToString();
            }
            else if (djebb.Checked)
            {
                if (djoott.Text == "" || djltt.Text == "")
                { return; }
                len = Convert.ToDouble(djltt.Text);
                Lon = Convert.ToDouble(djoott.Text) * Math.PI / 180;
                eL = mm * len / J / Lon;
                eL = Math.Round(eL, 3);

                djett.Text = eL.ToString();
                Lon = Lon * 180 / Math.PI;
            }
            else { return; }
            Lon = Math.Round(Lon, 3);
            // Summary for the power shaft. Stress comes from L, which was restored to MPa in
            // branches where it was an input.
            richTextBox1.Text = "         动力轴\n" + "\n" + "电机功率P = " + p.ToString() + "kW\n" + "转速n = " + n.ToString() + "rpm\n" +
                "扭矩M = " + mm.ToString() + "N*m\n" + "切应力τ = " + L.ToString() + "MPa\n" + "外径od = " + os.ToString() + "mm\n" +
                "内径id = " + r.ToString() + "mm\n" + "轴长L = " + len.ToString() + "mm\n" + "扭转角φ = " + Lon.ToString() + "°\n" +
                "切变模量E = " + eL.ToString() + "GPa\n" + "转动惯量J = " + J.ToString() + "mm4";
            richTextBox1.Text += "\n";
            richTextBox1.Text += "\n";
            richTextBox1.Text += "\n";
            richTextBox1.Text = StringOperate.Big5Convert(richTextBox1.Text);
        }

        /// <summary>
        /// Solves the driving shaft exactly as the power-shaft tab does, with the same eight
        /// triples on the nh* boxes. It then carries that power unchanged to the driven shaft,
        /// scales the speed by the tooth ratio, and sizes or checks the driven shaft from the
        /// resulting torque. There is no twist-angle stage, and an unmatched selection returns
        /// without clearing anything.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // For the driving shaft, OS is the outer diameter, s the radius, r the inner diameter
            // and L the stress.
            double p, n, mm, r, s, S, J;
            double Nr = 0;
            if (nhatt.ReadOnly == false)
            {
                if (nhatt.Text == "")
                { return; }
                Nr = Convert.ToDouble(nhatt.Text);
                if (Nr < 0 || Nr >= 1)
                {
                    StringOperate.Alert("比值应在0~1之间");
                    return;
                }
            }
            else
            {
                if (nhntt.Text == "" || nhwtt.Text == "")
                { return; }
                Nr = Convert.ToDouble(nhntt.Text) / Convert.ToDouble(nhwtt.Text);
                if (Nr < 0 || Math.Round(Nr, 2) >= 1)
                {
                    StringOperate.Alert("比值应在0~1之间");
                    return;
                }
                Nr = Math.Round(Nr, 2);
                nhatt.Text = Nr.ToString();
            }
            // For the driven shaft, E is reused as outer diameter, N is the inner diameter, os the
            // radius, OS2 the stress and j the polar moment. k, S and Wb hold the driven power,
            // speed and torque.
            double os, OS, OS2, L, E, N, j, Wb, k;
             double cl, cl2;
            // Tooth counts come from the two NumericUpDown controls, which the designer limits to
            // 12–120, so the speed ratio never divides by zero.
            cl = Convert.ToDouble(cl1tt.Value);
            cl2 = Convert.ToDouble(cl2tt.Value);
            if (nhpbb.Checked && nhnbb.Checked && nhwbb.Checked)
            {
                if (nhptt.Text == "" || nhnntt.Text== "" || nhwtt.Text == "")
                { return; }
                // As on the power-shaft tab, unticking the two outputs makes their boxes read-only
                // through the nhrrbb and nhtbb handlers.
                nhrrbb.Checked = false; nhtbb.Checked = false;
                p = Convert.ToDouble(nhptt.Text);
                n = Convert.ToDouble(nhnntt.Text);
                OS = Convert.ToDouble(nhwtt.Text);
                mm = p * 9550 / n;
                
                r = OS * Nr;
                J = Math.PI * (Math.Pow(OS, 4) - Math.Pow(r, 4)) / 32;
                s = OS / 2;
                L = mm * s / J * 1000;
                L = Math.Round(L, 3);
                mm = Math.Round(mm, 3);
                nhrrtt.Text = L.ToString();
                nhttt.Text = mm.ToString();

            }
            else if (nhpbb.Checked && nhnbb.Checked && nhrrbb.Checked)
            {
                if (nhptt.Text == "" || nhnntt.Text == "" || nhrrtt.Text == "")
                { return; }
                nhwbb.Checked = false; nhtbb.Checked = false;
                p = Convert.ToDouble(nhptt.Text);
                n = Convert.ToDouble(nhnntt.Text);
                L = Convert.ToDouble(nhrrtt.Text) / 1000;
                mm = p * 9550 / n;

                OS = Math.PI * (1 - Math.Pow(Nr, 4));
                OS = mm * 16 / L / OS;
                OS = Math.Pow(OS, 1.0 / 3);
                r = OS * Nr;
                s = OS / 2;
                J = Math.PI * (Math.Pow(OS, 4) - Math.Pow(r, 4)) / 32;
                mm = Math.Round(mm, 3);
                OS = Math.Round(OS, 3);
                nhttt.Text = mm.ToString();
                if (nhatt.ReadOnly == false)
                {
                    nhwtt.Text = OS.ToString();
                }
                L = L * 1000;
            }
            else if (nhpbb.Checked && nhtbb.Checked && nhwbb.Checked)
            {
                if (nhptt.Text == "" || nhttt.Text == "" || nhwtt.Text == "")
                { return; }
                nhrrbb.Checked = false; nhnbb.Checked = false;
                p = Convert.ToDouble(nhptt.Text);
                mm = Convert.ToDouble(nhttt.Text);
                OS = Convert.ToDouble(nhwtt.Text);
                n = p * 9550 / mm;

                r = OS * Nr;
                J = Math.PI * (Math.Pow(OS, 4) - Math.Pow(r, 4)) / 32;
                s = OS / 2;
                L = mm * s / J * 1000;
                L = Math.Round(L, 3);
                n = Math.Round(n, 3);
                nhrrtt.Text = L.ToString();
                nhnntt.Text = n.ToString();
            }
            else if (nhpbb.Checked && nhtbb.Checked && nhrrbb.Checked)
            {
                if (nhptt.Text == "" || nhttt.Text == "" || nhrrtt.Text == "")
                { return; }
                nhnbb.Checked = false; nhwbb.Checked = false;
                p = Convert.ToDouble(nhptt.Text);
                mm = Convert.ToDouble(nhttt.Text);
                L = Convert.ToDouble(nhrrtt.Text) / 1000;
                n = p * 9550 / mm;

                OS = Math.PI * (1 - Math.Pow(Nr, 4));
                OS = mm * 16 / L / OS;
                OS = Math.Pow(OS, 1.0 / 3);
                r = OS * Nr;
                s = OS / 2;
                J = Math.PI * (Math.Pow(OS, 4) - Math.Pow(r, 4)) / 32;
                n = Math.Round(n, 3);
                OS = Math.Round(OS, 3);
                nhnntt.Text = n.ToString();
                if (nhatt.ReadOnly == false)
                {
                    nhwtt.Text = OS.ToString();
                }
                L = L * 1000;
            }
            else if (nhpbb.Checked && nhwbb.Checked && nhrrbb.Checked)
            {
                if (nhptt.Text == "" || nhrrtt.Text == "" || nhwtt.Text == "")
                { return; }
                nhnbb.Checked = false; nhtbb.Checked = false;
                p = Convert.ToDouble(nhptt.Text);
                L = Convert.ToDouble(nhrrtt.Text) / 1000;
                OS = Convert.ToDouble(nhwtt.Text);
                r = OS * Nr;
                J = Math.PI * (Math.Pow(OS, 4) - Math.Pow(r, 4)) / 32;
                s = OS / 2;
                mm = L * J / s;
                n = p * 9550 / mm;
                
                n = Math.Round(n, 3);
                mm = Math.Round(mm, 3);
                nhnntt.Text = n.ToString();
                nhttt.Text = mm.ToString();
                L = L * 1000;
            }
            else if (nhnbb.Checked && nhtbb.Checked && nhwbb.Checked)
            {
                if (nhnntt.Text == "" || nhttt.Text == "" || nhwtt.Text == "")
                { return; }
                nhrrbb.Checked = false; nhpbb.Checked = false;
                n = Convert.ToDouble(nhnntt.Text);
                mm = Convert.ToDouble(nhttt.Text);
                OS = Convert.ToDouble(nhwtt.Text);
                p = n * mm / 9550;

                r = OS * Nr;
                J = Math.PI * (Math.Pow(OS, 4) - Math.Pow(r, 4)) / 32;
                s = OS / 2;
                L = mm * s / J * 1000;
                p = Math.Round(p, 3);
                L = Math.Round(L, 3);
                nhptt.Text = p.ToString();
                nhrrtt.Text = L.ToString();

            }
            else if (nhnbb.Checked && nhtbb.Checked && nhrrbb.Checked)
            {
                if (nhttt.Text == "" || nhnntt.Text == "" || nhrrtt.Text == "")
                { return; }
                nhwbb.Checked = false; nhpbb.Checked = false;
                n = Convert.ToDouble(nhnntt.Text);
                mm = Convert.ToDouble(nhttt.Text);
                L = Convert.ToDouble(nhrrtt.Text) / 1000;
                p = n * mm / 9550;

                OS = Math.PI * (1 - Math.Pow(Nr, 4));
                OS = mm * 16 / L / OS;
                OS = Math.Pow(OS, 1.0 / 3);
                r = OS * Nr;
                s = OS / 2;
                J = Math.PI * (Math.Pow(OS, 4) - Math.Pow(r, 4)) / 32;
                p = Math.Round(p, 3);
                OS = Math.Round(OS, 3);
                nhptt.Text = p.ToString();
                if (nhatt.ReadOnly == false)
                {
                    nhwtt.Text = OS.ToString();
                }
                L = L * 1000;
            }
            else if (nhnbb.Checked && nhrrbb.Checked && nhwbb.Checked)
            {
                if (nhwtt.Text == "" || nhnntt.Text == "" || nhrrtt.Text == "")
                { return; }
                nhpbb.Checked = false; nhtbb.Checked = false;
                n = Convert.ToDouble(nhnntt.Text);
                L = Convert.ToDouble(nhrrtt.Text) / 1000;
                OS = Convert.ToDouble(nhwtt.Text);
                r = OS * Nr;
                J = Math.PI * (Math.Pow(OS, 4) - Math.Pow(r, 4)) / 32;
                s = OS / 2;
                mm = L * J / s;
                p = n * mm / 9550;

                p = Math.Round(p, 3);
                mm = Math.Round(mm, 3);
                nhptt.Text = p.ToString();
                nhttt.Text = mm.ToString();
                L = L * 1000;
            }
            else
            {
                return;
            }
            // The driving shaft's inner diameter is written without rounding.
            nhntt.Text = r.ToString();
            // Power passes through unchanged, speed scales by driving teeth over driven teeth, and
            // torque follows from 9550·P/n. Example: 10 kW at 1200 rpm with 12 and 24 teeth gives
            // 600 rpm and 9550 × 10 / 600 ≈ 159.167 N*m.
            k = p; S = n * cl / cl2; Wb = k * 9550 / S;
            J = Math.Round(J, 4); S = Math.Round(S, 3); Wb = Math.Round(Wb, 3);
            // These three driven values are written before the driven ratio is validated, so they
            // update even if the handler returns below.
            nhp2tt.Text = k.ToString();
            nhnn2tt.Text = S.ToString();
            nht2tt.Text = Wb.ToString();
            // Nr is reused for the driven shaft's ratio, taken from nha2tt or from nhn2tt/nhw2tt
            // under the same rules.
            Nr = 0;
            if (nha2tt.ReadOnly == false)
            {
                if (nha2tt.Text == "")
                { return; }
                Nr = Convert.ToDouble(nha2tt.Text);
                if (Nr < 0 || Nr >= 1)
                {
                    StringOperate.Alert("比值应在0~1之间");
                    return;
                }
            }
            else
            {
                if (nhn2tt.Text == "" || nhw2tt.Text == "")
                { return; }
                Nr = Convert.ToDouble(nhn2tt.Text) / Convert.ToDouble(nhw2tt.Text);
                if (Nr < 0 || Math.Round(Nr, 2) >= 1)
                {
                    StringOperate.Alert("比值应在0~1之间");
                    return;
                }
                Nr = Math.Round(Nr, 2);
                nha2tt.Text = Nr.ToString();
            }
            
            // One of the two driven-shaft radio buttons picks the direction: either stress from a
            // given outer diameter, or outer diameter from an allowed stress. The torque used is
            // always the computed Wb.
            if(nhrr2bb.Checked)
            {
               if (nhw2tt.Text == "")
                { return; }
                E = Convert.ToDouble(nhw2tt.Text);
                N = E * Nr;
                
                j = Math.PI * (Math.Pow(E, 4) - Math.Pow(N, 4)) / 32;
                os = E / 2;
                // τ = T·r/J × 1000 in MPa, as on the other tabs.
                OS2 = Wb * os / j * 1000;
                OS2 = Math.Round(OS2, 3);
                N = Math.Round(N, 3);
                nhrr2tt.Text = OS2.ToString();
                nhn2tt.Text = N.ToString();
            }
            else if (nhw2bb.Checked)
            {
                if (nhrr2tt.Text == "")
                { return; }
                // The diameter comes from the allowed stress via the same cube-root formula. Both
                // diameters are written back here regardless of ratio mode.
                OS2 = Convert.ToDouble(nhrr2tt.Text) /1000;
                E = Math.PI * (1 - Math.Pow(Nr, 4));
                E = Wb * 16 / OS2 / E;
                E = Math.Pow(E, 1.0 / 3);
                N = E * Nr;
                os = E / 2;
                j= Math.PI * (Math.Pow(E, 4) - Math.Pow(N, 4)) / 32;
                E = Math.Round(E, 3);
                N = Math.Round(N, 3);
                nhw2tt.Text = E.ToString();
                nhn2tt.Text = N.ToString();
                // Restores MPa for the report.
                OS2 = OS2 * 1000;
            }
            else
            {
                return;
            }
            j= Math.Round(j, 3);
            // The report covers both shafts but no twist angle. Driving J is rounded to four
            // places and driven j to three.
            richTextBox1.Text = "         动力轴\n" + "电机功率P = " + p.ToString() + "kW\n" + "转速n = " + n.ToString() + "rpm\n" +
                "扭矩M = " + mm.ToString() + "N*m\n" + "切应力τ = " + L.ToString() + "MPa\n" + "外径od = " + OS.ToString() + "mm\n" +
                "内径id = " + r.ToString() + "mm\n" + "转动惯量J = " + J.ToString() + "mm4" + "\n" + "\n" + "         联动轴\n" + "输出功率P = " + k.ToString() + "kW\n" +
                "转速n = " + S.ToString() + "rpm\n" + "扭矩M = " + Wb.ToString() + "N*m\n" + "切应力τ = " + OS2.ToString() +
                "MPa\n" + "外径od = " + E.ToString() + "mm\n" + "内径id = " + N.ToString() + "mm\n" + "转动惯量J = " + j.ToString() + "mm4";
            richTextBox1.Text = StringOperate.Big5Convert(richTextBox1.Text);
        }

        /// <summary>
        /// Here the sense is inverted from the first tab: a ticked check box marks an input, so its
        /// box is editable, and an unticked one becomes a read-only result. The handlers through
        /// nhwbb_CheckedChanged follow this pattern, except the two driven-shaft radio buttons.
        /// </summary>
        private void djpbb_CheckedChanged(object sender, EventArgs e)
        {
            if (djpbb.Checked)
            { djptt.ReadOnly = false; }
            else { djptt.ReadOnly = true; }
        }

        private void djnbb_CheckedChanged(object sender, EventArgs e)
        {
            if (djnbb.Checked)
            { djnntt.ReadOnly = false; }
            else { djnntt.ReadOnly = true; }
        }

        private void djtbb_CheckedChanged(object sender, EventArgs e)
        {
            if (djtbb.Checked)
            { djttt.ReadOnly = false; }
            else { djttt.ReadOnly = true; }
        }

        private void djrrbb_CheckedChanged(object sender, EventArgs e)
        {
            if (djrrbb.Checked)
            { djrrtt.ReadOnly = false; }
            else { djrrtt.ReadOnly = true; }
        }

        private void djwbb_CheckedChanged(object sender, EventArgs e)
        {
            if (djwbb.Checked)
            { djwtt.ReadOnly = false; }
            else { djwtt.ReadOnly = true; }
        }

        /// <summary>
        /// The driven-shaft radio buttons use the first tab's sense: checked means computed, so the
        /// box is read-only.
        /// </summary>
        private void nhrr2bb_CheckedChanged(object sender, EventArgs e)
        {
            if(nhrr2bb.Checked)
            { nhrr2tt.ReadOnly = true; }
            else 
            { nhrr2tt.ReadOnly = false; }
        }

        private void nhw2bb_CheckedChanged(object sender, EventArgs e)
        {
            if (nhw2bb.Checked)
            { nhw2tt.ReadOnly = true; }
            else
            { nhw2tt.ReadOnly = false; }
        }

        private void nhpbb_CheckedChanged(object sender, EventArgs e)
        {
            if(nhpbb.Checked)
            {
                nhptt.ReadOnly = false;

            }
            else
            {
                nhptt.ReadOnly = true;
        
            }
        }

        private void nhnbb_CheckedChanged(object sender, EventArgs e)
        {
            if (nhnbb.Checked)
            {
                nhnntt.ReadOnly = false;
            }
            else
            {
                nhnntt.ReadOnly = true;
            }
        }

        private void nhtbb_CheckedChanged(object sender, EventArgs e)
        {
            if (nhtbb.Checked)
            {
                nhttt.ReadOnly = false;
            }
            else
            {
                nhttt.ReadOnly = true;
            }
        }

        private void nhrrbb_CheckedChanged(object sender, EventArgs e)
        {
            if (nhrrbb.Checked)
            {
                nhrrtt.ReadOnly = false;
            }
            else
            {
                nhrrtt.ReadOnly = true;
            }
        }

        private void nhwbb_CheckedChanged(object sender, EventArgs e)
        {
            if (nhwbb.Checked)
            {
                nhwtt.ReadOnly = false;
            }
            else
            {
                nhwtt.ReadOnly = true;
            }
        }

        /// <summary>
        /// On load the gear tab is selected first, and Big5Convert is applied to the form found for
        /// this control, which is the form itself.
        /// </summary>
        internal void torsionmodule_Load(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = tabPage3;
            StringOperate.Big5Convert(this.FindForm());
        }

        /// <summary>
        /// zabb and zndbb act as a mutually exclusive pair choosing how the ratio is supplied. When
        /// zabb is ticked, the ratio is typed and the inner diameter becomes read-only. When it is
        /// unticked, the inner diameter is typed and the ratio is derived. Setting zndbb raises its
        /// handler only if the value changes, and that handler's writes then match the current
        /// state, so the mutual calls stop.
        /// </summary>
        private void zabb_CheckedChanged(object sender, EventArgs e)
        {
            if (zabb.Checked == true)
            {
                zndbb.Checked = false;
                zatt.ReadOnly = false;
                zntt.ReadOnly = true;
                
            }
            else
            {
                zndbb.Checked = true;
                zatt.ReadOnly = true;
                zntt.ReadOnly = false;
                
            }
        }

        /// <summary>
        /// Same pair logic for the power-shaft tab. The two handlers below cover the driving and
        /// driven shafts of the gear tab.
        /// </summary>
        private void djabb_CheckedChanged(object sender, EventArgs e)
        {
            if (djabb.Checked == true)
            {
                djndbb.Checked = false;
                djatt.ReadOnly = false;
                djntt.ReadOnly = true;

            }
            else
            {
                djndbb.Checked = true;
                djatt.ReadOnly = true;
                djntt.ReadOnly = false;

            }
        }

        private void nhabb_CheckedChanged(object sender, EventArgs e)
        {
            if (nhabb.Checked == true)
            {
                nhndbb.Checked = false;
                nhatt.ReadOnly = false;
                nhntt.ReadOnly = true;

            }
            else
            {
                nhndbb.Checked = true;
                nhatt.ReadOnly = true;
                nhntt.ReadOnly = false;

            }
        }

        private void nha2bb_CheckedChanged(object sender, EventArgs e)
        {
            if (nha2bb.Checked == true)
            {
                nhnd2bb.Checked = false;
                nha2tt.ReadOnly = false;
                nhn2tt.ReadOnly = true;

            }
            else
            {
                nhnd2bb.Checked = true;
                nha2tt.ReadOnly = true;
                nhn2tt.ReadOnly = false;

            }
        }

        /// <summary>
        /// Mirror of zabb_CheckedChanged. The direct call at the end applies the read-only settings
        /// even when zabb already held the opposite value and so raised no event.
        /// </summary>
        private void zndbb_CheckedChanged(object sender, EventArgs e)
        {
            if (zndbb.Checked == true)
            {
                zabb.Checked = false;
            }
            else
            {
                zabb.Checked = true;
            }
            zabb_CheckedChanged(null, null);
        }

        /// <summary>
        /// Same mirror for each of the other three pairs.
        /// </summary>
        private void djndbb_CheckedChanged(object sender, EventArgs e)
        {
            if (djndbb.Checked == true)
            {
                djabb.Checked = false;
            }
            else
            {
                djabb.Checked = true;
            }
            djabb_CheckedChanged(null, null);
        }

        private void nhndbb_CheckedChanged(object sender, EventArgs e)
        {
            if (nhndbb.Checked == true)
            {
                nhabb.Checked = false;
            }
            else
            {
                nhabb.Checked = true;
            }
            nhabb_CheckedChanged(null, null);
        }

        private void nhnd2bb_CheckedChanged(object sender, EventArgs e)
        {
            if (nhnd2bb.Checked == true)
            {
                nha2bb.Checked = false;
            }
            else
            {
                nha2bb.Checked = true;
            }
            nha2bb_CheckedChanged(null, null);
        }

    }
}
