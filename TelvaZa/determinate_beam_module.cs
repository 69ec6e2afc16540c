/*
 * Computes support reactions and draws shear and bending-moment diagrams for one beam. The beam is
 * either on two supports or fixed at one end, and carries a point load, a uniform load over a
 * stretch, a linear distributed load or a concentrated moment. The radio-button handlers only swap
 * the preview picture in pictureBox1 and show the input group of the chosen load. button4_Click
 * reads the length and load boxes, picks a branch by support and load, samples the diagrams every
 * 0.1 length units into point arrays, draws them with CreateGraphics onto pictureBox3 and
 * pictureBox4, and then writes RA and RB. Those drawings are not kept, so the can flag lets
 * OnPaint rerun the whole calculation, and the Paint events of both diagram boxes invalidate the
 * form to start that rerun. The wz1bb and xbybb handlers also call button4_Click directly, so
 * changing those choices redraws at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Interop.Office.Core;

namespace TelvaZa
{
    /// <summary>
    /// The form keeps no model of the beam: each run reads every input back from the text boxes,
    /// and apart from the controls, can is the only field a run changes.
    /// </summary>
    internal class determinate_beam_module : Form
    {
        /// <summary>
        /// Cleared when button4_Click starts reading the boxes and set only at the end of a run
        /// that did not return early or stop on a box that holds no number. While true, every
        /// OnPaint repeats the full calculation and drawing.
        /// </summary>
        private bool can = false; // 是否需要画图，因为是Overwrite Paint事件

        private void button4_Click(object sender, EventArgs e)
        {
            // An empty or zero length stops here; zero would make the scale factor BL divide by
            // zero.
            if (this.llmtt.Text == "" || this.llmtt.Text == "0") return;
            if (this.llmtt.Text == "-" || this.llmtt.Text == "-") return ;
            can = false;
            
            
            // The one- and two-letter locals are reused with different meanings in each load
            // branch. For example, l is the load position in one branch and the loaded length in
            // another, so read a branch's own assignments before changing it.
            double c = 0, f, g, h, i ;
            double LL = Convert.ToDouble(this.llmtt.Text);
            double a = 0, b = 0, j, k, l, m, n, o, p, q, r; //梁两端支座距梁左端的距离，剪力，弯矩
            double u, v, t;
            // rA and rB are read at the end after branches that may not assign them, so C#
            // definite assignment needs these starting zeros; a branch that sets only one leaves
            // the other at 0 in its box.
            double rA = 0, rB = 0;
            
            // Points are sampled every 0.1 length units, so one pass from 0 to LL gives about
            // LL*10+1 points. Piecewise loops sample each segment boundary twice, and the extra 10
            // slots absorb those repeats. For LL = 1000 mm each array holds 10010 points.
            PointF[] XJpt = new PointF[(int)(LL * 10.0 + 10)]; // 剪力点数组
            // Every padding loop below compares against the same expression, (int)(LL * 10.0 +
            // 10), so the sizes here and those bounds must change together.
            PointF[] WJpt = new PointF[(int)(LL * 10.0 + 10)];// 弯矩点数组
            // Each count is the next free slot in its array. Branches that draw the shear as fixed
            // bands never touch XJpt, so its count stays 0 there.
            int XJpt_num = 0, WJpt_num = 0;
            // XZ is the position along the beam in length units and YZ the shear or moment value
            // before scaling; both become pixels only inside the PointF constructor.
            float XZ, YZ; //记录当前点的坐标

            /*      绘制剪力图和弯矩图 */

            using (Graphics XJgraph= this.pictureBox3.CreateGraphics())
            using (Graphics WJgraph= this.pictureBox4.CreateGraphics())

            using (Pen P = new Pen(Color.Black, 3))
            using (Pen P_fine = new Pen(Color.Black, 1))
            using (Font drawFont = new Font(this.Font.FontFamily, 8 , this.Font.Style))
            using (SolidBrush drawBrush = new SolidBrush(Color.Black))
            {

            // Both boxes are wiped first because the same method redraws on every paint. Without
            // this, old diagrams would stay under the new ones.
            XJgraph.Clear(Color.White);
            // Both boxes are cleared before any branch checks its load inputs, so a branch that
            // rejects them leaves both boxes blank instead of showing the previous diagrams.
            WJgraph.Clear(Color.White);

            // X0, Y0 is the pixel position of the left end of the zero axis in the 290 x 125
            // picture boxes. Screen y grows downward, so a value v is plotted at Y0 - v*scale and
            // positive values appear above the axis.
            float X0 = 20 ,Y0 =60 ;
            // For example, LL = 1000 gives BL = 0.21 px per mm, so x = LL lands at X0 + 210 = 230.
            float BL = (float)(210 / LL); //控制图横坐标比例系数，因为图像长度固定为210
          

            // The outer test picks the support and the inner one the load radio button in
            // groupBox1. At most one branch draws; if none matches, the method still reaches the
            // end and writes the reactions.
            if (jzbb.Checked == true)
            {
                // For a moment k at x = h on two supports, RA = k/LL and RB = -RA, so the shear is
                // the same constant everywhere and the moment jumps by k at h.
                if (jzljbb.Checked == true)
                {
                    //载荷作用方式为杆端弯矩
                    if (xljltt.Text == "" || ljmtt.Text == "") return;
                    if (xljltt.Text == "-" || ljmtt.Text == "-") return;
                    // f is the moment position and g its size; both are parsed before the range
                    // check, so a bad number throws even when the position would be rejected.
                    f = Convert.ToDouble(xljltt.Text); 
                    g = Convert.ToDouble(ljmtt.Text); //弯矩的大小值
                    // The moment may sit anywhere from the left end to the right end inclusive;
                    // outside that range nothing is drawn.
                    if (f > LL || f < 0) return;
                    // h and k are copies of the position and size. m is the constant shear g/LL,
                    // the same number as RA.
                    h = f;
                    k = g;
                    m = g / LL; //支反力RA=-支反力RB
                    // Both sub-branches set the same reactions and draw the same band, because the
                    // shear does not depend on h; h matters only for the moment diagram below.
                    if (h == 0)
                    {
                        rA = k / LL;
                        rB = -rA;
                        // The shear here is the constant g/LL over the whole span, so it is drawn
                        // as a fixed 10-px band and only its sign decides which side of the axis
                        // it sits on. For example, g = 6000 N*mm on LL = 1000 mm gives 6 N.
                        if (m >= 0)
                        {
                            // The band is three thick segments: up from the axis at X0, across to
                            // 270 px, and back down at 270 px. Together with the axis they close a
                            // rectangle, with the value printed beside its left edge.
                            XJgraph.DrawLine(P, X0, Y0, X0, Y0 - 10);
                            XJgraph.DrawString(Convert.ToString(Math.Round(m , 4)),
                                drawFont, drawBrush, X0 - 20, Y0 - 10 - 20);
                            XJgraph.DrawLine(P, X0, Y0 - 10, 270, Y0 - 10);
                            XJgraph.DrawLine(P, 270, Y0, 270, Y0 - 10);
                        }
                        else
                        {
                            XJgraph.DrawLine(P, X0, Y0, X0, Y0 + 10);
                            XJgraph.DrawString(Convert.ToString(Math.Round(m , 4)),
                                drawFont, drawBrush, X0 - 20, Y0 + 10 + 5);
                            XJgraph.DrawLine(P, X0, Y0 + 10, 270, Y0 + 10);
                            XJgraph.DrawLine(P, 270, Y0, 270, Y0 + 10);
                        }
                    }
                    else
                    {
                        rA = k / LL;
                        rB = -rA;
                        if (m >= 0)
                        {
                            XJgraph.DrawLine(P, X0, Y0, X0, Y0 - 10);
                            XJgraph.DrawString(Convert.ToString(Math.Round(m , 4)),
                                drawFont, drawBrush, X0 - 20, Y0 - 10 - 20);
                            XJgraph.DrawLine(P, X0, Y0 - 10, 270, Y0 - 10);
                            XJgraph.DrawLine(P, 270, Y0, 270, Y0 - 10);
                        }
                        else
                        {
                            XJgraph.DrawLine(P, X0, Y0, X0, Y0 + 10);
                            XJgraph.DrawString(Convert.ToString(Math.Round(m , 4)),
                                drawFont, drawBrush, X0 - 20, Y0 + 10 + 5);
                            XJgraph.DrawLine(P, X0, Y0 + 10, 270, Y0 + 10);
                            XJgraph.DrawLine(P, 270, Y0, 270, Y0 + 10);

                        }
                    }
                    // The thin zero axis runs from 0 to 280 px at Y0 with a "0" at the left edge.
                    // This branch draws it after the shear band and every other branch draws it
                    // first, so it lies over or under the thick lines accordingly.
                    XJgraph.DrawString("0",
                       drawFont, drawBrush , 0, Y0);
                    XJgraph.DrawLine(P_fine,
                        0, Y0, 280, Y0);

                    WJgraph.DrawString("0",
                       drawFont, drawBrush , 0, Y0);
                    WJgraph.DrawLine(P_fine,
                        0, Y0, 280, Y0);
                    float BL_W;
                    // The moment jumps at the load point from k*h/LL just left of it to
                    // -k*(1-h/LL) just right of it, and the larger magnitude sets the scale. For
                    // example, k = 500, h = 400, LL = 1000 gives 200 and 300, so BL_W = 45/300 =
                    // 0.15 px per N*mm.
                    BL_W = Convert.ToSingle(
                               Math.Max(Math.Abs((float)(k * h / LL)),
                               Math.Abs(-k * (1 - h / LL))));//找到BL
                    // Dividing 45 by the largest magnitude puts the peak 45 px from the axis,
                    // which keeps the curve inside the 125-px box around Y0 = 60. Every BL_W and
                    // BL_X below follows the same rule.
                    BL_W = 45 / BL_W;
                    // With the moment at the left end, the diagram is drawn as a fixed 40-px ramp
                    // instead of sampled points.
                    if (h == 0)
                    {
                        // With h = 0 the moment is -k just right of the support and falls linearly
                        // to 0 at LL. For positive k the ramp starts below the axis because -k is
                        // then negative.
                        if (k >= 0)
                        {
                            WJgraph.DrawLine(P, X0, Y0, X0, Y0 + 40);
                            WJgraph.DrawString(Convert.ToString(Math.Round(-k , 4)),
                                drawFont, drawBrush, X0 - 20, Y0 + 40 + 5);
                            WJgraph.DrawLine(P, X0, Y0 + 40, 270, Y0);
                        }
                        else
                        {
                            WJgraph.DrawLine(P, X0, Y0, X0, Y0 - 40);
                            WJgraph.DrawString(Convert.ToString(Math.Round(-k , 4)),
                                drawFont, drawBrush, X0 - 20, Y0 - 40 - 20);
                            WJgraph.DrawLine(P, X0, Y0 - 40, 270, Y0);
                        }
                    }
                    else
                    {
                        // The 0.001 tolerance keeps the last sample at r = h even when repeated
                        // additions of 0.1 drift slightly above h. The same tolerance is used in
                        // every sampling loop.
                        for (r = 0; r <= (h) + 0.001; r += 0.1)
                        {
                            // Left of the moment M = RA*x = k*x/LL. With k = 500, h = 400 and LL =
                            // 1000 the run ends at 200, plotted 200*0.15 = 30 px above the axis.
                            o = k * r / LL;

                            XZ = (float)r;
                            YZ = (float)o;
                            WJpt[WJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_W);
                            WJpt_num++;
                        }
                        // The label shows the value just left of the jump and sits above the point
                        // for positive k, below it for negative k, so it stays clear of the curve.
                        if (k >= 0)
                        {

                            // The label value is read back from the plotted pixel as (Y0 - y) /
                            // BL_W, so it carries the float rounding of the plot coordinates.
                            WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_W, 4)),
                                drawFont, drawBrush,
                                WJpt[WJpt_num - 1].X - 20,
                                WJpt[WJpt_num - 1].Y - 20);
                        }
                        else
                        {
                            WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_W, 4)),
                                drawFont, drawBrush,
                                WJpt[WJpt_num - 1].X - 20,
                                WJpt[WJpt_num - 1].Y + 5);
                        }
                        // Starting again at r = h adds a second point at the same x carrying the
                        // value after the jump, so DrawLines draws the step as a vertical segment.
                        for (r = h; r <= (LL) + 0.001; r += 0.1)
                        {
                            // Right of the moment M = -k*(1 - x/LL). In the example it starts at
                            // -300, 45 px below the axis, and climbs back to 0 at LL.
                            o = -k * (1 - r / LL);

                            XZ = (float)r;
                            YZ = (float)o;
                            WJpt[WJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_W);
                            WJpt_num++;
                        }
                        if (k >= 0)
                        {

                            // This label is computed straight from the formula rather than read
                            // back from a plotted point, so it is rounded only by Math.Round.
                            WJgraph.DrawString(Convert.ToString(Math.Round(-k * (1 - h / LL), 4)),
                                drawFont, drawBrush,
                                (float)(X0 + h * BL) - 20,
                                (float)(Y0 - (-k * (1 - h / LL)) * BL_W) + 5);
                        }
                        else
                        {
                            WJgraph.DrawString(Convert.ToString(Math.Round(-k * (1 - h / LL), 4)),
                                drawFont, drawBrush,
                                (float)(X0 + h * BL) - 20,
                                (float)(Y0 - (-k * (1 - h / LL)) * BL_W) -20 );
                        }

                        // With LL = 1000 and h = 400 the two runs hold about 4001 and 6001 points,
                        // 10002 in all, so the last 8 of the 10010 slots get padded.
                        if (WJpt_num < (int)(LL * 10.0 + 10))
                        {
                            for (; WJpt_num < (int)(LL * 10.0 + 10); WJpt_num++)
                            {
                                WJpt[WJpt_num].X = WJpt[WJpt_num - 1].X;
                                WJpt[WJpt_num].Y = WJpt[WJpt_num - 1].Y;
                            }
                        }
                        // Only the moment is drawn from sampled points here; the shear was already
                        // drawn as a fixed band.
                        WJgraph.DrawLines(P, WJpt);

                    }
                }
                else if (jzzhbb.Checked == true)
                {
                    //作用方式为集中力
                    if (xjzltt.Text == "" || jzmtt.Text == "") return;
					if(xjzltt.Text == "-" || jzmtt.Text == "-") return;
                    
                    // a is the load position and c its value, positive and negative values both
                    // accepted.
                    a = Convert.ToDouble(xjzltt.Text);
                    c = Convert.ToDouble(jzmtt.Text);
                    // The point load must lie strictly between the supports; a load at a support
                    // returns without drawing.
                    if (a >= LL || a <= 0) return;
                    XJgraph.DrawString("0",
                        drawFont, drawBrush, 0, Y0);
                    XJgraph.DrawLine(P_fine,
                        0, Y0, 280, Y0);

                    WJgraph.DrawString("0",
                        drawFont, drawBrush, 0, Y0);
                    WJgraph.DrawLine(P_fine,
                        0, Y0, 280, Y0);
                    // l is the distance from the left support to the load, m the distance from the
                    // load to the right support, and k the load.
                    l = a;
                    m = LL - l;
                    k = c;

                    // RA = P*(LL-a)/LL and RB = P*a/LL. For example, P = 100 N at a = 300 on LL =
                    // 1000 gives RA = 70 and RB = 30. The shear is +70 left of the load and -30
                    // right of it.
                    rA = k * m / LL;
                    rB = k * l / LL;
                    // n and o are the shear on each side of the load, the same numbers as rA and
                    // -rB, and are used only for the labels.
                    n = k * m / LL;//l
                    o = -k * l / LL;//f
                    // For a positive load the shear band steps from above the axis to below it at
                    // the load; for a negative load the order flips.
                    if (c >= 0)
                    {
                        // The shear steps are drawn at a fixed 10 px regardless of magnitude; only
                        // the labels carry the numbers.
                        XJgraph.DrawLine(P, X0, Y0, X0, Y0 - 10);
                        XJgraph.DrawLine(P, X0, Y0 - 10, X0 + (float)l * BL, Y0 - 10);
                        XJgraph.DrawString(Convert.ToString(Math.Round(n , 4)),
                            drawFont, drawBrush, X0 + (float)l * BL - 20, Y0 - 10 - 15);
                        XJgraph.DrawLine(P, X0 + (float)l * BL, Y0 - 10, X0 + (float)l * BL, Y0 + 10);
                        XJgraph.DrawLine(P, X0 + (float)l * BL, Y0 + 10, 270, Y0 + 10);
                        // 230 px is X0 + 210, the pixel of x = LL, so the right-hand shear value
                        // is printed near the right end.
                        XJgraph.DrawString(Convert.ToString(Math.Round(o , 4)),
                            drawFont, drawBrush, 230, Y0 + 10);
                        XJgraph.DrawLine(P, 270, Y0 + 10, 270, Y0);
                    }
                    else
                    {
                        XJgraph.DrawLine(P, X0, Y0, X0, Y0 + 10);
                        XJgraph.DrawLine(P, X0, Y0 + 10, X0 + (float)l * BL, Y0 + 10);
                        XJgraph.DrawString(Convert.ToString(Math.Round(n , 4)),
                            drawFont, drawBrush, X0 + (float)l * BL - 20, Y0 + 10 + 3);
                        XJgraph.DrawLine(P, X0 + (float)l * BL, Y0 + 10, X0 + (float)l * BL, Y0 - 10);
                        XJgraph.DrawLine(P, X0 + (float)l * BL, Y0 - 10, 270, Y0 - 10);
                        XJgraph.DrawString(Convert.ToString(Math.Round(o , 4)),
                           drawFont, drawBrush, 230, Y0 - 10);
                        XJgraph.DrawLine(P, 270, Y0 - 10, 270, Y0);
                    }
                    float BL_W;
                    // The peak moment under a point load is P*a*(LL-a)/LL, at the load. In the
                    // example above it is 100*300*700/1000 = 21000 N*mm.
                    BL_W = Convert.ToSingle(Math.Abs((float)(k * l * m / LL)));
                    BL_W = 45 / BL_W;
                    float XX, YY;
                    double LLL;
                    // With P = 100 at a = 300 on LL = 1000, BL_W = 45/21000, and this run climbs
                    // to the peak 45 px above the axis at pixel 20 + 300*0.21 = 83.
                    for (LLL = 0; LLL <= (l) + 0.001; LLL += 0.1)
                    {
                        // Left of the load M = RA*x; right of it M = RB*(LL-x), written as
                        // k*l*(1-x/LL). Both give the peak at x = l, so the two sampled runs meet.
                        q = k * m / LL * LLL;

                        XX = (float)LLL;
                        YY = (float)q;
                        WJpt[WJpt_num] = new PointF(X0 + XX * BL, Y0 - YY * BL_W);
                        WJpt_num++;
                    }
                    if (k >= 0)
                    {
                        // The peak label is read back from the last left-hand point, which sits at
                        // or just under x = l.
                        WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_W, 4)),
                            drawFont, drawBrush,
                            WJpt[WJpt_num - 1].X - 20,
                            WJpt[WJpt_num - 1].Y - 15);
                    }
                    else
                    {
                        WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_W, 4)),
                            drawFont, drawBrush,
                            WJpt[WJpt_num - 1].X - 20,
                            WJpt[WJpt_num - 1].Y + 3);
                    }
                    // This run starts again at l, so the peak appears twice. Both formulas give
                    // the same value there, so the repeat adds only a zero-length segment, unlike
                    // the step in the moment branch.
                    for (LLL = l; LLL <= (LL) + 0.001; LLL += 0.1)
                    {
                        f = LLL / LL;
                        p = k * l * (1 - f);

                        XX = (float)LLL;
                        YY = (float)p;
                        WJpt[WJpt_num] = new PointF(X0 + XX * BL, Y0 - YY * BL_W);
                        WJpt_num++;

                    }
                    // The last sample lies at or just under LL, so this label reads close to 0 and
                    // marks the right support.
                    WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_W, 4)),
                         drawFont, drawBrush,
                         WJpt[WJpt_num - 1].X - 20,
                         WJpt[WJpt_num - 1].Y + 0);

                    // In the point-load example the runs hold about 3001 and 7001 points, 10002 in
                    // all, leaving 8 slots for padding.
                    if (WJpt_num < (int)(LL * 10.0 + 10))
                    {
                        for (; WJpt_num < (int)(LL * 10.0 + 10); WJpt_num++)
                        {
                            WJpt[WJpt_num].X = WJpt[WJpt_num - 1].X;
                            WJpt[WJpt_num].Y = WJpt[WJpt_num - 1].Y;
                        }
                    }
                    // As in the moment branch, only the moment is sampled; the shear is the
                    // fixed-height band drawn above.
                    WJgraph.DrawLines(P, WJpt);
                }
                else if (jbzhbb.Checked == true)
                {//作用方式为均布载荷
                    if (jbqsltt.Text == "" || jbzzltt.Text == "" || jbmtt.Text == "") return;
                    if (jbqsltt.Text == "-" || jbzzltt.Text == "-" || jbmtt.Text == "-") return;
                    
                    // a is where the load starts, b where it ends, and c its intensity per unit
                    // length.
                    a = Convert.ToDouble(jbqsltt.Text);
                    b = Convert.ToDouble(jbzzltt.Text);
                    c = Convert.ToDouble(jbmtt.Text);
                    // The load must start after the left support, end before the right one, and
                    // have positive length; otherwise nothing is drawn.
                    if (a >= b) return;
                    if (a <= 0 || b >= LL) return;
                    XJgraph.DrawString("0",
                        drawFont, drawBrush, 0, Y0);
                    XJgraph.DrawLine(P_fine,
                        0, Y0, 280, Y0);

                    WJgraph.DrawString("0",
                        drawFont, drawBrush, 0, Y0);
                    WJgraph.DrawLine(P_fine,
                       0, Y0, 280, Y0);
                    // For the reactions, the distributed load is replaced by its resultant k*i
                    // acting at the middle l of the loaded stretch. For example, q = 2 from a =
                    // 200 to b = 600 on LL = 1000 gives i = 400 and a resultant of 800 at l = 400,
                    // so RA = 480 and RB = 320.
                    j = a;
                    i = b - a;
                    l = j + i / 2;
                    m = LL - l;
                    k = c;
                    rA = k * i * m / LL;
                    rB = k * i * l / LL;
                    // n and o repeat rA and -rB and serve only as the shear labels at the start
                    // and end of the loaded stretch.
                    n = k * i * m / LL;
                    o = -k * i * l / LL;

                    if (c >= 0)
                    {
                        XJgraph.DrawLine(P, X0, Y0, X0, Y0 - 10);
                        // Left of the load the shear is the constant RA, so it is a flat segment
                        // from X0 to the load start.
                        XJgraph.DrawLine(P, X0, Y0 - 10, X0 + (float)j * BL, Y0 - 10);
                        XJgraph.DrawString(Convert.ToString(Math.Round(n , 4)),
                            drawFont, drawBrush, X0 + (float)j * BL - 20, Y0 - 10 - 15);
                        // Within the loaded stretch the shear falls linearly, so one straight line
                        // joins the +RA and -RB levels. Both levels are fixed 10-px offsets, not
                        // scaled.
                        XJgraph.DrawLine(P, X0 + (float)j * BL, Y0 - 10, X0 + (float)(i + j) * BL, Y0 + 10);
                        XJgraph.DrawString(Convert.ToString(Math.Round(o, 4)),
                            drawFont, drawBrush, X0 + (float)(i + j) * BL - 20, Y0 + 10 + 5);
                        // Right of the load the shear is the constant -RB, drawn flat to 270 px
                        // and closed back to the axis.
                        XJgraph.DrawLine(P, X0 + (float)(i + j) * BL, Y0 + 10, 270, Y0 + 10);
                        XJgraph.DrawLine(P, 270, Y0 + 10, 270, Y0);
                    }
                    else
                    {
                        XJgraph.DrawLine(P, X0, Y0, X0, Y0 + 10);
                        XJgraph.DrawLine(P, X0, Y0 + 10, X0 + (float)j * BL, Y0 + 10);
                        XJgraph.DrawString(Convert.ToString(Math.Round(n , 4)),
                            drawFont, drawBrush, X0 + (float)j * BL - 20, Y0 + 10 + 5);
                        XJgraph.DrawLine(P, X0 + (float)j * BL, Y0 + 10, X0 + (float)(i + j) * BL, Y0 - 10);
                        XJgraph.DrawString(Convert.ToString(Math.Round(o , 4)),
                            drawFont, drawBrush, X0 + (float)(i + j) * BL - 20, Y0 - 10 - 15);
                        XJgraph.DrawLine(P, X0 + (float)(i + j) * BL, Y0 - 10, 270, Y0 - 10);
                        XJgraph.DrawLine(P, 270, Y0 - 10, 270, Y0);
                    }
                    float BL_W;
                    // M1 is the moment where the shear crosses zero, at x = a + RA/q, giving M1 =
                    // RA*a + RA^2/(2q). With q = 2 from 200 to 600 on LL = 1000, the crossing is
                    // at x = 440 and M1 = 96000 + 57600 = 153600 N*mm.
                    float M1 = (float)(k * i * m * (j + i * m / 2 / LL) / LL);
                    BL_W = Convert.ToSingle(Math.Abs(M1));
                    // Two further candidates, taken at the centre of the load, are also compared.
                    // The largest of the three sets the scale; since M1 is among them, the curve
                    // never passes 45 px. In the example, RA*l = 192000 is the largest.
                    BL_W = Convert.ToSingle(Math.Max(BL_W, Math.Abs((float)(k * i * m * l / LL))));
                    BL_W = Convert.ToSingle(Math.Max(BL_W,
                        Math.Abs((float)(k * i * ((m * l / LL) - (j - l) * (j - l) / 2 / i)))));
                    // In the example the scale becomes 45/192000 px per N*mm.
                    BL_W = 45 / BL_W;
                    for (r = 0; r <= j + 0.001; r += 0.1)
                    {

                        // q is reused here as the moment RA*x. In the example q = 480*x, reaching
                        // 96000 at x = a = 200.
                        q = k * i * m / LL * r;

                        XZ = (float)r;
                        YZ = (float)q;
                        WJpt[WJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_W);
                        WJpt_num++;
                    }
                    if (k >= 0)
                    {
                        // These labels round to 3 places instead of 4. For positive loads this one
                        // sits below the point at the start of the load.
                        WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_W, 3)),
                            drawFont, drawBrush,
                            WJpt[WJpt_num - 1].X - 20,
                            WJpt[WJpt_num - 1].Y + 5);
                    }
                    else
                    {
                        WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_W, 3)),
                            drawFont, drawBrush,
                            WJpt[WJpt_num - 1].X - 20,
                            WJpt[WJpt_num - 1].Y - 15);
                    }
                    // At the end of the load in the example the moment is 800*(360 - 200) =
                    // 128000, the same value as RB*(LL - b) = 320*400, so the runs join.
                    for (r = j; r <= j + i + 0.001; r += 0.1)
                    {
                        // Under the load M = RA*x - q*(x-a)^2/2. Left of it M = RA*x, and right of
                        // it M = RB*(LL-x).
                        q = k * i * (m * r / LL - (r - j) * (r - j) / 2 / i);

                        XZ = (float)r;
                        YZ = (float)q;
                        WJpt[WJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_W);
                        WJpt_num++;
                    }
                    if (k >= 0)
                    {
                        // This label marks the moment at the end of the loaded stretch, shifted 30
                        // px left to clear the curve.
                        WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_W, 3)),
                            drawFont, drawBrush,
                            WJpt[WJpt_num - 1].X - 30,
                            WJpt[WJpt_num - 1].Y - 20);
                    }
                    else
                    {
                        WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_W, 3)),
                            drawFont, drawBrush,
                            WJpt[WJpt_num - 1].X - 30,
                            WJpt[WJpt_num - 1].Y + 5);
                    }
                    // Past the load p = k*i*l*(1 - x/LL), which is RB*(LL - x); it starts at
                    // 128000 in the example and reaches 0 at LL.
                    for (r = j + i; r <= LL + 0.001; r += 0.1)
                    {

                        p = k * i * l * (1 - r / LL);

                        XZ = (float)r;
                        YZ = (float)p;
                        WJpt[WJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_W);
                        WJpt_num++;
                    }
                    if (k >= 0)
                    {
                        // The last sample is at or just under LL, so this label reads near 0 at
                        // the right support.
                        WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_W, 3)),
                            drawFont, drawBrush,
                            WJpt[WJpt_num - 1].X - 20,
                            WJpt[WJpt_num - 1].Y + 5);
                    }
                    else
                    {
                        WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_W, 3)),
                            drawFont, drawBrush,
                            WJpt[WJpt_num - 1].X - 20,
                            WJpt[WJpt_num - 1].Y - 15);
                    }

                   
                    // Three runs each repeat their first point; in the example about 2001 + 4001 +
                    // 4001 = 10003 points are filled before padding.
                    if (WJpt_num < (int)(LL * 10.0 + 10))
                    {
                        for (; WJpt_num < (int)(LL * 10.0 + 10); WJpt_num++)
                        {
                            WJpt[WJpt_num].X = WJpt[WJpt_num - 1].X;
                            WJpt[WJpt_num].Y = WJpt[WJpt_num - 1].Y;
                        }
                    }
                    // As in the other two-support branches, the shear here is drawn from fixed
                    // segments and only the moment from samples.
                    WJgraph.DrawLines(P, WJpt);

                }
                else if (xxfbzhbb.Checked == true)
                {
                    //作用方式为线性分布
                    if (xxltt.Text == "" || xxmtt.Text == "") return;
					if(xxltt.Text == "-" || xxmtt.Text == "-") return;
                    
                    // a is the peak position and c the peak intensity of the triangle.
                    a = Convert.ToDouble(xxltt.Text);
                    c = Convert.ToDouble(xxmtt.Text);
                    // The load position may equal LL, putting the peak at the right support, but
                    // must be greater than zero.
                    if (a <= 0 || a > LL) return;
                    XJgraph.DrawString("0",
                        drawFont, drawBrush, 0, Y0);
                    XJgraph.DrawLine(P_fine,
                        0, Y0, 280, Y0);

                    WJgraph.DrawString("0",
                        drawFont, drawBrush, 0, Y0);
                    WJgraph.DrawLine(P_fine,
                       0, Y0, 280, Y0);

                    // This branch treats the load as a triangle that is zero at both supports and
                    // peaks at intensity k at x = l, with total k*LL/2. For example, k = 2, l =
                    // 300, LL = 900 gives a total of 900, RA = k*(LL+m)/6 = 500 and RB =
                    // k*(LL+l)/6 = 400.
                    k = c;
                    l = a;
                    m = LL - l;
                    double AA, BB, Mmax;
                    // AA and BB are the two lengths as fractions of the span; in the example AA =
                    // 600/900 = 2/3 and BB = 1/3.
                    AA = m / LL;
                    BB = l / LL;
                    rA = k * LL * (1 + m / LL) / 6;
                    rB = k * LL * (1 + l / LL) / 6;
                    //先求出最大极值;
                    Mmax = Math.Sqrt(l * Math.Pow(LL + m, 3) / 3);
                    Mmax = Math.Max(Mmax, Math.Sqrt(m * Math.Pow(LL + l, 3) / 3));
                    Mmax = k * Mmax / 9;

                    // These are exact comparisons, so only inputs that make l exactly LL/2 or LL
                    // take the closed forms: k*LL^2/12 for a central peak, and k*LL^2/(9*sqrt 3)
                    // for a peak at the right support.
                    if (l == LL / 2)
                        Mmax = k * LL * LL / 12;
                    if (l == LL)
                        Mmax = k * LL * LL / 9 / Math.Sqrt(3);

                    float BL_W;
                    // The two terms equal RA and -RB, the shear at each end, which are the shear
                    // extremes. The second term divides by m, which is zero when l == LL. The
                    // override for l == LL replaces the result with k*LL/3, which is RB.
                    BL_W = Convert.ToSingle(Math.Abs((float)(k * LL * LL / 6 / l * (AA * AA - 1))));
                    BL_W = Convert.ToSingle(Math.Max(BL_W, Math.Abs((float)(k * LL * LL / 6 / m * (BB * BB - 1)))));
                    if (l == LL / 2)
                        BL_W = Convert.ToSingle(Math.Abs(k * LL / 4));
                    if (l == LL)
                        BL_W = Convert.ToSingle(Math.Abs(k * LL / 3));
                    // In the example the two shear extremes are 500 and 400, so BL_W = 45/500 =
                    // 0.09 px per N.
                    BL_W = 45 / BL_W;

                    // The moment diagram gets its own scale from Mmax, so the two diagrams each
                    // peak at 45 px independently.
                    float BL_X;
                    BL_X = Convert.ToSingle(Math.Abs((float)Mmax));
                    // In the example BL_X = 45/130639, about 0.000344 px per N*mm.
                    BL_X = 45 / BL_X;
                    if (l == LL)
                    {
                        // These values equal the general formulas above with m = 0, so they
                        // restate rather than change the reactions.
                        rA = k * LL / 6;
                        rB = k * LL / 3;

                        // This is a load rising linearly to k at the right support. With v = x/LL,
                        // V = k*LL*(1-3v^2)/6 and M = k*LL^2*(v-v^3)/6. The peak moment lies at x
                        // = LL/sqrt(3), which is where the label is placed.
                        for (u = 0; u <= LL + 0.001; u += 0.1)
                        {
                            v = u / LL;
                            t = 3 * v * v - 1;
                            // n is the shear k*LL*(1 - 3v^2)/6. With k = 2 and LL = 900 it runs
                            // from 300 at the left to -600 at the right support.
                            n = -k * LL * t / 6;

                            XZ = (float)u;
                            YZ = (float)n;
                            XJpt[XJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_W);
                            XJpt_num++;

                            // The moment k*LL^2*(v - v^3)/6 is 0 at both ends. At v = 1/sqrt(3) it
                            // equals Mmax, about 103923 N*mm in that example.
                            p = k * LL * LL * (v - v * v * v) / 6;

                            YZ = (float)p;
                            WJpt[WJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_X);
                            WJpt_num++;
                        }
                        if (k >= 0)
                        {
                            // The end shears are printed from their closed forms, k*LL/6 and
                            // -k*LL/3, rounded to 2 places, at heights scaled by BL_W.
                            XJgraph.DrawString(Convert.ToString(Math.Round(k * LL / 6, 2)),
                                drawFont, drawBrush, X0 - 20, Y0 - (float)(k * LL / 6) * BL_W - 15);
                            XJgraph.DrawString(Convert.ToString(Math.Round(-k * LL * 2 / 6, 2)),
                                drawFont, drawBrush, (float)(X0 + LL * BL - 20), Y0 - (float)(-k * LL * 2 / 6) * BL_W + 5);
                            // The moment label sits at x = LL/sqrt(3), about 520 in the example,
                            // or pixel 20 + 520*0.233 ≈ 141.
                            WJgraph.DrawString(Convert.ToString(Math.Round(Mmax, 2)),
                                drawFont, drawBrush, (float)(X0 + LL / Math.Sqrt(3) * BL - 20), (float)(Y0 - Mmax * BL_X) - 15);
                        }
                        else
                        {
                            XJgraph.DrawString(Convert.ToString(Math.Round(k * LL / 6, 2)),
                                drawFont, drawBrush, X0 - 20, Y0 - (float)(k * LL / 6) * BL_W + 5);
                            XJgraph.DrawString(Convert.ToString(Math.Round(-k * LL * 2 / 6, 2)),
                                drawFont, drawBrush, (float)(X0 + LL * BL - 20), Y0 - (float)(-k * LL * 2 / 6) * BL_W - 15);
                            WJgraph.DrawString(Convert.ToString(Math.Round(Mmax, 2)),
                                drawFont, drawBrush, (float)(X0 + LL / Math.Sqrt(3) * BL - 20), (float)(Y0 - Mmax * BL_X) + 5);
                        }
                    }

                    else
                    {
                        // For a symmetric triangle only the left half is evaluated. The second
                        // loop walks r back from the middle and places the points to the right of
                        // it, flipping the shear sign and leaving the moment unchanged, because
                        // the shear is antisymmetric and the moment symmetric about mid-span.
                        if (l == m)
                        {
                            // With l = m = LL/2, RA = k*LL*(1 + 1/2)/6 = k*LL/4, matching the
                            // general formula. With k = 2 and LL = 900 both reactions are 450.
                            rA = k * LL / 4;
                            rB = rA;
                            // The label below reads n after loops the compiler cannot prove will
                            // run, so C# definite assignment needs n set first.
                            n = 0;
                            for (u = 0; u <= (LL / 2) + 0.001; u += 0.1)
                            {
                                v = u / LL;
                                // At u = LL/2 the shear is 0 and the moment k*LL^2/12, which is
                                // 135000 N*mm in the example and the same as the Mmax override
                                // above.
                                n = k * LL * (1 - 4 * v * v) / 4;

                                XZ = (float)u;
                                YZ = (float)n;
                                XJpt[XJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_W);
                                XJpt_num++;

                                p = k * LL * u * (3 - 4 * v * v) / 12;

                                YZ = (float)p;
                                WJpt[WJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_X);
                                WJpt_num++;
                            }
                            float f1;
                            f1 = (float)(LL / 2);
                            // f1 tracks the plotted x for the mirrored half: it starts at LL/2 and
                            // grows by 0.1 while r shrinks by 0.1.
                            for (r = LL / 2 - 0.1; r >= 0 - 0.001; r -= 0.1)
                            {
                                f = r / LL;
                                n = k * LL * (1 - 4 * f * f) / 4;

                                f1 += 0.1f;
                                XZ = f1;
                                YZ = -(float)n;
                                XJpt[XJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_W);
                                XJpt_num++;

                                // The moment uses r, not the plotted position, so the right half
                                // mirrors the left.
                                p = k * LL * r * (3 - 4 * f * f) / 12;

                                YZ = (float)p;
                                WJpt[WJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_X);
                                WJpt_num++;
                            }
                            if (k >= 0)
                            {
                                // For positive k the left label sits above its point and the right
                                // label below its point.
                                XJgraph.DrawString(Convert.ToString(Math.Round(k * LL / 4, 2)),
                                    drawFont, drawBrush, X0 - 20, Y0 - (float)(k * LL / 4) * BL_W - 15);
                                // n still holds the shear from the last mirrored sample, near r =
                                // 0, so -n puts this label at the height of the right-end shear.
                                XJgraph.DrawString(Convert.ToString(Math.Round(-k * LL / 4, 2)),
                                    drawFont, drawBrush, (float)(X0 + LL * BL - 30), Y0 - (float)(-n) * BL_W + 5);
                                WJgraph.DrawString(Convert.ToString(Math.Round(Mmax, 2)),
                                    drawFont, drawBrush, (float)(X0 + LL / 2 * BL - 20), (float)(Y0 - Mmax * BL_X) - 15);
                            }
                            else
                            {
                                XJgraph.DrawString(Convert.ToString(Math.Round(k * LL / 4, 2)),
                                    drawFont, drawBrush, X0 - 20, Y0 - (float)(k * LL / 4) * BL_W + 5);
                                XJgraph.DrawString(Convert.ToString(Math.Round(-k * LL / 4, 2)),
                                    drawFont, drawBrush, (float)(X0 + LL * BL - 30), Y0 - (float)(-n) * BL_W - 15);
                                WJgraph.DrawString(Convert.ToString(Math.Round(Mmax, 2)),
                                    drawFont, drawBrush, (float)(X0 + LL / 2 * BL - 20), (float)(Y0 - Mmax * BL_X) + 5);

                            }
                        }
                        else
                        {
                            // Left of the peak the intensity is k*x/l, so V = RA - k*x^2/(2l),
                            // written here through AA = m/LL. Right of the peak the same formulas
                            // are mirrored, using 1-f and BB = l/LL measured from the right
                            // support.
                            for (u = 0; u <= (l) + 0.001; u += 0.1)
                            {
                                // These lines compute RA - k*x^2/(2l) through AA. In the example
                                // the shear is 500 at x = 0 and 200 at x = l = 300.
                                v = u / LL;
                                t = 3 * v * v - 1;
                                n = -k * LL * LL / 6 / l;
                                n = n * (AA * AA + t);

                                XZ = (float)u;
                                YZ = (float)n;
                                XJpt[XJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_W);
                                XJpt_num++;

                                // The moment is 0 at x = 0 and rises to meet the right-hand run at
                                // x = l.
                                p = k * LL * LL * LL * (v - v * v * v - (AA * AA) * v) / 6 / l;

                                YZ = (float)p;
                                WJpt[WJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_X);
                                WJpt_num++;
                            }
                            // From the right, the shear is 200 at x = l and -400 at LL in the
                            // example, so the two runs agree at the peak.
                            for (r = l; r <= (LL) + 0.001; r += 0.1)
                            {
                                f = r / LL;
                                t = 3 * (1 - f) * (1 - f) - 1;
                                q = k * LL * LL / 6 / m;
                                q = q * (BB * BB + t);

                                XZ = (float)r;
                                YZ = (float)q;
                                XJpt[XJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_W);
                                XJpt_num++;

                                // This is the left moment formula with l and m swapped and x
                                // measured from the right support, so it reaches 0 at LL.
                                q = (float)(k * LL * LL * LL * ((1 - f) - (1 - f) * (1 - f) * (1 - f)
                                    - (BB * BB) * (1 - f)) / 6 / m);
                                YZ = (float)q;
                                WJpt[WJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_X);
                                WJpt_num++;
                            }
                            if (k >= 0)
                            {
                                // x1 is RA and x2 is -RB, the shear at the two ends: 500 and -400
                                // in the example.
                                double x1, x2, tempA;
                                if (l >= m)
                                {
                                    // When l >= m, tempA is the zero-shear point sqrt(l*(LL+m)/3),
                                    // measured from the left support, where the moment label is
                                    // placed.
                                    tempA = Math.Sqrt(l * (LL + m) / 3);
                                    x1 = -k * LL * LL / 6 / l * (AA * AA - 1);
                                    x2 = k * LL * LL / 6 / m * (BB * BB - 1);
                                    XJgraph.DrawString(Convert.ToString(Math.Round(x1, 2)),
                                        drawFont, drawBrush, X0 - 20, (float)(Y0 - x1 * BL_W) - 15);
                                    XJgraph.DrawString(Convert.ToString(Math.Round(x2, 2)),
                                        drawFont, drawBrush, (float)(X0 + LL * BL - 30), (float)(Y0 - x2 * BL_W) + 5);
                                    WJgraph.DrawString(Convert.ToString(Math.Round(Mmax, 2)),
                                        drawFont, drawBrush, (float)(X0 + tempA * BL - 20), (float)(Y0 - Mmax * BL_X) - 15);
                                }
                                else
                                {
                                    tempA = Math.Sqrt(m * (LL + l) / 3);
                                    x1 = -k * LL * LL / 6 / l * (AA * AA - 1);
                                    x2 = k * LL * LL / 6 / m * (BB * BB - 1);
                                    XJgraph.DrawString(Convert.ToString(Math.Round(x1, 2)),
                                        drawFont, drawBrush, X0 - 20, (float)(Y0 - x1 * BL_W) - 15);
                                    XJgraph.DrawString(Convert.ToString(Math.Round(x2, 2)),
                                        drawFont, drawBrush, (float)(X0 + LL * BL - 30), (float)(Y0 - x2 * BL_W) + 5);
                                    WJgraph.DrawString(Convert.ToString(Math.Round(Mmax, 2)),
                                        drawFont, drawBrush, (float)(X0 + tempA * BL - 20), (float)(Y0 - Mmax * BL_X) - 15);

                                }
                            }
                            else
                            {
                                double x1, x2, tempA;
                                if (l >= m)
                                {
                                    tempA = Math.Sqrt(l * (LL + m) / 3);
                                    x1 = -k * LL * LL / 6 / l * (AA * AA - 1);
                                    x2 = k * LL * LL / 6 / m * (BB * BB - 1);
                                    XJgraph.DrawString(Convert.ToString(Math.Round(x1, 2)),
                                        drawFont, drawBrush, X0 - 20, (float)(Y0 - x1 * BL_W) + 5);
                                    XJgraph.DrawString(Convert.ToString(Math.Round(x2, 2)),
                                        drawFont, drawBrush, (float)(X0 + LL * BL - 30), (float)(Y0 - x2 * BL_W) - 15);
                                    WJgraph.DrawString(Convert.ToString(Math.Round(Mmax, 2)),
                                        drawFont, drawBrush, (float)(X0 + tempA * BL - 20), (float)(Y0 - Mmax * BL_X) + 5);
                                }
                                else
                                {
                                    tempA = Math.Sqrt(m * (LL + l) / 3);
                                    x1 = -k * LL * LL / 6 / l * (AA * AA - 1);
                                    x2 = k * LL * LL / 6 / m * (BB * BB - 1);
                                    XJgraph.DrawString(Convert.ToString(Math.Round(x1, 2)),
                                        drawFont, drawBrush, X0 - 20, (float)(Y0 - x1 * BL_W) + 5);
                                    XJgraph.DrawString(Convert.ToString(Math.Round(x2, 2)),
                                        drawFont, drawBrush, (float)(X0 + LL * BL - 30), (float)(Y0 - x2 * BL_W) - 15);
                                    WJgraph.DrawString(Convert.ToString(Math.Round(Mmax, 2)),
                                        drawFont, drawBrush, (float)(X0 + tempA * BL - 20), (float)(Y0 - Mmax * BL_X) + 5);

                                }
                            }
                        }
                    }

                    // In the example the runs fill about 3001 + 6001 = 9002 of 9010 slots before
                    // padding.
                    if (WJpt_num < (int)(LL * 10.0 + 10))
                    {
                        for (; WJpt_num < (int)(LL * 10.0 + 10); WJpt_num++)
                        {
                            WJpt[WJpt_num].X = WJpt[WJpt_num - 1].X;
                            WJpt[WJpt_num].Y = WJpt[WJpt_num - 1].Y;
                        }
                    }

                    if (XJpt_num < (int)(LL * 10.0 + 10))
                    {
                        for (; XJpt_num < (int)(LL * 10.0 + 10); XJpt_num++)
                        {
                            XJpt[XJpt_num].X = XJpt[XJpt_num - 1].X;
                            XJpt[XJpt_num].Y = XJpt[XJpt_num - 1].Y;
                        }
                    }
                    // These are vertical closing segments from the axis to the first shear point
                    // and from the last point back to the axis. After padding, XJpt[Length-1]
                    // equals the last real sample.
                    XJgraph.DrawLine(P,
                        X0, Y0, X0, XJpt[0].Y);

                    XJgraph.DrawLine(P,
                        XJpt[XJpt.Length - 1].X, XJpt[XJpt.Length - 1].Y, XJpt[XJpt.Length - 1].X, Y0);
                    // The shear is drawn from sampled points here, unlike in the other two-support
                    // branches.
                    XJgraph.DrawLines(P, XJpt);
                    WJgraph.DrawLines(P, WJpt);
                }
            }
            else if (xbybb.Checked == true)
            {
                //为悬臂梁
                if (jzljbb.Checked == true)
                {
                    //力矩M
                    if (ljmtt.Text == "") return;
                    // Only the moment size is checked, because the position box is overwritten on
                    // the next line.
                    if (ljmtt.Text == "-") return;
                    // The position box is set to the beam length and the position is not used
                    // below. The moment gives zero shear, a constant moment -k over the whole
                    // span, and RB = 0.
                    xljltt.Text = Convert.ToString(LL);
                    g = Convert.ToDouble(ljmtt.Text); //弯矩的大小值
                    //绘剪力图
                    XJgraph.DrawString("0",
                        drawFont, drawBrush, 0, Y0);
                    XJgraph.DrawLine(P_fine,
                        0, Y0, 280, Y0);

                    WJgraph.DrawString("0",
                        drawFont, drawBrush, 0, Y0);
                    WJgraph.DrawLine(P_fine,
                        0, Y0, 280, Y0);
                    // A pure moment on a cantilever needs no vertical reaction, so rB is 0. o = -k
                    // is the moment everywhere along the span.
                    k = g;
                    rB = 0;
                    o = -k;
                    

                    // Constant diagrams are drawn as fixed 10-px bands, not scaled.
                    if (k >= 0)
                    {
                        // For positive k the band lies below the axis because the moment -k is
                        // negative.
                        WJgraph.DrawLine(P, X0, Y0 + 10, 270, Y0 + 10);
                    }
                    else if( k < 0)
                    {
                        WJgraph.DrawLine(P, X0, Y0 - 10, 270,Y0 - 10);
                    }
                    
                    // The zero shear is drawn as a thick line along the axis.
                    XJgraph.DrawLine(P, X0, Y0, 270, Y0);
                    if (k >= 0)
                    {
                        // The value is printed at 240 px, near the right end of the band.
                        WJgraph.DrawString(Convert.ToString(Math.Round(o, 4)),
                                drawFont, drawBrush, 240, Y0 + 10 + 5);
                    }
                    else
                    {
                        WJgraph.DrawString(Convert.ToString(Math.Round(o, 4)),
                           drawFont, drawBrush, 240, Y0 - 10 - 16);
                    }
                    
                }
                else if (jzzhbb.Checked == true)
                {
                    //为集中载荷
                    if (xjzltt.Text == "" || jzmtt.Text == "") return;
                    if (xjzltt.Text == "-" || jzmtt.Text == "-") return;

                    // a is the load position measured from the free end at x = 0, and c the load.
                    a = Convert.ToDouble(xjzltt.Text);
                    c = Convert.ToDouble(jzmtt.Text);
                    // The load may sit at the free end x = 0 but not at x = LL.
                    if (a >= LL || a < 0) return;
                    XJgraph.DrawString("0",
                        drawFont, drawBrush, 0, Y0);
                    XJgraph.DrawLine(P_fine,
                        0, Y0, 280, Y0);

                    WJgraph.DrawString("0",
                        drawFont, drawBrush, 0, Y0);
                    WJgraph.DrawLine(P_fine,
                       0, Y0, 280, Y0);
                    // The free end is at x = 0 and support B at x = LL. There is no moment left of
                    // the load; after it M = -P*(x-a), reaching -P*(LL-a) at B, with RB = P. For
                    // example, P = 50, a = 400, LL = 1000 gives -30000 N*mm at B.
                    k = c;
                    // l is the distance from the free end to the load and m the distance from the
                    // load to support B.
                    l = a;
                    m = LL - l;
                    // r = 0 is the moment plotted on the unloaded stretch from 0 to a.
                    rB = k; r = 0; p = -k;
	
                    if (k >= 0)
                    {
                        // The shear is 0 up to the load, then steps to -P and stays there to B. In
                        // the example the step is at pixel 20 + 400*0.21 = 104.
                        XJgraph.DrawLine(P, X0, Y0, X0 + (float)l*BL, Y0);
                        XJgraph.DrawLine(P, X0 + (float)l * BL, Y0, X0 + (float)l * BL, Y0 + 10);
                        XJgraph.DrawString(Convert.ToString(Math.Round(p, 4)),
                            drawFont, drawBrush, X0 + (float)l * BL - 20, Y0 + 10 + 5);
                        XJgraph.DrawLine(P, X0 + (float)l * BL, Y0 + 10, 270, Y0 + 10);
                        XJgraph.DrawLine(P, 270, Y0 + 10, 270, Y0);
                    }
                    else
                    {
                        XJgraph.DrawLine(P, X0, Y0, X0 + (float)l * BL, Y0);
                        XJgraph.DrawLine(P, X0 + (float)l * BL, Y0, X0 + (float)l * BL, Y0 - 10);
                        XJgraph.DrawString(Convert.ToString(Math.Round(p, 4)),
                            drawFont, drawBrush, X0 + (float)l * BL - 20, Y0 - 10 - 15);
                        XJgraph.DrawLine(P, X0 + (float)l * BL, Y0 - 10, 270, Y0 - 10);
                        XJgraph.DrawLine(P, 270, Y0 - 10, 270, Y0);
                    }
                    float BL_W;
                    // The largest moment is |P*(LL - a)| at B, 30000 in the example, so BL_W =
                    // 45/30000.
                    BL_W = Convert.ToSingle(Math.Abs((float)(-k * (LL - l))));
                    BL_W = 45 / BL_W;
                    // r is 0 on this stretch, so the moment run lies on the axis up to the load.
                    for (double LLL = 0; LLL <= (l) + 0.001; LLL += 0.1)
                    {
                        
                        float XX = (float)LLL;
                        float YY = (float)r;
                        WJpt[WJpt_num] = new PointF(X0 + XX * BL, Y0 - YY * BL_W);
                        WJpt_num++;

                    }
                    // After the load M = -P*(x - a), falling linearly from 0 at the load to -P*(LL
                    // - a) at B.
                    for (double LLL = l; LLL <= (LL) + 0.001; LLL += 0.1)
                    {
                        q = -k * (LLL - l);

                        float XX = (float)LLL;
                        float YY = (float)q;
                        WJpt[WJpt_num] = new PointF(X0 + XX * BL, Y0 - YY * BL_W);
                        WJpt_num++;

                    }
                    if (k >= 0)
                    {
                        // The label reads back the moment at the last sample, at or just under x =
                        // LL.
                        WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_W, 4)),
                            drawFont, drawBrush,
                            WJpt[WJpt_num - 1].X - 20,
                            WJpt[WJpt_num - 1].Y + 5);
                    }
                    else
                    {
                        WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_W, 4)),
                            drawFont, drawBrush,
                            WJpt[WJpt_num - 1].X - 20,
                            WJpt[WJpt_num - 1].Y - 15);
                    }
                    
                    // With a = 400 and LL = 1000 the two runs hold about 4001 + 6001 points before
                    // padding.
                    if (WJpt_num < (int)(LL * 10.0 + 10))
                    {
                        for (; WJpt_num < (int)(LL * 10.0 + 10); WJpt_num++)
                        {
                            WJpt[WJpt_num].X = WJpt[WJpt_num - 1].X;
                            WJpt[WJpt_num].Y = WJpt[WJpt_num - 1].Y;
                        }
                    }
                    // The shear for this load is drawn from fixed segments; only the moment uses
                    // the array.
                    WJgraph.DrawLines(P, WJpt);    
                }
            else if (jbzhbb.Checked == true)
            {   //作用方式为均布载荷
                    if (jbqsltt.Text == "" || jbzzltt.Text == "" || jbmtt.Text == "") return;
                    if (jbqsltt.Text == "-" || jbzzltt.Text == "-" || jbmtt.Text == "-") return;

                    // a and b bound the loaded stretch from the free end, and c is the intensity.
                    a = Convert.ToDouble(jbqsltt.Text);
                    b = Convert.ToDouble(jbzzltt.Text);
                    c = Convert.ToDouble(jbmtt.Text);
                    // These are the same range rules as for two supports: the stretch must have
                    // positive length and lie strictly inside 0..LL.
                    if (a >= b) return;
                    if (a <= 0 || b >= LL) return;
                    XJgraph.DrawString("0", 
                        drawFont, drawBrush, 0, Y0);
                    XJgraph.DrawLine(P_fine,
                        0, Y0, 280, Y0);

                    WJgraph.DrawString("0",
                       drawFont, drawBrush, 0, Y0);
                    WJgraph.DrawLine(P_fine,
                       0, Y0, 280, Y0);
                    // m is the load start, l the loaded length, h its midpoint, and i = LL - h the
                    // lever arm to B. For example, q = 2 from 200 to 600 on LL = 1000 gives RB =
                    // 800 and a moment at B of -800*600 = -480000 N*mm.
                    k = c;
                    m = a;
                    l = b - a;
                    h = m + l / 2;
                    i = LL - h;
                    // p and r start at zero because the stretch before the load carries no shear
                    // or moment.
                    rB = k * l; o = -k * l * i; r = 0; p = 0;

                    float BL_W;
                    // The largest shear is q*l, 800 in the example, so BL_W = 45/800.
                    BL_W = Convert.ToSingle(Math.Abs((float)(-k * l)));
                    BL_W = 45 / BL_W;
                    float BL_X;
                    // The largest moment is |o| at B, 480000 in the example.
                    BL_X = Convert.ToSingle(Math.Abs((float)o));
                    BL_X = 45 / BL_X;
                    float XX, YY;
                    double LLL;
                    // Both diagrams are sampled in one loop that shares x, so XJpt and WJpt
                    // advance in step.
                    for (LLL = 0; LLL <= m + 0.001; LLL += 0.1)
                    {
                        XX = (float)LLL;
                        YY = (float)p;
                        XJpt[XJpt_num] = new PointF(X0 + XX * BL, Y0 - YY * BL_W);
                        XJpt_num++;

                        YY = (float)r;
                        WJpt[WJpt_num] = new PointF(X0 + XX * BL, Y0 - YY * BL_X);
                        WJpt_num++;
                    }
                    if (k >= 0)
                    {
                        // Both labels at the load start read 0 because nothing acts before it.
                        XJgraph.DrawString(Convert.ToString(Math.Round((Y0 - XJpt[XJpt_num - 1].Y) / BL_W, 3)),
                            drawFont, drawBrush,
                            XJpt[XJpt_num - 1].X - 20,
                            XJpt[XJpt_num - 1].Y + 5);
                        WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_X, 3)),
                            drawFont, drawBrush,
                            WJpt[WJpt_num - 1].X - 20,
                            WJpt[WJpt_num - 1].Y + 5);
                    }
                    else
                    {
                        XJgraph.DrawString(Convert.ToString(Math.Round((Y0 - XJpt[XJpt_num - 1].Y) / BL_W, 3)),
                            drawFont, drawBrush,
                            XJpt[XJpt_num - 1].X - 20,
                            XJpt[XJpt_num - 1].Y - 15);
                        WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_X, 3)),
                            drawFont, drawBrush,
                            WJpt[WJpt_num - 1].X - 20,
                            WJpt[WJpt_num - 1].Y - 15);

                    }
                    // Under the load V = -q*(x-a) and M = -q*(x-a)^2/2. Past it V = -q*l and M =
                    // -q*l*(x-h), which matches at x = a+l.
                    for (LLL = m; LLL <= m + l + 0.001; LLL += 0.1)
                    {
                        p = -k * (LLL - m);
                        // In the example the run ends at V = -800 and M = -800*400/2 = -160000 at
                        // x = 600.
                        r = -k * (LLL - m) * (LLL - m) / 2;

                        XX = (float)LLL;
                        YY = (float)p;
                        XJpt[XJpt_num] = new PointF(X0 + XX * BL, Y0 - YY * BL_W);
                        XJpt_num++;

                        YY = (float)r;
                        WJpt[WJpt_num] = new PointF(X0 + XX * BL, Y0 - YY * BL_X);
                        WJpt_num++;
                    }
                    if (k >= 0)
                    {
                        // These labels mark the shear and moment at the end of the load.
                        XJgraph.DrawString(Convert.ToString(Math.Round((Y0 - XJpt[XJpt_num - 1].Y) / BL_W, 3)),
                            drawFont, drawBrush,
                            XJpt[XJpt_num - 1].X - 20,
                            XJpt[XJpt_num - 1].Y + 5);
                        WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_X, 3)),
                            drawFont, drawBrush,
                            WJpt[WJpt_num - 1].X - 20,
                            WJpt[WJpt_num - 1].Y + 5);
                    }
                    else
                    {
                        XJgraph.DrawString(Convert.ToString(Math.Round((Y0 - XJpt[XJpt_num - 1].Y) / BL_W, 3)),
                            drawFont, drawBrush,
                            XJpt[XJpt_num - 1].X - 20,
                            XJpt[XJpt_num - 1].Y - 15);
                        WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_X, 3)),
                            drawFont, drawBrush,
                            WJpt[WJpt_num - 1].X - 20,
                            WJpt[WJpt_num - 1].Y - 15);
                    }
                    for (LLL = m + l; LLL <= (LL) + 0.001; LLL += 0.1)
                    {

                        // The shear stays at -q*l past the load. The moment falls linearly to
                        // -480000 at B in the example.
                        p = -k*l;
                        r = -k * l*(LLL - h);

                        XX = (float)LLL;
                        YY = (float)p;
                        XJpt[XJpt_num] = new PointF(X0 + XX * BL, Y0 - YY * BL_W);
                        XJpt_num++;

                        YY = (float)r;
                        WJpt[WJpt_num] = new PointF(X0 + XX * BL, Y0 - YY * BL_X);
                        WJpt_num++;
                    }
                    if (k >= 0)
                    {
                        // Only the moment gets a label at B; the shear there equals the value
                        // already printed at the load end.
                        WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_X, 3)),
                            drawFont, drawBrush,
                            WJpt[WJpt_num - 1].X - 20,
                            WJpt[WJpt_num - 1].Y + 5);
                    }
                    else
                    {
                        WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_X, 3)),
                            drawFont, drawBrush,
                            WJpt[WJpt_num - 1].X - 20,
                            WJpt[WJpt_num - 1].Y - 15);
                    }

                    // Both arrays are padded to the full length before drawing.
                    if (WJpt_num < (int)(LL * 10.0 + 10))
                    {
                        for (; WJpt_num < (int)(LL * 10.0 + 10); WJpt_num++)
                        {
                            WJpt[WJpt_num].X = WJpt[WJpt_num - 1].X;
                            WJpt[WJpt_num].Y = WJpt[WJpt_num - 1].Y;
                        }
                    }

                    if (XJpt_num < (int)(LL * 10.0 + 10))
                    {
                        for (; XJpt_num < (int)(LL * 10.0 + 10); XJpt_num++)
                        {
                            XJpt[XJpt_num].X = XJpt[XJpt_num - 1].X;
                            XJpt[XJpt_num].Y = XJpt[XJpt_num - 1].Y;
                        }
                    }
                    // These closing segments join the shear curve to the axis at both ends.
                    XJgraph.DrawLine(P,
                        X0, Y0, X0, XJpt[0].Y);

                    XJgraph.DrawLine(P,
                    XJpt[XJpt.Length - 1].X, XJpt[XJpt.Length - 1].Y, XJpt[XJpt.Length - 1].X, Y0);
                    XJgraph.DrawLines(P, XJpt);
                    WJgraph.DrawLines(P, WJpt);
                }
                else if (xxfbzhbb.Checked == true)
                {
                    //作用方式为线性分布梁,单位长度线性化
                    if (xxmtt.Text == "") return;
                    if (xxmtt.Text == "-") return;

                    // Only the magnitude is read here; the position box is hidden for this
                    // support.
                    c = Convert.ToDouble(xxmtt.Text);
                    XJgraph.DrawString("0", 
                        drawFont, drawBrush, 0, Y0);
                    XJgraph.DrawLine(P_fine,
                        0, Y0, 280, Y0);

                    WJgraph.DrawString("0",
                       drawFont, drawBrush, 0, Y0);
                    WJgraph.DrawLine(P_fine,
                       0, Y0, 280, Y0);
                    // k is the peak intensity; wz1bb picks which of the two load shapes the
                    // formulas follow.
                    k = c;
                    // With wz1bb, the intensity rises from zero at x = 0 to k at B, so V =
                    // -k*x^2/(2LL) and M = -k*x^3/(6LL). At B, V = -k*LL/2 and M = -k*LL^2/6,
                    // which set the two scales.
                    if (wz1bb.Checked == true)
                    {
                        // The triangle's total load k*LL/2 is carried entirely by B.
                        rB = k * LL / 2;

                        float BL_W;
                        BL_W = Convert.ToSingle(Math.Abs((float)(-k * LL / 2)));
                        BL_W = 45 / BL_W;
                        float BL_X;
                        BL_X = Convert.ToSingle(Math.Abs((float)(-k * LL * LL / 6)));
                        BL_X = 45 / BL_X;
                        // With k = 2 and LL = 900 the run ends at V = -900 and M = -2*900^2/6 =
                        // -270000 at B.
                        for (u = 0; u <= LL + 0.001; u += 0.1)
                        {
                            o = -k * u * u / 2 / LL;
                            r = -k * u * u * u / 6 / LL;

                            XZ = (float)u;
                            YZ = (float)o;
                            XJpt[XJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_W);
                            XJpt_num++;

                            YZ = (float)r;
                            WJpt[WJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_X);
                            WJpt_num++;
                        }
                        if (k >= 0)
                        {
                            // Labels are read back from the last samples at B and shifted 30 px
                            // left to stay inside the box.
                            XJgraph.DrawString(Convert.ToString(Math.Round((Y0 - XJpt[XJpt_num - 1].Y) / BL_W, 3)),
                                drawFont, drawBrush,
                                XJpt[XJpt_num - 1].X - 30,
                                XJpt[XJpt_num - 1].Y + 5);
                            WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_X, 3)),
                                drawFont, drawBrush,
                                WJpt[WJpt_num - 1].X - 30,
                                WJpt[WJpt_num - 1].Y + 5);
                        }
                        else
                        {
                            XJgraph.DrawString(Convert.ToString(Math.Round((Y0 - XJpt[XJpt_num - 1].Y) / BL_W, 3)),
                                drawFont, drawBrush,
                                XJpt[XJpt_num - 1].X - 30,
                                XJpt[XJpt_num - 1].Y - 15);
                            WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_X, 3)),
                                drawFont, drawBrush,
                                WJpt[WJpt_num - 1].X - 30,
                                WJpt[WJpt_num - 1].Y - 15);
                        }

                    }
                    else
                    {
                        // Otherwise the intensity rises to k at LL/2 and falls to zero at B, for a
                        // total of k*LL/2. The two halves meet at V = -k*LL/4 and M = -k*LL^2/24,
                        // and at B M = -k*LL^2/4.
                        rB = k * LL / 2;

                        // BL_W is set by the shear at B, -k*LL/2, and BL_X by the moment at B,
                        // -k*LL^2/4.
                        float BL_W;
                        BL_W = Convert.ToSingle(Math.Abs((float)(-k * LL / 2)));
                        BL_W = 45 / BL_W;
                        float BL_X;
                        BL_X = Convert.ToSingle(Math.Abs((float)(-k * LL * LL / 4)));
                        BL_X = 45 / BL_X;
                        for (u = 0; u <= LL / 2 + 0.001; u += 0.1)
                        {
                            // On the first half the intensity is 2k*x/LL, so V = -k*x^2/LL and M =
                            // -k*x^3/(3LL). With k = 2 and LL = 900, V is -450 and M is -67500 at
                            // the middle.
                            o = -k * u * u / LL;
                            r = -k * u * u * u / 3 / LL;

                            XZ = (float)u;
                            YZ = (float)o;
                            XJpt[XJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_W);
                            XJpt_num++;

                            YZ = (float)r;
                            WJpt[WJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_X);
                            WJpt_num++;
                        }
                        if (k >= 0)
                        {
                            // These labels mark the values where the two halves meet at LL/2.
                            XJgraph.DrawString(Convert.ToString(Math.Round((Y0 - XJpt[XJpt_num - 1].Y) / BL_W, 3)),
                                drawFont, drawBrush,
                                XJpt[XJpt_num - 1].X - 30,
                                XJpt[XJpt_num - 1].Y + 5);
                            WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_X, 3)),
                                drawFont, drawBrush,
                                WJpt[WJpt_num - 1].X - 30,
                                WJpt[WJpt_num - 1].Y + 5);
                        }
                        else
                        {
                            XJgraph.DrawString(Convert.ToString(Math.Round((Y0 - XJpt[XJpt_num - 1].Y) / BL_W, 3)),
                                drawFont, drawBrush,
                                XJpt[XJpt_num - 1].X - 30,
                                XJpt[XJpt_num - 1].Y - 15);
                            WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_X, 3)),
                                drawFont, drawBrush,
                                WJpt[WJpt_num - 1].X - 30,
                                WJpt[WJpt_num - 1].Y - 15);
                        }
                        for (u = LL / 2; u <= LL + 0.001; u += 0.1)
                        {
                            f = u / LL;
                            // At f = 1/2 this gives -k*LL/4, matching the first half. At f = 1 it
                            // gives -k*LL/2 and the moment -k*LL^2/4: -900 and -405000 in the
                            // example.
                            o = k * LL * (1 - 4 * f + 2 * f * f) / 2;
                            r = -k * LL * LL * (1 - 6 * f + 12 * f * f - 4 * f * f * f) / 12;

                            XZ = (float)u;
                            YZ = (float)o;
                            XJpt[XJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_W);
                            XJpt_num++;

                            YZ = (float)r;
                            WJpt[WJpt_num] = new PointF(X0 + XZ * BL, Y0 - YZ * BL_X);
                            WJpt_num++;
                        }
                        if (k >= 0)
                        {
                            // These labels mark the shear and moment at B.
                            XJgraph.DrawString(Convert.ToString(Math.Round((Y0 - XJpt[XJpt_num - 1].Y) / BL_W, 3)),
                                drawFont, drawBrush,
                                XJpt[XJpt_num - 1].X - 30,
                                XJpt[XJpt_num - 1].Y + 5);
                            WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_X, 3)),
                                drawFont, drawBrush,
                                WJpt[WJpt_num - 1].X - 30,
                                WJpt[WJpt_num - 1].Y + 5);
                        }
                        else
                        {
                            XJgraph.DrawString(Convert.ToString(Math.Round((Y0 - XJpt[XJpt_num - 1].Y) / BL_W, 3)),
                                drawFont, drawBrush,
                                XJpt[XJpt_num - 1].X - 30,
                                XJpt[XJpt_num - 1].Y - 15);
                            WJgraph.DrawString(Convert.ToString(Math.Round((Y0 - WJpt[WJpt_num - 1].Y) / BL_X, 3)),
                                drawFont, drawBrush,
                                WJpt[WJpt_num - 1].X - 30,
                                WJpt[WJpt_num - 1].Y - 15);
                        }
                    }

                    // Both arrays are padded so DrawLines ends at the last real sample.
                    if (WJpt_num < (int)(LL * 10.0 + 10))
                    {
                        for (; WJpt_num < (int)(LL * 10.0 + 10); WJpt_num++)
                        {
                            WJpt[WJpt_num].X = WJpt[WJpt_num - 1].X;
                            WJpt[WJpt_num].Y = WJpt[WJpt_num - 1].Y;
                        }
                    }

                    if (XJpt_num < (int)(LL * 10.0 + 10))
                    {
                        for (; XJpt_num < (int)(LL * 10.0 + 10); XJpt_num++)
                        {
                            XJpt[XJpt_num].X = XJpt[XJpt_num - 1].X;
                            XJpt[XJpt_num].Y = XJpt[XJpt_num - 1].Y;
                        }
                    }
                    // The vertical closing segments start from XJpt[0] and end at the padded last
                    // element, which holds the B value.
                    XJgraph.DrawLine(P,
                        X0, Y0, X0, XJpt[0].Y);

                    XJgraph.DrawLine(P,
                        XJpt[XJpt.Length - 1].X, XJpt[XJpt.Length - 1].Y, XJpt[XJpt.Length - 1].X, Y0);
                    // DrawLines draws every element of the array, and unused elements are (0,0).
                    // Copying the last real point into the spare slots makes the extra segments
                    // zero-length instead of lines back to the box's top-left corner. Every
                    // padding loop in this method serves this purpose.
                    XJgraph.DrawLines(P, XJpt);
                    WJgraph.DrawLines(P, WJpt);

                }
            }
            // Rounding applies only to the text boxes; the diagrams use unrounded values. RA stays
            // 0 for the cantilever because only rB is assigned there.
            rA = Math.Round(rA, 2);
            // The reactions are rounded to 2 places, while the diagram labels round to 2 to 4
            // places depending on the branch.
            rB = Math.Round(rB, 2);
            // ToString uses the current culture, so the decimal separator shown matches the one
            // the inputs are parsed with.
            ratt.Text = rA.ToString();
            rbtt.Text = rB.ToString();
            // can is set inside the using block, after all drawing, so an exception in any drawing
            // call leaves it false.
            can = true;
            }
        }

        /// <summary>
        /// Re-runs each load handler so the preview picture and the visible input group match the
        /// new support. It then toggles the controls that belong to one support only: the wz radio
        /// buttons exist for the cantilever linear load, and the position box xxltt for the simply
        /// supported one.
        /// </summary>
        private void jzbb_CheckedChanged(object sender, EventArgs e)
        {
            // Passing nulls works because these handlers never read sender or e.
            jzzhbb_CheckedChanged(null,null);
            // Each load handler hides its group when its button is not checked, so after these
            // four calls only the checked load's group is visible, and its picture matches the new
            // support.
            jbzhbb_CheckedChanged(null,null);
            xxfbzhbb_CheckedChanged(null,null);
            jzljbb_CheckedChanged(null,null);
            // For two supports, xxltt and its labels are shown, because that branch reads the peak
            // position.
            if (this.jzbb.Checked == true)
            {
                if(this.jzljbb.Checked == true)
                {
                    this.label16.Text = "x坐标力矩位置C";
                    this.xljltt.ReadOnly = false;
                }
                // The wz buttons stay hidden for two supports; only the cantilever linear-load
                // branch reads wz1bb.
                this.wz1bb.Visible = false ;
                this.wz2bb.Visible = false ;
                this.xxltt.Visible = true;
                this.label25.Visible = true;
                this.label13.Visible = true;
            }
            else
            {
                // When the moment load is chosen on a cantilever, the position box is fixed at "0"
                // and made read-only.
                if (this.jzljbb.Checked == true)
                {
                    // This label text has no trailing "C", unlike the one set for two supports.
                    this.label16.Text = "x坐标力矩位置";
                    this.xljltt.Text = "0";
                    this.xljltt.ReadOnly = true;
                }
                // Showing the wz buttons and hiding xxltt match what the cantilever linear-load
                // branch reads.
                this.wz1bb.Visible = true;
                this.wz2bb.Visible = true;
                this.label25.Visible = false;
                this.xxltt.Visible = false;
                this.label13.Visible = false;
            }
        }
        //选择载荷作用方式
        private void jzzhbb_CheckedChanged(object sender, EventArgs e)
        {
            // RadioButton raises CheckedChanged both on the button that becomes checked and on the
            // one that is cleared, so the else branch hides this input group when another load is
            // picked. All four input groups share the location (305, 94), so only the checked
            // load's group should be visible.
            if (this.jzzhbb.Checked == true)
            {
                // The picture depends on both the load and the support, so every load handler
                // checks jzbb before choosing a file.
                if (this.jzbb.Checked == true)
                {
                    // Preview images come from AllData.WYXPath plus the "\1\" folder, and the file
                    // name selects the support and load type.
                    this.pictureBox1.ImageLocation = AllData.WYXPath + "\\1\\" + "简支集中.jpg";
                }
                else
                {
                    this.pictureBox1.ImageLocation = AllData.WYXPath + "\\1\\" + "悬臂集中.jpg";
                }
                // jzgg is the group that holds the point-load position and value boxes.
                this.jzgg.Visible = true;
            }
            else
            {
                this.jzgg.Visible = false;
            }
        }

        //选择均布荷载作用
        private void jbzhbb_CheckedChanged(object sender, EventArgs e)
        {
            // This handler follows the same pattern for the uniform load and its group jbgg.
            if (this.jbzhbb.Checked == true)
            {
                if (this.jzbb.Checked == true)
                {
                    this.pictureBox1.ImageLocation = AllData.WYXPath + "\\1\\" + "简支均布.jpg";
                }
                else
                {
                    this.pictureBox1.ImageLocation = AllData.WYXPath + "\\1\\" + "悬臂均布.jpg";
                }
                this.jbgg.Visible = true;
            }
            else
            {
                this.jbgg.Visible = false;
            }
        }

        //选择线性分布作用
        private void xxfbzhbb_CheckedChanged(object sender, EventArgs e)
        {
            if (this.xxfbzhbb.Checked == true)
            {
                if (this.jzbb.Checked == true)
                {
                    this.pictureBox1.ImageLocation = AllData.WYXPath + "\\1\\" + "简支线性.jpg";
                }
                else
                {
                    // For the cantilever the linear-load picture also depends on which wz button
                    // is checked.
                    if (this.wz1bb.Checked == true)
                    {
                        this.pictureBox1.ImageLocation = AllData.WYXPath + "\\1\\" + "悬臂线性1.jpg";
                    }
                    else
                    {
                        this.pictureBox1.ImageLocation = AllData.WYXPath + "\\1\\" + "悬臂线性2.jpg";
                    }
                }
                // xxgg also holds the wz buttons, so they are shown and hidden with it.
                this.xxgg.Visible = true;
            }
            else
            {
                this.xxgg.Visible = false;
            }
        }

        //选择力矩荷载作用
        private void jzljbb_CheckedChanged(object sender, EventArgs e)
        {
            // ljmtt starts read-only in the designer. This handler makes it editable when the
            // moment load is picked and locks it again otherwise.
            if (this.jzljbb.Checked == true)
            {
                // For two supports the moment position is editable; for the cantilever it is
                // fixed, as jzbb_CheckedChanged also does.
                if (this.jzbb.Checked == true)
                {
                    this.label16.Text = "x坐标力矩位置C";
                    this.xljltt.ReadOnly = false;
                    this.pictureBox1.ImageLocation = AllData.WYXPath + "\\1\\" + "简支力矩.jpg";
                }
                else
                {
                    this.label16.Text = "x坐标力矩位置";
                    this.xljltt.Text = "0";
                    this.xljltt.ReadOnly = true;
                    this.pictureBox1.ImageLocation = AllData.WYXPath + "\\1\\" + "悬臂力矩.jpg";
                }
                // The moment size becomes editable for either support.
                this.ljmtt.ReadOnly = false;
                this.ljgg.Visible = true;
            }
            else
            {
                // Both moment boxes are locked when another load is chosen, so they cannot be
                // edited while hidden.
                this.ljmtt.ReadOnly = true;
                this.xljltt.ReadOnly = true;
                this.ljgg.Visible = false;
            }
        }

        /// <summary>
        /// The constructor only builds the controls and wires their events; no calculation runs
        /// until a button press, a paint with can set, or a wz1bb or xbybb change.
        /// </summary>
        internal determinate_beam_module()
        {
            // InitializeComponent sets jzbb, jzzhbb and wz1bb checked before it attaches their
            // CheckedChanged handlers, so those handlers do not run for the defaults.
            this.InitializeComponent();
        }
        
        /// <summary>
        /// The initial picture matches the designer defaults: simply supported with a point load.
        /// </summary>
        internal void determinate_beam_module_Load(object sender, EventArgs e)
        {
         
        	// The Checked defaults never raise CheckedChanged, so the Load handler sets the first
        	// preview picture itself.
        	this.pictureBox1.ImageLocation = AllData.WYXPath + "\\1\\" + "简支集中.jpg";
        	
            StringOperate.Big5Convert(this.FindForm());
        }

        /// <summary>
        /// Drawings made through CreateGraphics are not kept by the controls. After the first
        /// successful calculation, each paint of the form runs the whole calculation again to
        /// restore them. The form paints before its children, so a paint of a diagram box,
        /// which wipes its diagram, asks the form to paint again.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint raises the form's own Paint event before the diagrams are redrawn.
            base.OnPaint(e);
            // The redraw reads the current text boxes, not the values of the run that set can, so
            // an edit that has not been confirmed shows up on the next paint.
            if (can == true) this.button4_Click(null, null);
        }

        /// <summary>
        /// This handler only sets the picture. The redraw for this radio pair happens in
        /// wz1bb_CheckedChanged, which also runs when wz2bb is picked, because both share xxgg and
        /// clearing wz1bb raises its event.
        /// </summary>
        private void wz2bb_CheckedChanged(object sender, EventArgs e)
        {
            // This handler tests wz1bb, not wz2bb, so it picks the same picture as
            // wz1bb_CheckedChanged.
            if (this.wz1bb.Checked == true)
            {
                this.pictureBox1.ImageLocation = AllData.WYXPath + "\\1\\" + "悬臂线性1.jpg";
            }
            else
            {
                this.pictureBox1.ImageLocation = AllData.WYXPath + "\\1\\" + "悬臂线性2.jpg";
            }
        }

        private void wz1bb_CheckedChanged(object sender, EventArgs e)
        {
            // For a cantilever linear load the picture shows which of the two shapes the formulas
            // use.
            if (this.wz1bb.Checked == true)
            {
                this.pictureBox1.ImageLocation = AllData.WYXPath + "\\1\\" + "悬臂线性1.jpg";
            }
            else
            {
                this.pictureBox1.ImageLocation = AllData.WYXPath + "\\1\\" + "悬臂线性2.jpg";
            }
            // Redraws at once so the diagrams follow the chosen load shape without pressing the
            // button; with missing inputs it returns silently.
            this.button4_Click(null, null);
        }

        /// <summary>
        /// jzbb and xbybb share groupBox5, so switching support raises both jzbb_CheckedChanged for
        /// the control updates and this handler for the redraw.
        /// </summary>
        private void xbybb_CheckedChanged(object sender, EventArgs e)
        {
            // It redraws on both checking and clearing of xbybb, so every switch of support raises
            // it; with missing inputs it returns without drawing.
            this.button4_Click(null, null);
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // base.Dispose also disposes the controls added to the form, which includes panel1 and
            // everything inside it.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary> 
        private void InitializeComponent()
        {
            this.button4 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.llmtt = new System.Windows.Forms.TextBox();
            this.jzgg = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.jzmtt = new System.Windows.Forms.TextBox();
            this.xjzltt = new System.Windows.Forms.TextBox();
            this.jbgg = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.jbmtt = new System.Windows.Forms.TextBox();
            this.jbzzltt = new System.Windows.Forms.TextBox();
            this.jbqsltt = new System.Windows.Forms.TextBox();
            this.xxgg = new System.Windows.Forms.GroupBox();
            this.wz1bb = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.wz2bb = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.xxmtt = new System.Windows.Forms.TextBox();
            this.xxltt = new System.Windows.Forms.TextBox();
            this.ljgg = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.ljmtt = new System.Windows.Forms.TextBox();
            this.xljltt = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.xbybb = new System.Windows.Forms.RadioButton();
            this.jzbb = new System.Windows.Forms.RadioButton();
            this.jzzhbb = new System.Windows.Forms.RadioButton();
            this.jbzhbb = new System.Windows.Forms.RadioButton();
            this.xxfbzhbb = new System.Windows.Forms.RadioButton();
            this.jzljbb = new System.Windows.Forms.RadioButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.ratt = new System.Windows.Forms.TextBox();
            this.rbtt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.jzgg.SuspendLayout();
            this.jbgg.SuspendLayout();
            this.xxgg.SuspendLayout();
            this.ljgg.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(504, 237);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 17;
            this.button4.Text = "确定";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(313, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "梁总长";
            // 
            // llmtt
            // 
            this.llmtt.Location = new System.Drawing.Point(313, 67);
            this.llmtt.Name = "llmtt";
            this.llmtt.Size = new System.Drawing.Size(76, 21);
            this.llmtt.TabIndex = 19;
            // 
            // jzgg
            // 
            this.jzgg.Controls.Add(this.label5);
            this.jzgg.Controls.Add(this.label21);
            this.jzgg.Controls.Add(this.label20);
            this.jzgg.Controls.Add(this.label4);
            this.jzgg.Controls.Add(this.jzmtt);
            this.jzgg.Controls.Add(this.xjzltt);
            this.jzgg.Location = new System.Drawing.Point(305, 94);
            this.jzgg.Name = "jzgg";
            this.jzgg.Size = new System.Drawing.Size(118, 118);
            this.jzgg.TabIndex = 22;
            this.jzgg.TabStop = false;
            this.jzgg.Text = "集中载荷";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "载荷大小";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(94, 87);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(11, 12);
            this.label21.TabIndex = 38;
            this.label21.Text = "N";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(91, 38);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 12);
            this.label20.TabIndex = 38;
            this.label20.Text = "mm";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "x坐标载荷位置C";
            // 
            // jzmtt
            // 
            this.jzmtt.Location = new System.Drawing.Point(11, 84);
            this.jzmtt.Name = "jzmtt";
            this.jzmtt.Size = new System.Drawing.Size(76, 21);
            this.jzmtt.TabIndex = 19;
            // 
            // xjzltt
            // 
            this.xjzltt.Location = new System.Drawing.Point(9, 35);
            this.xjzltt.Name = "xjzltt";
            this.xjzltt.Size = new System.Drawing.Size(76, 21);
            this.xjzltt.TabIndex = 19;
            // 
            // jbgg
            // 
            this.jbgg.Controls.Add(this.label10);
            this.jbgg.Controls.Add(this.label24);
            this.jbgg.Controls.Add(this.label23);
            this.jbgg.Controls.Add(this.label22);
            this.jbgg.Controls.Add(this.label7);
            this.jbgg.Controls.Add(this.label6);
            this.jbgg.Controls.Add(this.jbmtt);
            this.jbgg.Controls.Add(this.jbzzltt);
            this.jbgg.Controls.Add(this.jbqsltt);
            this.jbgg.Location = new System.Drawing.Point(305, 94);
            this.jbgg.Name = "jbgg";
            this.jbgg.Size = new System.Drawing.Size(129, 166);
            this.jbgg.TabIndex = 23;
            this.jbgg.TabStop = false;
            this.jbgg.Text = "均布载荷";
            this.jbgg.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 112);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "均布载荷";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(89, 135);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(23, 12);
            this.label24.TabIndex = 38;
            this.label24.Text = "N/mm";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(90, 88);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 12);
            this.label23.TabIndex = 38;
            this.label23.Text = "mm";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(90, 40);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 38;
            this.label22.Text = "mm";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 18;
            this.label7.Text = "x坐标终止位置D";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 18;
            this.label6.Text = "x坐标起始位置C";
            // 
            // jbmtt
            // 
            this.jbmtt.Location = new System.Drawing.Point(7, 132);
            this.jbmtt.Name = "jbmtt";
            this.jbmtt.Size = new System.Drawing.Size(76, 21);
            this.jbmtt.TabIndex = 19;
            // 
            // jbzzltt
            // 
            this.jbzzltt.Location = new System.Drawing.Point(8, 85);
            this.jbzzltt.Name = "jbzzltt";
            this.jbzzltt.Size = new System.Drawing.Size(76, 21);
            this.jbzzltt.TabIndex = 19;
            // 
            // jbqsltt
            // 
            this.jbqsltt.Location = new System.Drawing.Point(8, 37);
            this.jbqsltt.Name = "jbqsltt";
            this.jbqsltt.Size = new System.Drawing.Size(76, 21);
            this.jbqsltt.TabIndex = 19;
            // 
            // xxgg
            // 
            this.xxgg.Controls.Add(this.wz1bb);
            this.xxgg.Controls.Add(this.label26);
            this.xxgg.Controls.Add(this.label25);
            this.xxgg.Controls.Add(this.label11);
            this.xxgg.Controls.Add(this.wz2bb);
            this.xxgg.Controls.Add(this.label13);
            this.xxgg.Controls.Add(this.xxmtt);
            this.xxgg.Controls.Add(this.xxltt);
            this.xxgg.Location = new System.Drawing.Point(305, 94);
            this.xxgg.Name = "xxgg";
            this.xxgg.Size = new System.Drawing.Size(118, 109);
            this.xxgg.TabIndex = 23;
            this.xxgg.TabStop = false;
            this.xxgg.Text = "线性分布载荷";
            this.xxgg.Visible = false;
            // 
            // wz1bb
            // 
            this.wz1bb.AutoSize = true;
            this.wz1bb.Checked = true;
            this.wz1bb.Location = new System.Drawing.Point(11, 18);
            this.wz1bb.Name = "wz1bb";
            this.wz1bb.Size = new System.Drawing.Size(53, 16);
            this.wz1bb.TabIndex = 0;
            this.wz1bb.TabStop = true;
            this.wz1bb.Text = "位置1";
            this.wz1bb.UseVisualStyleBackColor = true;
            this.wz1bb.Visible = false;
            this.wz1bb.CheckedChanged += new System.EventHandler(this.wz1bb_CheckedChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(95, 75);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 38;
            this.label26.Text = "N";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(94, 36);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 12);
            this.label25.TabIndex = 38;
            this.label25.Text = "mm";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 18;
            this.label11.Text = "载荷大小";
            // 
            // wz2bb
            // 
            this.wz2bb.AutoSize = true;
            this.wz2bb.Location = new System.Drawing.Point(11, 40);
            this.wz2bb.Name = "wz2bb";
            this.wz2bb.Size = new System.Drawing.Size(53, 16);
            this.wz2bb.TabIndex = 0;
            this.wz2bb.Text = "位置2";
            this.wz2bb.UseVisualStyleBackColor = true;
            this.wz2bb.Visible = false;
            this.wz2bb.CheckedChanged += new System.EventHandler(this.wz2bb_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 18;
            this.label13.Text = "载荷位置C";
            // 
            // xxmtt
            // 
            this.xxmtt.Location = new System.Drawing.Point(12, 72);
            this.xxmtt.Name = "xxmtt";
            this.xxmtt.Size = new System.Drawing.Size(76, 21);
            this.xxmtt.TabIndex = 19;
            // 
            // xxltt
            // 
            this.xxltt.Location = new System.Drawing.Point(12, 31);
            this.xxltt.Name = "xxltt";
            this.xxltt.Size = new System.Drawing.Size(76, 21);
            this.xxltt.TabIndex = 19;
            // 
            // ljgg
            // 
            this.ljgg.Controls.Add(this.label15);
            this.ljgg.Controls.Add(this.label28);
            this.ljgg.Controls.Add(this.label16);
            this.ljgg.Controls.Add(this.label27);
            this.ljgg.Controls.Add(this.ljmtt);
            this.ljgg.Controls.Add(this.xljltt);
            this.ljgg.Location = new System.Drawing.Point(305, 94);
            this.ljgg.Name = "ljgg";
            this.ljgg.Size = new System.Drawing.Size(123, 125);
            this.ljgg.TabIndex = 22;
            this.ljgg.TabStop = false;
            this.ljgg.Text = "集中力矩";
            this.ljgg.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 68);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 18;
            this.label15.Text = "力矩大小";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(83, 92);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 12);
            this.label28.TabIndex = 38;
            this.label28.Text = "N*mm";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 12);
            this.label16.TabIndex = 18;
            this.label16.Text = "x坐标力矩位置C";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(83, 43);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(17, 12);
            this.label27.TabIndex = 38;
            this.label27.Text = "mm";
            // 
            // ljmtt
            // 
            this.ljmtt.Location = new System.Drawing.Point(11, 89);
            this.ljmtt.Name = "ljmtt";
            this.ljmtt.ReadOnly = true;
            this.ljmtt.Size = new System.Drawing.Size(66, 21);
            this.ljmtt.TabIndex = 19;
            // 
            // xljltt
            // 
            this.xljltt.Location = new System.Drawing.Point(11, 40);
            this.xljltt.Name = "xljltt";
            this.xljltt.ReadOnly = true;
            this.xljltt.Size = new System.Drawing.Size(66, 21);
            this.xljltt.TabIndex = 19;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.xbybb);
            this.groupBox5.Controls.Add(this.jzbb);
            this.groupBox5.Location = new System.Drawing.Point(303, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(141, 35);
            this.groupBox5.TabIndex = 24;
            this.groupBox5.TabStop = false;
            // 
            // xbybb
            // 
            this.xbybb.AutoSize = true;
            this.xbybb.Location = new System.Drawing.Point(71, 13);
            this.xbybb.Name = "xbybb";
            this.xbybb.Size = new System.Drawing.Size(59, 16);
            this.xbybb.TabIndex = 0;
            this.xbybb.Text = "悬臂梁";
            this.xbybb.UseVisualStyleBackColor = true;
            this.xbybb.CheckedChanged += new System.EventHandler(this.xbybb_CheckedChanged);
            // 
            // jzbb
            // 
            this.jzbb.AutoSize = true;
            this.jzbb.Checked = true;
            this.jzbb.Location = new System.Drawing.Point(6, 13);
            this.jzbb.Name = "jzbb";
            this.jzbb.Size = new System.Drawing.Size(59, 16);
            this.jzbb.TabIndex = 0;
            this.jzbb.TabStop = true;
            this.jzbb.Text = "简支梁";
            this.jzbb.UseVisualStyleBackColor = true;
            this.jzbb.CheckedChanged += new System.EventHandler(this.jzbb_CheckedChanged);
            // 
            // jzzhbb
            // 
            this.jzzhbb.AutoSize = true;
            this.jzzhbb.Checked = true;
            this.jzzhbb.Location = new System.Drawing.Point(6, 20);
            this.jzzhbb.Name = "jzzhbb";
            this.jzzhbb.Size = new System.Drawing.Size(71, 16);
            this.jzzhbb.TabIndex = 26;
            this.jzzhbb.TabStop = true;
            this.jzzhbb.Text = "集中载荷";
            this.jzzhbb.UseVisualStyleBackColor = true;
            this.jzzhbb.CheckedChanged += new System.EventHandler(this.jzzhbb_CheckedChanged);
            // 
            // jbzhbb
            // 
            this.jbzhbb.AutoSize = true;
            this.jbzhbb.Location = new System.Drawing.Point(6, 42);
            this.jbzhbb.Name = "jbzhbb";
            this.jbzhbb.Size = new System.Drawing.Size(71, 16);
            this.jbzhbb.TabIndex = 27;
            this.jbzhbb.Text = "均布载荷";
            this.jbzhbb.UseVisualStyleBackColor = true;
            this.jbzhbb.CheckedChanged += new System.EventHandler(this.jbzhbb_CheckedChanged);
            // 
            // xxfbzhbb
            // 
            this.xxfbzhbb.AutoSize = true;
            this.xxfbzhbb.Location = new System.Drawing.Point(6, 64);
            this.xxfbzhbb.Name = "xxfbzhbb";
            this.xxfbzhbb.Size = new System.Drawing.Size(95, 16);
            this.xxfbzhbb.TabIndex = 28;
            this.xxfbzhbb.Text = "线性分布载荷";
            this.xxfbzhbb.UseVisualStyleBackColor = true;
            this.xxfbzhbb.CheckedChanged += new System.EventHandler(this.xxfbzhbb_CheckedChanged);
            // 
            // jzljbb
            // 
            this.jzljbb.AutoSize = true;
            this.jzljbb.Location = new System.Drawing.Point(5, 84);
            this.jzljbb.Name = "jzljbb";
            this.jzljbb.Size = new System.Drawing.Size(71, 16);
            this.jzljbb.TabIndex = 27;
            this.jzljbb.Text = "集中力矩";
            this.jzljbb.UseVisualStyleBackColor = true;
            this.jzljbb.CheckedChanged += new System.EventHandler(this.jzljbb_CheckedChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox3.Location = new System.Drawing.Point(3, 278);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(290, 125);
            this.pictureBox3.TabIndex = 29;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Paint += delegate { this.Invalidate(); };
            // 
            // pictureBox4
            // 
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox4.Location = new System.Drawing.Point(299, 278);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(290, 125);
            this.pictureBox4.TabIndex = 29;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Paint += delegate { this.Invalidate(); };
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(290, 250);
            this.pictureBox1.TabIndex = 29;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.WaitOnLoad = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(128, 263);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 31;
            this.label9.Text = "剪力图(N)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(426, 263);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 34;
            this.label12.Text = "弯矩图(N*mm)";
            // 
            // ratt
            // 
            this.ratt.Location = new System.Drawing.Point(29, 56);
            this.ratt.Name = "ratt";
            this.ratt.ReadOnly = true;
            this.ratt.Size = new System.Drawing.Size(68, 21);
            this.ratt.TabIndex = 36;
            // 
            // rbtt
            // 
            this.rbtt.Location = new System.Drawing.Point(29, 21);
            this.rbtt.Name = "rbtt";
            this.rbtt.ReadOnly = true;
            this.rbtt.Size = new System.Drawing.Size(68, 21);
            this.rbtt.TabIndex = 37;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 38;
            this.label2.Text = "RA";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 39;
            this.label3.Text = "RB";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(395, 70);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 38;
            this.label19.Text = "mm";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.jzzhbb);
            this.groupBox1.Controls.Add(this.jbzhbb);
            this.groupBox1.Controls.Add(this.jzljbb);
            this.groupBox1.Controls.Add(this.xxfbzhbb);
            this.groupBox1.Location = new System.Drawing.Point(450, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(129, 112);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "载荷类型";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtt);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.ratt);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(450, 132);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(129, 96);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "支座反力";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(104, 59);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 38;
            this.label14.Text = "N";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(104, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 38;
            this.label8.Text = "N";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.llmtt);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.ljgg);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.xxgg);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.jzgg);
            this.panel1.Controls.Add(this.jbgg);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(598, 410);
            this.panel1.TabIndex = 42;
            // 
            // determinate_beam_module
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 424);
            this.Controls.Add(this.panel1);
            this.Name = "determinate_beam_module";
            this.Text = "静定梁分析";
            this.Load += new System.EventHandler(this.determinate_beam_module_Load);
            this.jzgg.ResumeLayout(false);
            this.jzgg.PerformLayout();
            this.jbgg.ResumeLayout(false);
            this.jbgg.PerformLayout();
            this.xxgg.ResumeLayout(false);
            this.xxgg.PerformLayout();
            this.ljgg.ResumeLayout(false);
            this.ljgg.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Its Click runs the calculation; it is the only caller that passes real sender and event
        /// arguments.
        /// </summary>
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The beam length box, in mm per label19; every calculation reads it first and rejects "",
        /// "0" and "-".
        /// </summary>
        private System.Windows.Forms.TextBox llmtt;

        /// <summary>
        /// jzgg, jbgg, xxgg and ljgg all sit at (305, 94), one over another, so the load handlers
        /// must keep just one visible.
        /// </summary>
        private System.Windows.Forms.GroupBox jzgg;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Point-load value in N, parsed as c in both point-load branches.
        /// </summary>
        private System.Windows.Forms.TextBox jzmtt;
        /// <summary>
        /// Point-load position in mm, parsed as a.
        /// </summary>
        private System.Windows.Forms.TextBox xjzltt;
        private System.Windows.Forms.GroupBox jbgg;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Uniform-load intensity in N/mm.
        /// </summary>
        private System.Windows.Forms.TextBox jbmtt;
        /// <summary>
        /// End of the uniform load; it must be less than the length and greater than the start.
        /// </summary>
        private System.Windows.Forms.TextBox jbzzltt;
        /// <summary>
        /// Start of the uniform load; it must be greater than 0.
        /// </summary>
        private System.Windows.Forms.TextBox jbqsltt;
        private System.Windows.Forms.GroupBox xxgg;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Peak intensity of the linear load, read by both supports.
        /// </summary>
        private System.Windows.Forms.TextBox xxmtt;
        /// <summary>
        /// Peak position of the linear load, read only for two supports and hidden for the
        /// cantilever.
        /// </summary>
        private System.Windows.Forms.TextBox xxltt;
        private System.Windows.Forms.GroupBox ljgg;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Moment size in N*mm. It starts read-only and becomes editable only while the moment load
        /// is chosen.
        /// </summary>
        private System.Windows.Forms.TextBox ljmtt;
        /// <summary>
        /// Moment position. It is editable only for two supports, and button4_Click overwrites it
        /// with the length for the cantilever.
        /// </summary>
        private System.Windows.Forms.TextBox xljltt;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Checked selects the two-support branch, which sets both reactions.
        /// </summary>
        private System.Windows.Forms.RadioButton jzbb;
        /// <summary>
        /// Checked selects the cantilever branch, which sets only rB.
        /// </summary>
        private System.Windows.Forms.RadioButton xbybb;

        /// <summary>
        /// Checked by default, so the point load is the starting choice.
        /// </summary>
        private System.Windows.Forms.RadioButton jzzhbb;
        private System.Windows.Forms.RadioButton jbzhbb;
        private System.Windows.Forms.RadioButton xxfbzhbb;
        private System.Windows.Forms.RadioButton jzljbb;
        /// <summary>
        /// Checked by default and hidden until the cantilever is chosen; its state picks between
        /// the two cantilever linear-load shapes.
        /// </summary>
        private System.Windows.Forms.RadioButton wz1bb;
        private System.Windows.Forms.RadioButton wz2bb;
        /// <summary>
        /// The shear diagram target. Its Paint handler invalidates the form so OnPaint redraws over
        /// it.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// The moment diagram target, with the same Paint handler as pictureBox3.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox4;
        /// <summary>
        /// The preview picture. WaitOnLoad is true, so each ImageLocation change loads the image
        /// synchronously.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Read-only output for RA, written only at the end of a full run.
        /// </summary>
        private System.Windows.Forms.TextBox ratt;
        /// <summary>
        /// Read-only output for RB.
        /// </summary>
        private System.Windows.Forms.TextBox rbtt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Internal rather than private, so code elsewhere in the assembly can reach the panel that
        /// holds every control.
        /// </summary>
        internal System.Windows.Forms.Panel panel1;
        #endregion        
    }
}
