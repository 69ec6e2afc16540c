/*
 * Computes cross-section properties and Euler buckling results for a column on a Windows Forms
 * form, choosing among the twenty section shapes listed in xztt. The Load handler sets the default
 * shape, material and end condition, and those assignments raise the selection handlers. The
 * selection handlers load the shape picture, relabel the dimension boxes and write a modulus into
 * emtt. button1_Click reads the text boxes and runs the branch whose shape text matches, or the
 * last branch for 型钢截面III. That branch writes area, moments, radii, moduli and centroid distances
 * to richTextBox1 and leaves the smallest moment in ing and the smallest radius in rin. Unless the
 * load or modulus is missing, a shared tail turns ing, rin, the end-condition factor, the length,
 * the modulus and the load into critical load, slenderness, critical stress and safety factor; the
 * text boxes are the only state the handlers share, and each box's meaning depends on the current
 * shape.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;
using Md.Plugin;
using SolidWorks.Interop.sldworks;
using System.Collections.Generic;
using Interop.Office.Core;

namespace TelvaZa
{
	/// <summary>
	/// Form that computes section properties for the chosen cross-section and then Euler buckling
	/// results for a column. Each shape reads its own subset of the input boxes, and the meaning of
	/// each box is shown by the labels set in xztt_SelectedIndexChanged.
	/// </summary>
	internal class column_buckling_module : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer container for non-visual components. It stays null unless such components are
		/// added, which is why Dispose tests it before use.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// button1 (计算) runs button1_Click, and button2 (参考数据) shows the reference table in an
        /// alert.
        /// </summary>
        private Button button1;
        private Button button2;
        /// <summary>
        /// Column length L in mm, per label9. Its text becomes liu, which divides Pc and multiplies
        /// λ, so button1_Click stops on empty text or the literal "0". The designer default is
        /// "10".
        /// </summary>
        private TextBox lmtt;
        private Label label3;
        private Label label9;
        private Label label6;
        private Label label5;
        /// <summary>
        /// Section shape list. Its exact item text selects the branch in both button1_Click and
        /// xztt_SelectedIndexChanged, so an item's wording and the string literals in both methods
        /// must stay identical.
        /// </summary>
        private ComboBox xztt;
        /// <summary>
        /// Working load P in N. The designer default "0" makes button1_Click stop after the section
        /// properties, so the buckling lines appear only once a non-zero load is typed.
        /// </summary>
        private TextBox ptt;
        /// <summary>
        /// First dimension box, read into jun. Depending on the shape it holds a side, an outer
        /// size, a diameter, an angle or a count, as the text of at1 shows.
        /// </summary>
        private TextBox aatt;
        /// <summary>
        /// Labels beside aatt and bbtt. xztt_SelectedIndexChanged rewrites their text for each
        /// shape, with the unit first and the dimension name after it.
        /// </summary>
        private Label at1;
        private Label at2;
        /// <summary>
        /// Second dimension box, read into hao and described by at2. For 扇形 it holds an angle in
        /// degrees, and for 半圆 and 椭圆 its literal text "0" selects the solid picture.
        /// </summary>
        private TextBox bbtt;
        /// <summary>
        /// Result box. Each shape branch of button1_Click clears and rebuilds it before the
        /// buckling lines are appended. It is read-only, so its text comes only from the code.
        /// </summary>
        private RichTextBox richTextBox1;
        private Label at3;
        private Label at4;
        /// <summary>
        /// Third dimension box, read into hao1. It and its label at3 are shown or hidden per shape
        /// by xztt_SelectedIndexChanged.
        /// </summary>
        private TextBox cctt;
        /// <summary>
        /// Fourth dimension box, read into jun1 and labelled by at4. Some branches parse it and
        /// others never look at it.
        /// </summary>
        private TextBox ddtt;
        private Label at5;
        /// <summary>
        /// eett and fftt feed jun2 and hao2, which only the final 型钢截面III branch of button1_Click
        /// reads. They become visible only in the matching final branch of
        /// xztt_SelectedIndexChanged.
        /// </summary>
        private TextBox eett;
        private Label at6;
        private TextBox fftt;
        private Label label1;
        /// <summary>
        /// Shape drawing. Only ImageLocation is ever set, and with WaitOnLoad true in the designer,
        /// each assignment loads the file before the handler continues.
        /// </summary>
        private PictureBox pictureBox1;
        /// <summary>
        /// Elastic modulus E in N/mm², parsed in button1_Click. comboBox1_SelectedIndexChanged
        /// overwrites it on every material choice, and the user may still type any value
        /// afterwards.
        /// </summary>
        private TextBox emtt;
        /// <summary>
        /// End-condition list. button1_Click maps its text to the factor μ in bie. Its
        /// SelectedIndexChanged is wired to xztt_SelectedIndexChanged rather than to a handler of
        /// its own.
        /// </summary>
        private ComboBox lianjiett;
        private GroupBox groupBox1;
        /// <summary>
        /// Reference table, filled once in the Load handler and read-only afterwards.
        /// </summary>
        private RichTextBox richTextBox2;
        /// <summary>
        /// View buttons 1 to 4 under the picture. Each swaps pictureBox1 to another drawing of the
        /// current rolled section. xztt_SelectedIndexChanged hides all four first and shows them
        /// only for the three 型钢截面 shapes.
        /// </summary>
        private Button t1tt;
        private Button t2tt;
        private Button t3tt;
        private Button t4tt;
        /// <summary>
        /// The one control added to the form itself; every other control sits inside it. Unlike the
        /// other fields it is internal, so other code in the same assembly can reach it.
        /// </summary>
        internal Panel panel1;
        private GroupBox groupBox2;
        /// <summary>
        /// Material list. Picking an item makes comboBox1_SelectedIndexChanged write that
        /// material's modulus into emtt.
        /// </summary>
        private ComboBox comboBox1;
        private Label label2;

        /// <summary>
        /// Builds the controls only. Defaults, the picture and the reference text come later from
        /// column_buckling_module_Load, which InitializeComponent attaches to the form's Load
        /// event.
        /// </summary>
        internal column_buckling_module()//初始化控件
		{
            this.InitializeComponent();			
		}

        private void button1_Click(object sender, EventArgs e)
        {
            // bie is the end-condition factor μ. ing holds the smallest moment of inertia and rin
            // the smallest radius of gyration. Every shape branch below must set both or return
            // before the buckling step, or C# definite assignment will reject the method.
            double bie = 1, liu, ing, rin, hao, jun, M;

            // Both start at 1 so that they are assigned on every path. Each branch that prints Iy
            // assigns iy first, so this initial value never reaches the output.
            double Ix = 1;
            double iy = 1;

            // The match is on the exact item text of lianjiett. Any text not listed, including
            // "固定-轴向", falls through to 0.5. Renaming an item in the designer list silently
            // changes which factor it gets.
            if (lianjiett.Text == "固定-固定")
            {
                bie = 0.5;
            }
            else if (lianjiett.Text == "固定-自由")
            {
                bie = 1;
            }
            else if (lianjiett.Text == "铰接-x,y")
            {
                // μ = 2 makes (μL)² four times as large as with μ = 1, so Pc falls to a quarter.
                // With L = 1000 the effective length becomes 2000.
                bie = 2;
            }
            else if (lianjiett.Text == "铰接-铰接")
            {
                // 固定-自由, 铰接-铰接 and 固定-x,y all map to μ = 1, which leaves the effective length
                // equal to L.
                bie = 1;
            }
            else if (lianjiett.Text == "固定-x,y")
            {
                bie = 1;
            }
            else if (lianjiett.Text == "固定-铰接")
            {
                // Example with 0.499: (0.499 × 1000)² = 249001 against 250000 for μ = 0.5, so Pc
                // comes out about 0.4% higher.
                bie = 0.499;
            }
            else if (lianjiett.Text == "铰接-轴向")
            {
                bie = 0.499;
            }
            else
            {
                bie = 0.5;
            }

            // Every early return leaves richTextBox1 holding the previous result. Only the literal
            // text "0" counts as zero length; "0.0" or "00" parse to 0 and reach the divisions by
            // liu below.
            if (lmtt.Text == "" || aatt.Text == "" || lmtt.Text == "0" || bbtt.Text == "")
            {
                return;
            }
            liu = Convert.ToDouble(lmtt.Text);
            // jun and hao carry the first two dimensions. Each branch gives them its own meaning,
            // and the 弓形 and 扇形圆环 branches overwrite jun with radians.
            jun = Convert.ToDouble(aatt.Text);
            if (bbtt.Text == "")
            {
                return;
            }
            hao = Convert.ToDouble(bbtt.Text);
            // Scratch results. Several are reused with different meanings: wx2 holds a moment of
            // inertia in some branches and later the safety factor, and iy2 holds the circle's
            // polar moment and later the critical stress.
            double M1, ix, iy1, wynum, wxnum, ex, ey, JC, K, iy2, wx1, wn, wx2, wx, yi, wy2, yin, hao1, jun1, jun2, hao2, P, E;

            // Solid rectangle. jun is the side labelled 长 and hao the side labelled 宽, so Ix uses
            // hao cubed and Iy uses jun cubed.
            if (xztt.Text == "矩形")//计算矩形截面
            {
                M = jun * hao;
      

                Ix = jun * hao * hao * hao / 12;
                iy = jun * jun * jun * hao / 12;
                // 0.289 is about 1/√12, so for a rectangle i ≈ h/√12. Example: jun = 20, hao = 10
                // gives A = 200, Ix = 1666.6667, Iy = 6666.6667, ix = 2.89 and iy = 5.78.
                ix = 0.289*hao;
                iy1 = 0.289 *jun;

                // The column buckles about its weakest axis, so the buckling step takes the
                // smaller of the two moments and the smaller of the two radii.
                ing = Math.Min(Ix, iy);
                rin = Math.Min(ix, iy1);

                // Section moduli b·h²/6 about each axis. With jun = 20 and hao = 10, wx = 20 × 100
                // / 6 = 333.3333 and wy = 400 × 10 / 6 = 666.6667.
                wxnum = jun * hao * hao / 6;
                wynum = jun * jun * hao / 6;
                // Each centroid distance is half a side, so the same example gives ex = 5 and ey =
                // 10.
                ex = hao / 2;
                ey = jun / 2;

                // Rounding comes after every derived value has been computed, so section moduli
                // and the copies in ing and rin are built from unrounded numbers. Only the
                // displayed values are rounded.
                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                iy = Math.Round(iy, 4);
                ix = Math.Round(ix, 4);
                iy1 = Math.Round(iy1, 4);
                wxnum = Math.Round(wxnum, 4);
                wynum = Math.Round(wynum, 4);
                ex = Math.Round(ex, 4);
                ey = Math.Round(ey, 4);
                // Each += reassigns the whole Text property, so the box is rebuilt one line at a
                // time. Starting from "" removes the previous result.
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\nIy = " + iy + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\niy = " + iy1 + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx = " + wxnum;
                richTextBox1.Text += "\nwy = " + wynum;
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nex = " + ex + "mm";
                richTextBox1.Text += "\ney = " + ey + "mm";
                // This is an exact double comparison of the parsed sides. For a square it adds the
                // half-diagonal: 0.7071 × a, for example 0.7071 × 10 = 7.071.
                if (jun == hao)
                {
                    wn = 0.7071 * jun;
                    wn = Math.Round(wn, 4);
                    richTextBox1.Text += "\nex1 = " + wn + "mm";
                }
            }
            else if (xztt.Text == "空心正方形I")//计算空心正方形I截面
            {
                // Square tube with outer side jun and inner side hao. For 10 and 6, A = 100 − 36 =
                // 64 and Ix = (10000 − 1296) / 12 = 725.3333.
                M = jun * jun - hao * hao;
                Ix = (Math.Pow(jun, 4) - Math.Pow(hao, 4)) / 12;
                ix = 0.289 * Math.Sqrt(jun * jun + hao * hao);
                // Both axes are equal for this shape, so the single Ix and ix go straight to the
                // buckling step without a Math.Min.
                ing = Ix;
                rin = ix;
                // This equals Ix divided by jun/2. With 10 and 6 it gives 8704 / 60 = 145.0667.
                wxnum = (Math.Pow(jun, 4) - Math.Pow(hao, 4)) / 6 / jun;
                // wx1 is wxnum times 0.12 × 6 = 0.72, so 145.0667 becomes 104.448.
                wx1 = wxnum * 0.12 * 6;
                ex = jun / 2;
                wn = 0.7071 * jun;

                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                ix = Math.Round(ix, 4);
                wxnum = Math.Round(wxnum, 4);
                wx1 = Math.Round(wx1, 4);
                ex = Math.Round(ex, 4);
                wn = Math.Round(wn, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx = " + wxnum + "mm3";
                richTextBox1.Text += "\nwx1 = " + wx1 + "mm3";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nex = " + ex + "mm";
                richTextBox1.Text += "\nex1 = " + wn + "mm";
            }
            else if (xztt.Text == "空心正方形II")//计算空心正方形II截面
            {
                // The round hole's area πd²/4 is subtracted from a². 9.42477796076938 is 3π, so
                // 3π·d⁴/16/12 equals the hole's πd⁴/64.
                M = jun * jun - Math.PI * hao * hao / 4;
                Ix = (Math.Pow(jun, 4) - 9.42477796076938 * Math.Pow(hao, 4) / 16) / 12;
                // ix is built as √(I/A) in one fraction: I/A = (16a⁴ − 3πd⁴) / (48·(4a² − πd²)).
                // It takes two steps because the variable first holds the denominator.
                ix = (4 * jun * jun - Math.PI * hao * hao) * 48;
                ix = (16 * Math.Pow(jun, 4) - 9.42477796076938 * Math.Pow(hao, 4)) / ix;
                ix = Math.Sqrt(ix);
                // As in every branch, these copies are taken before the rounding below, so the
                // buckling tail works at full precision.
                ing = Ix;
                rin = ix;

                // The numerator is the same as for Ix but divided by 6a instead of 12, which makes
                // wx equal to Ix / (a/2).
                wxnum = (Math.Pow(jun, 4) - 9.42477796076938 * Math.Pow(hao, 4) / 16) / 6 / jun;
                ex = jun / 2;

                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                ix = Math.Round(ix, 4);
                wxnum = Math.Round(wxnum, 4);
                ex = Math.Round(ex, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx = " + wxnum + "mm3";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nex = " + ex + "mm";
            }
            else if (xztt.Text == "薄壁正方形")//计算薄壁正方形截面
            {
                // The thin-wall formulas below only hold for a wall thinner than a/15. Thicker
                // input shows an alert and returns without clearing the previous output. Example:
                // a = 150 allows at most 10.
                if (hao > jun / 15)
                {
                    StringOperate.Alert("壁厚应小于a/15。");
                    return;
                }
                // Thin-wall square with side jun and wall hao. For 150 and 10: A = 6000, Ix = 2 ×
                // 3375000 × 10 / 3 = 22500000, ix = 0.408 × 150 = 61.2, and wx = 300000, which is
                // Ix / 75.
                M = 4 * jun * hao;
                Ix = 2 * jun * jun * jun * hao / 3;
                ix = 0.408 * jun;
                ing = Ix;
                rin = ix;
                wxnum = 4 * jun * jun * hao / 3;
                ex = jun / 2;

                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                ix = Math.Round(ix, 4);
                wxnum = Math.Round(wxnum, 4);
                ex = Math.Round(ex, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx = " + wxnum + "mm3";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nex = " + ex + "mm";
            }
            else if (xztt.Text == "圆")//计算圆截面
            {
                // Hollow circle with outer diameter jun and inner diameter hao. An inner diameter
                // of 0 gives the solid section. The radius of gyration √(D² + d²)/4 follows from
                // I/A.
                M = (jun * jun - hao * hao) * Math.PI / 4;
                // Example of a solid bar with D = 20 and d = 0: A = 314.1593, Ix = 7853.9816 and
                // ix = 20 / 4 = 5.
                Ix = (Math.Pow(jun, 4) - Math.Pow(hao, 4)) * Math.PI / 64;
                ix = Math.Sqrt(jun * jun + hao * hao) / 4;
                ing = Ix;
                rin = ix;
                // A round section has the same moment about every diameter, so Iy is printed as a
                // copy of Ix.
                iy = Ix;
                // The polar moment is twice the axial one. wxnum = 2I/D is the same as I/(D/2),
                // and the torsional modulus wn is twice the bending modulus.
                iy2 = Ix * 2;
                // With D = 20 and d = 0: imp = 15707.9633, wx = 785.3982 and wn = 1570.7963.
                wxnum = iy2 / jun;
                wn = 2 * wxnum;
                ex = jun / 2;

                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                iy = Math.Round(iy, 4);
                ix = Math.Round(ix, 4);
                iy2 = Math.Round(iy2, 4);
                wxnum = Math.Round(wxnum, 4);
                wn = Math.Round(wn, 4);
                ex = Math.Round(ex, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\nIy = " + iy + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\n极惯性矩";
                richTextBox1.Text += "\nimp = " + iy2 + "mm4";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx = " + wxnum + "mm3";
                richTextBox1.Text += "\n抗扭截面系数";
                richTextBox1.Text += "\nwn = " + wn + "mm3";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nex = " + ex + "mm";
            }
            else if (xztt.Text == "型钢截面I")//计算型钢截面I
            {
                // This branch needs cctt and ddtt. An empty one returns before richTextBox1 is
                // touched, so the old result stays on screen.
                if (cctt.Text == "" || ddtt.Text == "")
                {
                    return;
                }
                hao1 = Convert.ToDouble(cctt.Text);
                jun1 = Convert.ToDouble(ddtt.Text);
                // Two rectangles, B × H and b × h, are added, each about its own centroid axis. ix
                // then comes from √(I/A) instead of a fixed factor.
                M = jun * hao + hao1 * jun1;
                Ix = (jun * hao * hao * hao + hao1 * jun1 * jun1 * jun1) / 12;
                ix = Math.Sqrt(Ix / M);
                ing = Ix;
                rin = ix;
                // Built in two steps, so wxnum ends as (BH³ + bh³) / (6H), which is Ix / (H/2).
                wxnum = jun * hao * hao * hao + hao1 * jun1 * jun1 * jun1;
                wxnum = wxnum / 6 / hao;
                ex = hao / 2;

                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                ix = Math.Round(ix, 4);
                wxnum = Math.Round(wxnum, 4);
                ex = Math.Round(ex, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx = " + wxnum + "mm3";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nex = " + ex + "mm";
            }
            else if (xztt.Text == "型钢截面II")//计算型钢截面II
            {
                if (cctt.Text == "" || ddtt.Text == "")
                {
                    return;
                }
                hao1 = Convert.ToDouble(cctt.Text);
                jun1 = Convert.ToDouble(ddtt.Text);
                // Same layout as 型钢截面I, but the inner rectangle is subtracted. With B = 100, H =
                // 200, b = 90 and h = 180: A = 3800, Ix ≈ 22926666.67, ix ≈ 77.67 and wx ≈
                // 229266.67.
                M = jun * hao - hao1 * jun1;
                Ix = (jun * hao * hao * hao - hao1 * jun1 * jun1 * jun1) / 12;
                ix = Math.Sqrt(Ix / M);
                ing = Ix;
                rin = ix;
                wxnum = jun * hao * hao * hao - hao1 * jun1 * jun1 * jun1;
                wxnum = wxnum / 6 / hao;
                ex = hao / 2;

                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                ix = Math.Round(ix, 4);
                wxnum = Math.Round(wxnum, 4);
                ex = Math.Round(ex, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx = " + wxnum + "mm3";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nex = " + ex + "mm";
            }
            else if (xztt.Text == "半圆")//计算半圆截面
            {
                // Half ring with outer diameter jun and inner diameter hao, built from fixed
                // coefficients on D² − d² and D⁴ − d⁴. With D = 10 and d = 0: A = 39.3, Ix = 68.6,
                // Iy = 245, ix ≈ 1.3212 and iy ≈ 2.4968.
                M = .393 * (jun * jun - hao * hao);
                Ix = .00686 * (Math.Pow(jun, 4) - Math.Pow(hao, 4));
                iy = .0245 * (Math.Pow(jun, 4) - Math.Pow(hao, 4));
                ix = Math.Sqrt(Ix / M);
                iy1 = Math.Sqrt(iy / M);
                // The example leaves ing = 68.6 and rin ≈ 1.3212, both from the x axis.
                ing = Math.Min(Ix, iy);
                rin = Math.Min(ix, iy1);
                // wy is π·D³·(1 − d⁴/D⁴)/64, so D = 10 and d = 0 give 49.0874.
                wx1 = Math.PI * jun * jun * jun * (1 - Math.Pow(hao, 4) / Math.Pow(jun, 4)) / 64;
                // ys = 2(D² + Dd + d²) / (3π(D + d)). The same example gives 200 / 3 / π / 10 ≈
                // 2.1221.
                yi = 2 * (jun * jun + jun * hao + hao * hao) / 3 / Math.PI / (jun + hao);
                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                iy = Math.Round(iy, 4);
                ix = Math.Round(ix, 4);
                iy1 = Math.Round(iy1, 4);
                wx1 = Math.Round(wx1, 4);
                yi = Math.Round(yi, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\nIy = " + iy + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\niy = " + iy1 + "mm";
                // hao == 0 is the solid half disc. Only that case appends the extra wx and ex
                // lines; a half ring skips them.
                if (hao != 0)
                {
                    richTextBox1.Text += "\n抗弯截面系数";
                    richTextBox1.Text += "\nwy = " + wx1 + "mm3";
                    richTextBox1.Text += "\n重心S到相应边的距离";
                    richTextBox1.Text += "\nys = " + yi + "mm";
                }
                else
                {
                    // These two values exist only for the solid half disc and are printed without
                    // Math.Round. With D = 10 they are about 23.9 and 2.878.
                    wxnum = .0239 * jun * jun * jun;
                    ex = .2878 * jun;
                    richTextBox1.Text += "\n抗弯截面系数";
                    richTextBox1.Text += "\nwy = " + wx1 + "mm3";
                    richTextBox1.Text += "\nwx = " + wxnum + "mm";
                    richTextBox1.Text += "\n重心S到相应边的距离";
                    richTextBox1.Text += "\nys = " + yi + "mm";
                    richTextBox1.Text += "\nex = " + ex + "mm";
                }
            }
            else if (xztt.Text == "带横孔圆")//计算带横孔圆截面
            {
                // Round bar with a cross hole; the hole is removed as a jun × hao rectangle. With
                // 20 and 4: A = 314.1593 − 80 = 234.1593 and yin = 0.2.
                M = Math.PI * jun * jun / 4 - jun * hao;
                // yin is the ratio of hole size to diameter. Both moments scale the full-circle
                // πD⁴/64 by a factor that falls as the ratio grows.
                yin = hao / jun;
                // With yin = 0.2: Ix = 7853.9816 × (1 − 0.338) ≈ 5199.34 and Iy = 7853.9816 × (1 −
                // 0.01352) ≈ 7747.80, so ing takes Ix.
                Ix = Math.PI * Math.Pow(jun, 4) * (1 - 1.69 * yin) / 64;
                iy = Math.PI * Math.Pow(jun, 4) * (1 - 1.69 * yin * yin * yin) / 64;
                ix = Math.Sqrt(Ix / M);
                iy1 = Math.Sqrt(iy / M);
                ing = Math.Min(Ix, iy);
                rin = Math.Min(ix, iy1);
                // Both distances are D/2, so wx and wy are each moment divided by the half
                // diameter.
                ey = jun / 2;
                ex = ey;
                wxnum = Ix / ex;
                wx1 = iy / ey;
                // The torsional modulus πD³/16 is reduced by the same ratio. D = 20 and d = 4 give
                // 1570.7963 × 0.8 ≈ 1256.64.
                wn = Math.PI * jun * jun * jun * (1 - yin) / 16;
                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                iy = Math.Round(iy, 4);
                ix = Math.Round(ix, 4);
                iy1 = Math.Round(iy1, 4);
                wxnum = Math.Round(wxnum, 4);
                wx1 = Math.Round(wx1, 4);
                ex = Math.Round(ex, 4);
                ey = Math.Round(ey, 4);
                wn = Math.Round(wn, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\nIy = " + iy + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\niy = " + iy1 + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx = " + wxnum + "mm3";
                richTextBox1.Text += "\nwy = " + wx1 + "mm3";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nex = " + ex + "mm";
                richTextBox1.Text += "\ney = " + ey + "mm";
                richTextBox1.Text += "\n抗扭截面系数";
                richTextBox1.Text += "\nwn = " + wn + "mm3";
            }
            else if (xztt.Text == "椭圆")//计算椭圆截面
            {
                if (cctt.Text == "" || ddtt.Text == "")
                {
                    return;
                }
                hao1 = Convert.ToDouble(cctt.Text);
                jun1 = Convert.ToDouble(ddtt.Text);
                // Ellipse with semi-axes jun and hao, minus an inner ellipse built from hao1 and
                // jun1. With a = 10, b = 5 and jun1 = 0: A = 50π ≈ 157.0796, Ix = π × 1250 / 4 ≈
                // 981.7477, Iy ≈ 3926.9908, ix = 2.5 and iy = 5.
                M = Math.PI * (jun * hao - hao1 * jun1);
                Ix = Math.PI * (jun * hao * hao * hao - hao1 * jun1 * jun1 * jun1) / 4;
                iy = Math.PI * (jun * jun * jun * hao - hao1 * hao1 * hao1 * jun1) / 4;
                ix = Math.Sqrt(Ix / M);
                iy1 = Math.Sqrt(iy / M);
                ing = Math.Min(Ix, iy);
                rin = Math.Min(ix, iy1);
                // The outer semi-axes serve as the extreme-fibre distances, so wx = Ix / b and wy
                // = Iy / a. The example gives 196.3495 and 392.6991.
                ex = hao;
                ey = jun;
                wxnum = Ix / ex;
                wx1 = iy / ey;
                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                iy = Math.Round(iy, 4);
                ix = Math.Round(ix, 4);
                iy1 = Math.Round(iy1, 4);
                wxnum = Math.Round(wxnum, 4);
                wx1 = Math.Round(wx1, 4);
                ex = Math.Round(ex, 4);
                ey = Math.Round(ey, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\nIy = " + iy + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\niy = " + iy1 + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx = " + wxnum + "mm3";
                richTextBox1.Text += "\nwy = " + wx1 + "mm3";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nex = " + ex + "mm";
                richTextBox1.Text += "\ney = " + ey + "mm";
            }
            else if (xztt.Text == "六角形")//计算六角形截面
            {
                if (cctt.Text == "" || ddtt.Text == "")
                {
                    return;
                }
                hao1 = Convert.ToDouble(cctt.Text);
                jun1 = Convert.ToDouble(ddtt.Text);
                // Area is taken from hao, while the moments, radius and moduli come from jun. With
                // jun = 10 and hao = 5: A = 86.6, Ix = Iy = 5413, ix = 4.566, ex = 8.66, ey = 10,
                // wx = 625 and wy = 541.3.
                M = 3.464 * hao * hao;
                Ix = .5413 * jun * jun * jun * jun;
                // Iy copies Ix and iy1 copies ix, so the Math.Min calls below return those same
                // values.
                iy = Ix;
                ix = .4566 * jun;
                iy1 = ix;
                ing = Math.Min(Ix, iy);
                rin = Math.Min(ix, iy1);
                ex = .866 * jun;
                ey = jun;
                wxnum = .625 * jun * jun * jun;
                wx1 = .5413 * jun * jun * jun;
                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                iy = Math.Round(iy, 4);
                ix = Math.Round(ix, 4);
                iy1 = Math.Round(iy1, 4);
                wxnum = Math.Round(wxnum, 4);
                wx1 = Math.Round(wx1, 4);
                ex = Math.Round(ex, 4);
                ey = Math.Round(ey, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\nIy = " + iy + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\niy = " + iy1 + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx = " + wxnum + "mm3";
                richTextBox1.Text += "\nwy = " + wx1 + "mm3";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nex = " + ex + "mm";
                richTextBox1.Text += "\ney = " + ey + "mm";
            }
            else if (xztt.Text == "八角形")//计算八角形截面
            {
                if (cctt.Text == "" || ddtt.Text == "")
                {
                    return;
                }
                hao1 = Convert.ToDouble(cctt.Text);
                jun1 = Convert.ToDouble(ddtt.Text);
                // If hao exceeds jun, Math.Sqrt gets a negative argument and returns NaN. That NaN
                // then flows into A, ix and the buckling results without any exception.
                double hi = 2 * Math.Sqrt(jun * jun - hao * hao);
                // Area is 8 × hi × hao / 2. With jun = 13 and hao = 5: hi = 2 × 12 = 24, A = 480,
                // Ix = 547, ix = 14.904 and wx = 0.691 × 2197 = 1518.127.
                M = 8 * hi * hao / 2;
                Ix = .8752 * hao * hao * hao * hao;
                ix = .621 * hi;
                ing = Ix;
                rin = ix;
                ex = hao;
                wxnum = .691 * jun * jun * jun;
                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                ix = Math.Round(ix, 4);
                wxnum = Math.Round(wxnum, 4);
                ex = Math.Round(ex, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx = " + wxnum + "mm3";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nex = " + ex + "mm";
            }
            else if (xztt.Text == "三角形")//计算三角形截面
            {
                if (cctt.Text == "" || ddtt.Text == "")
                {
                    return;
                }
                hao1 = Convert.ToDouble(cctt.Text);
                jun1 = Convert.ToDouble(ddtt.Text);
                // hao is the base b from bbtt and jun1 is the height h from ddtt. With b = 6 and h
                // = 9, A = 27 and ix = 0.236 × 9 = 2.124.
                M = hao * jun1 / 2;
                Ix = hao * jun1 * jun1 * jun1 / 36;
                // The moment about the axis through the apex is 9·Ix and about the base 3·Ix, so
                // the two Math.Min calls always leave ing = Ix for positive input. Example: b =
                // 6, h = 9 gives Ix = 6 × 729 / 36 = 121.5.
                wx2 = Ix * 9;
                wx1 = Ix * 3;
                ix = .236 * jun1;
                ing = Math.Min(Ix, wx2);
                ing = Math.Min(ing, wx1);
                rin = ix;
                // The centroid sits at 2h/3 from the apex. Example: h = 9 gives 6.
                ex = 2 * jun1 / 3;
                // The two moduli equal Ix divided by 2h/3 and by h/3. With b = 6 and h = 9 they
                // are 121.5 / 6 = 20.25 and 121.5 / 3 = 40.5.
                wn = hao * jun1 * jun1 / 24;
                wx = hao * jun1 * jun1 / 12;
                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                wx2 = Math.Round(wx2, 4);
                wx1 = Math.Round(wx1, 4);
                ix = Math.Round(ix, 4);
                wn = Math.Round(wn, 4);
                ex = Math.Round(ex, 4);
                wx = Math.Round(wx, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\nIx1 = " + wx2 + "mm4";
                richTextBox1.Text += "\nIx2 = " + wx1 + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx1 = " + wn + "mm3";
                richTextBox1.Text += "\nwx2 = " + wx + "mm3";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nex = " + ex + "mm";
            }
            else if (xztt.Text == "梯形")//计算梯形截面
            {
                if (cctt.Text == "")
                {
                    return;
                }
                hao1 = Convert.ToDouble(cctt.Text);
                // hao1 is the height h, and jun and hao are the two parallel sides. Example: a =
                // 4, b = 2, h = 3 gives A = 9. The centroid distance ex = 3 × (4 + 4) / 3 / 6 ≈
                // 1.3333.
                M = hao1 * (jun + hao) / 2;
                // M1 is the centroidal moment and wx2 the larger moment printed as Ix1. With a =
                // 4, b = 2 and h = 3: M1 = 27 × 52 / 36 / 6 = 6.5 and wx2 = 27 × 14 / 12 = 31.5,
                // so ing = 6.5.
                M1 = hao1 * hao1 * hao1 * (jun * jun + 4 * jun * hao + hao * hao) / 36 / (jun + hao);
                wx2 = hao1 * hao1 * hao1 * (hao + 3 * jun) / 12;
                // ix = h·√((a² + 4ab + b²)/2) / (3(a + b)), which equals √(M1/A). In the example,
                // √(6.5 / 9) ≈ 0.8498.
                ix = hao1 / 3 / (jun + hao);
                ix = ix * Math.Sqrt((jun * jun + 4 * jun * hao + hao * hao) / 2);
                ing = Math.Min(M1, wx2);
                rin = ix;
                ex = hao1 * (jun + 2 * hao) / 3 / (jun + hao);
                // Both moduli are M1 divided by a centroid distance: 6.5 / (3 − 1.3333) = 3.9 and
                // 6.5 / 1.3333 = 4.875.
                wx1 = hao1 * hao1 * (jun * jun + jun * hao * 4 + hao * hao) / 12 / (2 * jun + hao);
                wx = hao1 * hao1 * (jun * jun + jun * hao * 4 + hao * hao) / 12 / (jun + 2 * hao);
                M = Math.Round(M, 4);
                M1 = Math.Round(M1, 4);
                wx2 = Math.Round(wx2, 4);
                ix = Math.Round(ix, 4);
                wx1 = Math.Round(wx1, 4);
                ex = Math.Round(ex, 4);
                wx = Math.Round(wx, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + M1 + "mm4";
                richTextBox1.Text += "\nIx1 = " + wx2 + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx1 = " + wx1 + "mm3";
                richTextBox1.Text += "\nwx2 = " + wx;
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nex = " + ex + "mm";
            }
            else if (xztt.Text == "花键")//计算花键截面
            {
                if (cctt.Text == "" || ddtt.Text == "")
                {
                    return;
                }
                hao1 = Convert.ToDouble(cctt.Text);
                jun1 = Convert.ToDouble(ddtt.Text);
                // Area is a core circle of diameter jun1 plus jun × hao × (hao1 − jun1) / 2. With
                // jun = 6, hao = 4, hao1 = 30 and jun1 = 26: A ≈ 530.9292 + 48 = 578.9292.
                M = Math.PI * jun1 * jun1 / 4 + jun * hao * (hao1 - jun1) / 2;
                // Same example: Ix ≈ 22431.76 + 4704 = 27135.76 and ix ≈ 6.8464.
                Ix = Math.PI * Math.Pow(jun1, 4) / 64 + hao * jun * (hao1 - jun1) * (hao1 + jun1) * (hao1 + jun1) / 64;
                ix = Math.Sqrt(Ix / M);
                ing = Ix;
                rin = ix;
                ey = hao1 / 2;
                ex = jun1 / 2;
                // Written as the full numerator over 32·hao1, this equals Ix / (hao1/2): 2 ×
                // 27135.76 / 30 ≈ 1809.05. wn doubles it to about 3618.10.
                wxnum = (Math.PI * Math.Pow(jun1, 4) + hao * jun * (hao1 - jun1) * (hao1 + jun1) * (hao1 + jun1)) / 32 / hao1;
                wn = 2 * wxnum;
                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                ix = Math.Round(ix, 4);
                wxnum = Math.Round(wxnum, 4);
                wn = Math.Round(wn, 4);
                ex = Math.Round(ex, 4);
                ey = Math.Round(ey, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx = " + wxnum + "mm3";
                richTextBox1.Text += "\n抗扭截面系数";
                richTextBox1.Text += "\nwn = " + wn + "mm3";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nex = " + ex + "mm";
                richTextBox1.Text += "\ney = " + ey + "mm";
            }
            else if (xztt.Text == "扇形")//计算扇形截面
            {               
                // The angle is entered in degrees and converted to radians, so every Math.Sin
                // below works in radians. An angle of 0 makes Ix and wy2 divide zero by zero and
                // become NaN.
                hao = hao * Math.PI / 180;
                double den;
                // den is the chord 2r·sin(α/2) and hua is the arc r·α. Their ratio gives the
                // centroid distance from the centre: 2r·chord/(3·arc). Example: r = 10, α = 90°
                // gives 14.1421 and 15.7080, so ys ≈ 6.0021.
                den=2 * jun * Math.Sin(hao / 2);
                double hua = jun * hao;
                // With r = 10 and α = 90°: A = 78.5398, Ix ≈ 384.1, Ix1 ≈ 3213.5 and Iy ≈ 713.5,
                // so ing ends as Ix.
                M = hao * jun * jun / 2;
                Ix =Math.Pow(jun, 4) * (hao + Math.Sin(hao) - 64 * Math.Sin(hao / 2) * Math.Sin(hao / 2) / 9 / hao) / 8;
                // Ix1 and Ix differ by A·ys². In the example, 3213.5 − 78.5398 × 6.0021² ≈ 384.1.
                wx2 = Math.Pow(jun, 4) * (hao + Math.Sin(hao)) / 8;
                iy = Math.Pow(jun, 4) * (hao - Math.Sin(hao)) / 8;
                // For the same example, ix ≈ √(384.1 / 78.54) ≈ 2.2114 and iy ≈ 3.0141, so rin
                // takes ix.
                ix = Math.Sqrt(Ix / M);
                iy1 = Math.Sqrt(iy / M);
                ing = Math.Min(Ix, wx2);
                ing = Math.Min(ing, iy);
                rin = Math.Min(ix, iy1);
                wy2 = 2 * jun * den / 3 / hua;
                // No bending modulus is computed for this shape; the output shows wx as 0.
                wxnum = 0;
                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                iy = Math.Round(iy, 4);
                ix = Math.Round(ix, 4);
                iy1 = Math.Round(iy1, 4);
                wx2 = Math.Round(wx2, 4);
                wxnum = Math.Round(wxnum, 4);
                wy2 = Math.Round(wy2, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\nIy = " + iy + "mm4";
                richTextBox1.Text += "\nIx1 = " + wx2 + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\niy = " + iy1 + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx = " + wxnum + "mm3";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nys = " + wy2 + "mm";
            }
            else if (xztt.Text == "弓形")//计算弓形截面
            {
                if (cctt.Text == "")
                {
                    return;
                }
                hao1 = Convert.ToDouble(cctt.Text);
                // In this branch jun is the angle α in degrees, hao the radius r and hao1 the
                // segment height h. jun is overwritten with radians, which the buckling step never
                // reads.
                jun = jun * Math.PI / 180;
                // The chord is 2√(h·(2r − h)). The area is the sector area r·arc/2 minus the
                // triangle chord·(r − h)/2. A height larger than 2r makes the square root NaN.
                double hi = 2 * Math.Sqrt(hao1 * (2 * hao - hao1));
                // hua is the arc r·α. With α = 90°, r = 10 and h = 2.9289: chord ≈ 14.1421, arc ≈
                // 15.7080 and A ≈ (157.08 − 100) / 2 ≈ 28.54.
                double hua = hao*jun;
                M = (hao * hua - hi * (hao - hao1)) / 2;
                wx2 = hao*hao*hao*hua / 8 - hao*hao*hao*hao*Math.Sin(2 * jun) / 16;
                // wy2 is chord³ / (12A), printed below as ys. The example gives about 2828.43 / 12
                // / 28.54 ≈ 8.26.
                wy2 = hi * hi * hi / 12 / M;
                // The parallel-axis theorem moves the moment to the centroidal axis: I = I1 −
                // A·ys².
                Ix = wx2 - M * wy2 * wy2;
                iy = Math.Pow(hao,4)*(jun - Math.Sin(jun) - 2 * Math.Sin(jun) *Math.Sin(jun / 2) *Math.Sin(jun / 2) / 3) / 8;
                ix = Math.Sqrt(Ix / M);
                // ing takes the smallest of three moments, while rin is ix alone, with no Math.Min
                // against Iy.
                ing = Math.Min(Ix, wx2);
                ing = Math.Min(ing, iy);
                rin = ix;
                // The modulus is Ix divided by r − ys.
                wxnum = Ix / (hao - wy2);

                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                iy = Math.Round(iy, 4);
                ix = Math.Round(ix, 4);
                wxnum = Math.Round(wxnum, 4);
                wx2 = Math.Round(wx2, 4);
                wy2 = Math.Round(wy2, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\nIy = " + iy + "mm4";
                richTextBox1.Text += "\nIx1 = " + wx2 + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx = " + wxnum + "mm3";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nys = " + wy2 + "mm";
            }
            else if (xztt.Text == "扇形圆环")//计算扇形圆环
            {
                if (cctt.Text == "")
                {
                    return;
                }
                hao1 = Convert.ToDouble(cctt.Text);
                // The angle is in degrees and converted to radians here. The centroid line
                // converts it back to degrees for its final division.
                jun = jun * Math.PI / 180;
                // Area is α(R² − r²) with α in radians. hao is R and hao1 is r, read from cctt.
                M = jun * (hao * hao - hao1 * hao1);
                wx2 = (Math.Pow(hao, 4) - Math.Pow(hao1, 4)) * (2 * jun + Math.Sin(2 * jun)) / 8;
                wy2 = 38.197 * (hao * hao * hao - hao1 * hao1 * hao1) * Math.Sin(jun) / (hao * hao - hao1 * hao1) /(jun*180/Math.PI);
                // Same parallel-axis step as in 弓形: Ix1 minus A·ys² gives the centroidal Ix.
                Ix = wx2 - M * wy2 * wy2;
                iy = (Math.Pow(hao, 4) - Math.Pow(hao1, 4)) * (2 * jun - Math.Sin(2 * jun)) / 8;
                ix = Math.Sqrt(Ix / M);
                iy1 = Math.Sqrt(iy / M);
                ing = Math.Min(Ix, wx2);
                ing = Math.Min(ing, iy);
                rin = Math.Min(ix, iy1);
                // No bending modulus is computed for the ring sector; the output shows wx as 0.
                wxnum = 0;
                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                iy = Math.Round(iy, 4);
                ix = Math.Round(ix, 4);
                iy1 = Math.Round(iy1, 4);
                wx2 = Math.Round(wx2, 4);
                wxnum = Math.Round(wxnum, 4);
                wy2 = Math.Round(wy2, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\nIy = " + iy + "mm4";
                richTextBox1.Text += "\nIx1 = " + wx2 + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\niy = " + iy1 + "mm";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nys = " + wy2 + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx = " + wxnum + "mm3";
            }
            else if (xztt.Text == "带孔矩形")//计算带孔矩形截面
            {
                if (cctt.Text == "")
                {
                    return;
                }
                hao1 = Convert.ToDouble(cctt.Text);
                // The hole of height hao1 spans the full width jun, so area and Ix subtract
                // directly. The radius √((H² + Hh + h²)/12) is I/A with the common factor (H − h)
                // cancelled.
                M = jun * (hao - hao1);
                Ix = jun * (hao * hao * hao - hao1 * hao1 * hao1) / 12;
                iy = jun * jun * jun * (hao - hao1) / 12;
                // With b = 10, H = 20 and h = 10: A = 100, Ix = 5833.3333, Iy = 833.3333, ix =
                // √(700/12) ≈ 7.6376 and iy = 2.89, so ing and rin both come from the y axis.
                ix = Math.Sqrt((hao * hao + hao * hao1 + hao1 * hao1) / 12);
                iy1 = .289 * jun;
                ing = Math.Min(Ix, iy);
                rin = Math.Min(ix, iy1);
                ex = hao / 2;
                ey = jun / 2;
                // With ex = 10 and ey = 5, this gives wx = 583.3333 and wy = 166.6667.
                wxnum = Ix / ex;
                wx1 = iy / ey;
                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                iy = Math.Round(iy, 4);
                ix = Math.Round(ix, 4);
                iy1 = Math.Round(iy1, 4);
                wxnum = Math.Round(wxnum, 4);
                wx1 = Math.Round(wx1, 4);
                ex = Math.Round(ex, 4);
                ey = Math.Round(ey, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\nIy = " + iy + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\niy = " + iy1 + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx = " + wxnum + "mm3";
                richTextBox1.Text += "\nwy = " + wx1 + "mm3";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\nex = " + ex + "mm";
                richTextBox1.Text += "\ney = " + ey + "mm";
            }

            else//计算型钢截面III
            {
                // Reached for 型钢截面III and for any shape text not matched above. It needs all four
                // of cctt, ddtt, eett and fftt, and an empty one leaves the previous result in
                // place.
                if (cctt.Text == "" || ddtt.Text == "")
                {
                    return;
                }
                hao1 = Convert.ToDouble(cctt.Text);
                jun1 = Convert.ToDouble(ddtt.Text);
                if (eett.Text == "" || fftt.Text == "")
                {
                    return;
                }
                // jun2 comes from eett and hao2 from fftt; the aliases below give them the names
                // B1 and H1.
                jun2 = Convert.ToDouble(eett.Text);
                hao2 = Convert.ToDouble(fftt.Text);
                // These aliases only rename the inputs to the letters on the drawing labels.
                double B = jun;
                double H = hao;
                double b = hao1;
                double h = jun1;
                double B1 = jun2;
                double H1 = hao2;
                
                // ex is the centroid distance from one outer edge, found by weighting the two
                // parts. ey is the distance to the opposite edge, so ex + ey = H always.
                ex = (B1 * H * H + b * H1 * H1) / 2 / (B1 * H + b * H1);
                // Example with B1 = 20, H = 100, b = 80 and H1 = 20: ex = 232000 / 7200 ≈ 32.2222
                // and ey ≈ 67.7778.
                ey = H - ex;
                M = B * H - b * (ey + h);
                // Ix = (B·e1³ − b·h³ + B1·e2³) / 3, with the parts measured from the centroid
                // line, so it depends on ex and ey from above.
                Ix = (B * ex * ex * ex - b * h * h * h + B1 * ey * ey * ey) / 3;
                ix = Math.Sqrt(Ix / M);
                ing = Ix;
                rin = ix;
                // wx1 and wx2 divide Ix by each centroid distance, so the larger distance gives
                // the smaller modulus.
                wxnum = Ix / ex;
                wx1 = Ix / ey;

                M = Math.Round(M, 4);
                Ix = Math.Round(Ix, 4);
                ix = Math.Round(ix, 4);
                wxnum = Math.Round(wxnum, 4);
                wx1 = Math.Round(wx1, 4);
                ex = Math.Round(ex, 4);
                ey = Math.Round(ey, 4);
                richTextBox1.Text = "";
                richTextBox1.Text += "面积";
                richTextBox1.Text += "\nA = " + M + "mm2";
                richTextBox1.Text += "\n惯性矩";
                richTextBox1.Text += "\nIx = " + Ix + "mm4";
                richTextBox1.Text += "\n惯性半径";
                richTextBox1.Text += "\nix = " + ix + "mm";
                richTextBox1.Text += "\n抗弯截面系数";
                richTextBox1.Text += "\nwx1 = " + wxnum + "mm3";
                richTextBox1.Text += "\nwx2 = " + wx1 + "mm3";
                richTextBox1.Text += "\n重心S到相应边的距离";
                richTextBox1.Text += "\ne1 = " + ex + "mm";
                richTextBox1.Text += "\ne2 = " + ey + "mm";
            }
            // Without a load or modulus, the section properties stay on screen without the
            // buckling lines, and the final conversion call below is skipped for that text.
            if (ptt.Text == "" || ptt.Text == "0")
            {
                return;
            }
            // Only the literal "0" is stopped above. Other spellings of zero, such as "0.0", pass
            // and make JC / P give Infinity.
            P = Convert.ToDouble(ptt.Text);
            if (emtt.Text == "")
            {
                return;
            }
            // E is in N/mm² and lengths are in mm, so Pc comes out in N and σc in N/mm².
            E = Convert.ToDouble(emtt.Text);
            // Euler critical load Pc = π²·E·I / (μ·L)², with 9.869604401089358 as π², bie as μ and
            // liu as L. It uses the unrounded ing, because ing was copied before the branch
            // rounded Ix. Example: E = 196000, I = 1666.6667, μ = 0.5, L = 1000 gives 1934442 ×
            // 1666.6667 / 0.25 / 1e6 ≈ 12896.
            JC = 9.869604401089358 * E * ing / bie / bie / liu / liu;
            JC = Math.Round(JC, 4);
            richTextBox1.Text += "\n临界载荷\nPc = " + JC + "N";
            // Slenderness λ = μ·L / i, using the smallest unrounded radius of gyration. Example:
            // 0.5 × 1000 / 2.89 ≈ 173.01. Since λ is rounded before the next step, the critical
            // stress below uses the 4-decimal value.
            K = bie * liu / rin;
            K = Math.Round(K, 4);
            richTextBox1.Text += "\n柔度\nλ = " + K;
            // Critical stress σc = π²·E / λ². Example: 1934442 / 173.0104² ≈ 64.63. A zero λ
            // makes this division give Infinity rather than throw, because the operands are
            // double.
            iy2 = 9.869604401089358 * E / K / K;
            iy2 = Math.Round(iy2, 4);
            richTextBox1.Text += "\n临界应力\nσc = " + iy2 + "N/mm2";
            // Safety factor S = Pc / P. The rounded Pc is used here, so S carries the rounding of
            // both values. wx2 is reused for S and no longer holds the shape value shown above.
            wx2 = JC / P;
            // Example: Pc = 12896 and P = 5000 give S = 2.5792.
            wx2 = Math.Round(wx2, 4);
            richTextBox1.Text += "\n实际稳定安全系数\nS = " + wx2;
            // Applied once to the finished text, so any line appended after this call is not
            // passed through it.
            richTextBox1.Text = StringOperate.Big5Convert(richTextBox1.Text);
        }

        //初始化默认选项并载入参考数据
        internal void column_buckling_module_Load(object sender, EventArgs e)
        {
            // On a DropDownList combo, setting Text to a listed item selects it and raises
            // SelectedIndexChanged. This loads the picture and labels for the default shape and
            // puts the carbon-steel modulus into emtt over the designer's "125".
            xztt.Text = "型钢截面III";
            // This assignment runs comboBox1_SelectedIndexChanged, which turns "196" into "196000"
            // in emtt.
            comboBox1.Text = "碳钢";
            // The designer wires lianjiett's SelectedIndexChanged to xztt_SelectedIndexChanged, so
            // changing the end condition reruns the picture and label refresh for the current
            // shape.
            lianjiett.Text = "固定-固定";
            // Reference table of stability safety factors and of λ1 and λ2 limits per material,
            // laid out with tabs. button2_Click shows the same text in an alert.
            richTextBox2.Text = "            参考数据\n\n压杆类型" + "\t" + "  稳定安全系数Ss\n金属结构中的压杆" +
                "    1.8~3.0\n\n材料" + "\t\t" + "λ1" + "\t" + "λ2\n" + "Q235A\t\t100\t61\n35钢\t\t97\t-\n" + "45钢"
                + "\t\t86\t43.2\n优质碳钢、硅钢\t100\t60";            
            // richTextBox2 receives the converted text, the same way richTextBox1 does at the end
            // of a calculation.
            richTextBox2.Text = StringOperate.Big5Convert(richTextBox2.Text);
            // Called with the whole form; its return value is not used.
            StringOperate.Big5Convert(this.FindForm());
        }

        //根据截面类型载入图片和参数标签
        private void xztt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The four view buttons are hidden first; only the rolled-section branches turn them
            // back on, so every other shape ends with them hidden.
            t1tt.Visible = false;
            t2tt.Visible = false;
            t3tt.Visible = false;
            t4tt.Visible = false;
            // Shape texts here must match those in button1_Click. The final else covers 型钢截面III
            // and any unmatched text, as it does there.
            if (xztt.Text == "矩形")
            {
                // This is a text comparison, so "10" and "10.0" pick the rectangle picture even
                // though the values are equal.
                if (aatt.Text == bbtt.Text)
                {
                    // The picture path is AllData.WYXPath followed by the "\1\" folder and the
                    // file name. With WaitOnLoad set, the file loads before this handler goes on.
                    pictureBox1.ImageLocation = AllData.WYXPath + @"\1\正方形截面.jpg";
                }
                else
                {
                    pictureBox1.ImageLocation = AllData.WYXPath + @"\1\矩形截面.jpg";
                }
                at1.Text = "mm     长";
                at2.Text = "mm     宽";
                // Hidden boxes keep their text. The 六角形 and 八角形 branches of button1_Click still
                // test cctt and ddtt for empty text while this handler hides them, so whatever
                // text those boxes hold decides whether those shapes compute.
                at3.Visible = false;
                at4.Visible = false;
                cctt.Visible = false;
                ddtt.Visible = false;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //空心正方形I的图片载入
            else if (xztt.Text == "空心正方形I")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\空心正方形I.jpg";
                at1.Text = "mm     外边长";
                at2.Text = "mm     内边长";
                at3.Visible = false;
                at4.Visible = false;
                cctt.Visible = false;
                ddtt.Visible = false;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //空心正方形II的图片载入
            else if (xztt.Text == "空心正方形II")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\空心正方形II.jpg";
                at1.Text = "mm     外边长";
                at2.Text = "mm     内径";
                at3.Visible = false;
                at4.Visible = false;
                cctt.Visible = false;
                ddtt.Visible = false;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //薄壁正方形的图片载入
            else if (xztt.Text == "薄壁正方形")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\薄壁正方形.jpg";
                at1.Text = "mm     外边长";
                at2.Text = "mm     壁厚";
                at3.Visible = false;
                at4.Visible = false;
                cctt.Visible = false;
                ddtt.Visible = false;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //圆的图片载入
            else if (xztt.Text == "圆")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\空心圆.jpg";
                at1.Text = "mm     外径";
                at2.Text = "mm     内径";
                at3.Visible = false;
                at4.Visible = false;
                cctt.Visible = false;
                ddtt.Visible = false;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //型钢截面I的图片载入
            else if (xztt.Text == "型钢截面I")
            {
                // t1tt to t3tt switch among the pictures 型钢截面I1 to I3, and this branch starts with
                // view 1.
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\型钢截面I1.jpg";
                at1.Text = "mm     B";
                at2.Text = "mm     H";
                at3.Visible = true;
                at4.Visible = true;
                cctt.Visible = true;
                ddtt.Visible = true;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
                t1tt.Visible = true;
                t2tt.Visible = true;
                t3tt.Visible = true;
            }

            //型钢截面II的图片载入
            else if (xztt.Text == "型钢截面II")
            {
                // Only this shape shows t4tt, matching t4tt_Click, which acts only for 型钢截面II.
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\型钢截面II1.jpg";
                at1.Text = "mm     B";
                at2.Text = "mm     H";
                at3.Text = "mm     b";
                at4.Text = "mm     h";
                at3.Visible = true;
                at4.Visible = true;
                cctt.Visible = true;
                ddtt.Visible = true;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
                t1tt.Visible = true;
                t2tt.Visible = true;
                t3tt.Visible = true;
                t4tt.Visible = true;
            }

            //半圆的图片载入
            else if (xztt.Text == "半圆")
            {
                // The solid picture is chosen only for the literal text "0". bbtt_TextChanged
                // repeats this check while the user types.
                if (bbtt.Text == "0")
                {
                    pictureBox1.ImageLocation = AllData.WYXPath + @"\1\半圆.jpg";
                }
                else
                {
                    pictureBox1.ImageLocation = AllData.WYXPath + @"\1\半圆环.jpg";
                }
                at1.Text = "mm     外径";
                at2.Text = "mm     内径";
                at3.Visible = false;
                at4.Visible = false;
                cctt.Visible = false;
                ddtt.Visible = false;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //带横孔圆的图片载入
            else if (xztt.Text == "带横孔圆")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\带横孔圆.jpg";
                at1.Text = "mm     半径";
                at2.Text = "mm     孔径";
                at3.Visible = false;
                at4.Visible = false;
                cctt.Visible = false;
                ddtt.Visible = false;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //椭圆的图片载入
            else if (xztt.Text == "椭圆")
            {
                // The ellipse reuses the half-circle test: bbtt text "0" loads the solid picture,
                // and bbtt_TextChanged repeats the test while typing.
                if (bbtt.Text == "0")
                {
                    pictureBox1.ImageLocation = AllData.WYXPath + @"\1\椭圆.jpg";
                }
                else
                {
                    pictureBox1.ImageLocation = AllData.WYXPath + @"\1\空心椭圆.jpg";
                }
                at1.Text = "mm     a";
                at2.Text = "mm     b";
                at3.Text = "mm     a1";
                at4.Text = "mm     a2";
                at3.Visible = true;
                at4.Visible = true;
                cctt.Visible = true;
                ddtt.Visible = true;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //六角形的图片载入
            else if (xztt.Text == "六角形")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\六角形.jpg";
                at1.Text = "mm     外径";
                at2.Text = "mm     内径";
                at3.Visible = false;
                at4.Visible = false;
                cctt.Visible = false;
                ddtt.Visible = false;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //八角形的图片载入
            else if (xztt.Text == "八角形")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\八角形.jpg";
                at1.Text = "mm     外径";
                at2.Text = "mm     内径";
                at3.Visible = false;
                at4.Visible = false;
                cctt.Visible = false;
                ddtt.Visible = false;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //三角形的图片载入
            else if (xztt.Text == "三角形")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\三角形.jpg";
                at1.Text = "mm     a";
                at2.Text = "mm     b";
                at3.Text = "mm     c";
                at4.Text = "mm     h";
                at3.Visible = true;
                at4.Visible = true;
                cctt.Visible = true;
                ddtt.Visible = true;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //梯形的图片载入
            else if (xztt.Text == "梯形")
            {
                // 梯形, 弓形, 扇形圆环 and 带孔矩形 show cctt without ddtt. These are the same four branches
                // of button1_Click that read cctt alone.
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\梯形.jpg";
                at1.Text = "mm     a";
                at2.Text = "mm     b";
                at3.Text = "mm     h";
                at3.Visible = true;
                at4.Visible = false;
                cctt.Visible = true;
                ddtt.Visible = false;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //花键的图片载入
            else if (xztt.Text == "花键")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\花键.jpg";
                at1.Text = "mm     Z";
                at2.Text = "mm     D";
                at3.Text = "mm     d";
                at4.Text = "mm     d";
                at3.Visible = true;
                at4.Visible = true;
                cctt.Visible = true;
                ddtt.Visible = true;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //扇形的图片载入
            else if (xztt.Text == "扇形")
            {
                // Only two inputs are used: r in aatt and the angle in bbtt, which button1_Click
                // treats as degrees.
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\扇形.jpg";
                at1.Text = "mm     r";
                at2.Text = "mm     α";
                at3.Visible = false;
                at4.Visible = false;
                cctt.Visible = false;
                ddtt.Visible = false;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //弓形的图片载入
            else if (xztt.Text == "弓形")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\弓形.jpg";
                at1.Text = "mm     α";
                at2.Text = "mm     r";
                at3.Text = "mm     h";
                at3.Visible = true;
                at4.Visible = false;
                cctt.Visible = true;
                ddtt.Visible = false;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //扇形圆环的图片载入
            else if (xztt.Text == "扇形圆环")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\扇形圆环.jpg";
                at1.Text = "mm     α";
                at2.Text = "mm     R";
                at3.Text = "mm     r";
                at3.Visible = true;
                at4.Visible = false;
                cctt.Visible = true;
                ddtt.Visible = false;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //带孔矩形的图片载入
            else if (xztt.Text == "带孔矩形")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\带孔矩形.jpg";
                at1.Text = "mm     b";
                at2.Text = "mm     H";
                at3.Text = "mm     h";
                at3.Visible = true;
                at4.Visible = false;
                cctt.Visible = true;
                ddtt.Visible = false;
                at5.Visible = false;
                at6.Visible = false;
                eett.Visible = false;
                fftt.Visible = false;
            }

            //型钢截面III的图片载入
            else
            {
                // All six boxes and three view buttons are shown. button1_Click reads eett and
                // fftt only in its matching final branch.
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\型钢截面III1.jpg";
                at1.Text = "mm     B";
                at2.Text = "mm     H";
                at3.Text = "mm     b";
                at4.Text = "mm     h";
                at3.Visible = true;
                at4.Visible = true;
                cctt.Visible = true;
                ddtt.Visible = true;
                at5.Visible = true;
                at6.Visible = true;
                eett.Visible = true;
                fftt.Visible = true;
                t1tt.Visible = true;
                t2tt.Visible = true;
                t3tt.Visible = true;
            }
        }

        //半圆和椭圆的图片载入
        private void bbtt_TextChanged(object sender, EventArgs e)
        {
            // Empty text returns early, so clearing the box keeps whichever picture was last
            // shown.
            if (bbtt.Text == "")
                return;
            // Repeats the square test from aatt_TextChanged, so the picture follows whichever side
            // was edited last. The three tests compare different shape texts, so at most one of
            // them acts.
            if (xztt.Text == "矩形")
            {
                if (aatt.Text == bbtt.Text)
                {
                    pictureBox1.ImageLocation = AllData.WYXPath + @"\1\正方形截面.jpg";
                }
                else
                {
                    pictureBox1.ImageLocation = AllData.WYXPath + @"\1\矩形截面.jpg";
                }
            }
            if (xztt.Text == "半圆")
            {
                // Only the exact text "0" counts as solid. "0.0" or "00" keep the ring picture.
                if (bbtt.Text == "0")
                {
                    pictureBox1.ImageLocation = AllData.WYXPath + @"\1\半圆.jpg";
                }
                else
                {
                    pictureBox1.ImageLocation = AllData.WYXPath + @"\1\半圆环.jpg";
                }
            }
            if (xztt.Text == "椭圆")
            {
                if (bbtt.Text == "0")
                {
                    pictureBox1.ImageLocation = AllData.WYXPath + @"\1\椭圆.jpg";
                }
                else
                {
                    pictureBox1.ImageLocation = AllData.WYXPath + @"\1\空心椭圆.jpg";
                }
            }
        }

        //矩形图片载入
        private void aatt_TextChanged(object sender, EventArgs e)
        {
            // Returns on empty text and leaves the picture as it was. Otherwise, for a rectangle,
            // identical side texts select the square picture.
            if (aatt.Text == "")
                return;
            if (xztt.Text == "矩形")
            {
                if (aatt.Text == bbtt.Text)
                {
                    pictureBox1.ImageLocation = AllData.WYXPath + @"\1\正方形截面.jpg";
                }
                else
                {
                    pictureBox1.ImageLocation = AllData.WYXPath + @"\1\矩形截面.jpg";
                }
            }
        }

        //参考数据提示
        private void button2_Click(object sender, EventArgs e)
        {
            // Same reference text as richTextBox2 in the Load handler, shown through
            // StringOperate.Alert.
            StringOperate.Alert("            参考数据\n\n压杆类型" + "\t" + "  稳定安全系数Ss\n金属结构中的压杆" +
                "    1.8~3.0\n\n材料" + "\t\t" + "λ1" + "\t" + "λ2\n" + "Q235A\t\t100\t61\n35钢\t\t97\t-\n" + "45钢"
                + "\t\t86\t43.2\n优质碳钢、硅钢\t100\t60");
        }

        //信息的载入
        private void t1tt_Click(object sender, EventArgs e)
        {
            // Three independent tests on xztt. For any other shape, xztt_SelectedIndexChanged
            // hides the buttons, and a click would change nothing.
            if (xztt.Text == "型钢截面I")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\型钢截面I1.jpg";
            }

            if (xztt.Text == "型钢截面II")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\型钢截面II1.jpg";
            }

            if (xztt.Text == "型钢截面III")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\型钢截面III1.jpg";
            }
        }

        //信息的载入
        private void t2tt_Click(object sender, EventArgs e)
        {
            // View 2 of the current rolled section, following the same pattern as t1tt_Click.
            if (xztt.Text == "型钢截面I")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\型钢截面I2.jpg";
            }

            if (xztt.Text == "型钢截面II")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\型钢截面II2.jpg";
            }

            if (xztt.Text == "型钢截面III")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\型钢截面III2.jpg";
            }
        }

        //信息的载入
        private void t3tt_Click(object sender, EventArgs e)
        {
            // View 3 of the current rolled section; the file names end in 3 for all three shapes.
            if (xztt.Text == "型钢截面I")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\型钢截面I3.jpg";
            }

            if (xztt.Text == "型钢截面II")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\型钢截面II3.jpg";
            }

            if (xztt.Text == "型钢截面III")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\型钢截面III3.jpg";
            }
        }

        //信息的载入
        private void t4tt_Click(object sender, EventArgs e)
        {
            // Only型钢截面II has a fourth view; for other shapes this click does nothing.
            if (xztt.Text == "型钢截面II")
            {
                pictureBox1.ImageLocation = AllData.WYXPath + @"\1\型钢截面II4.jpg";
            }
        }

        //根据材料自动输入弹性模量E
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a material writes its modulus as text into emtt, where the user can still
            // edit it. Every listed item has a case; the moduli are listed in GPa and written in
            // the N/mm2 of emtt's label.
            switch (comboBox1.Text)
            {
                // Values are written as text here and scaled after the switch. Each selection
                // therefore starts from its listed value, and choosing again does not multiply
                // twice.
                case "镍铬钢":
                    emtt.Text = "206";
                    break;
                case "合金钢":
                    emtt.Text = "206";
                    break;
                case "碳钢":
                    emtt.Text = "196";
                    break;
                case "铸钢":
                    emtt.Text = "172";
                    break;
                case "球墨铸铁":
                    emtt.Text = "140";
                    break;
                case "灰铸铁":
                    emtt.Text = "113";
                    break;
                case "白口铸铁":
                    emtt.Text = "113";
                    break;
                case "冷拔纯铜":
                    emtt.Text = "127";
                    break;
                case "轧制磷青铜":
                    emtt.Text = "113";
                    break;
                case "轧制纯铜":
                    emtt.Text = "108";
                    break;
                case "轧制锰青铜":
                    emtt.Text = "108";
                    break;
                case "铸铝青铜":
                    emtt.Text = "103";
                    break;
                case "冷拔黄铜":
                    emtt.Text = "89";
                    break;
                case "轧制锌":
                    emtt.Text = "82";
                    break;
                case "硬铝合金":
                    emtt.Text = "70";
                    break;
                case "轧制铝":
                    emtt.Text = "68";
                    break;
                case "铅":
                    emtt.Text = "17";
                    break;
                case "玻璃":
                    emtt.Text = "55";
                    break;
                case "混凝土":
                    emtt.Text = "14";
                    break;
                case "纵纹木材":
                    emtt.Text = "9.8";
                    break;
                case "横纹木材":
                    emtt.Text = "0.5";
                    break;
                case "橡胶":
                    emtt.Text = "0.00784";
                    break;
                case "电木":
                    emtt.Text = "1.96";
                    break;
                case "赛璐珞":
                    emtt.Text = "1.71";
                    break;
                case "可锻铸铁":
                    emtt.Text = "152";
                    break;
                case "拔制铝线":
                    emtt.Text = "69";
                    break;
                case "大理石":
                    emtt.Text = "55";
                    break;
                case "花岗石":
                    emtt.Text = "48";
                    break;
                case "石灰石":
                    emtt.Text = "41";
                    break;
                case "尼龙1010":
                    emtt.Text = "1.07";
                    break;
                case "夹布酚醛塑料":
                    emtt.Text = "4";
                    break;
                case "石棉酚醛塑料":
                    emtt.Text = "1.3";
                    break;
                case "高压聚乙烯":
                    emtt.Text = "0.15";
                    break;
                case "低压聚乙烯":
                    emtt.Text = "0.49";
                    break;
                case "聚丙烯":
                    emtt.Text = "1.32";
                    break;
                case "硬聚氯乙烯":
                    emtt.Text = "3.14";
                    break;
                case "聚四氟乙烯":
                    emtt.Text = "1.14";
                    break;
            }
            // Example: 碳钢 sets "196", and this line makes it "196000". 横纹木材 gives 0.5 × 1000 =
            // "500".
            emtt.Text = (Convert.ToDouble(emtt.Text) * 1000).ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: components is only created when the designer adds
            // non-visual components, so it can be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose also disposes the form's child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout whose Text values are the start-up inputs: lmtt "10", ptt "0",
        /// aatt "5", bbtt "0", cctt "5", ddtt, eett and fftt "0", and emtt "125". It also wires the
        /// events. xztt and lianjiett both go to xztt_SelectedIndexChanged, aatt and bbtt to their
        /// TextChanged handlers, and comboBox1 to the modulus handler. It also wires the view
        /// buttons, both action buttons and the form's Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.lmtt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.xztt = new System.Windows.Forms.ComboBox();
            this.ptt = new System.Windows.Forms.TextBox();
            this.aatt = new System.Windows.Forms.TextBox();
            this.at1 = new System.Windows.Forms.Label();
            this.at2 = new System.Windows.Forms.Label();
            this.bbtt = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.at3 = new System.Windows.Forms.Label();
            this.at4 = new System.Windows.Forms.Label();
            this.cctt = new System.Windows.Forms.TextBox();
            this.ddtt = new System.Windows.Forms.TextBox();
            this.at5 = new System.Windows.Forms.Label();
            this.eett = new System.Windows.Forms.TextBox();
            this.at6 = new System.Windows.Forms.Label();
            this.fftt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.emtt = new System.Windows.Forms.TextBox();
            this.lianjiett = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.t1tt = new System.Windows.Forms.Button();
            this.t2tt = new System.Windows.Forms.Button();
            this.t3tt = new System.Windows.Forms.Button();
            this.t4tt = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(105, 598);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "计算";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(20, 598);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 61;
            this.button2.Text = "参考数据";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // lmtt
            // 
            this.lmtt.Location = new System.Drawing.Point(10, 107);
            this.lmtt.Name = "lmtt";
            this.lmtt.Size = new System.Drawing.Size(54, 21);
            this.lmtt.TabIndex = 6;
            this.lmtt.Text = "10";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(70, 164);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "N/mm2  弹性模量";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(70, 110);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "mm     压杆全长";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(70, 137);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 12);
            this.label6.TabIndex = 47;
            this.label6.Text = "N      工作载荷";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(113, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 48;
            this.label5.Text = "截面类型";
            // 
            // xztt
            // 
            this.xztt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xztt.FormattingEnabled = true;
            this.xztt.Items.AddRange(new object[] {
            "矩形",
            "空心正方形I",
            "空心正方形II",
            "薄壁正方形",
            "圆",
            "型钢截面I",
            "型钢截面II",
            "半圆",
            "带横孔圆",
            "椭圆",
            "六角形",
            "八角形",
            "三角形",
            "梯形",
            "花键",
            "扇形",
            "弓形",
            "扇形圆环",
            "带孔矩形",
            "型钢截面III"});
            this.xztt.Location = new System.Drawing.Point(10, 81);
            this.xztt.Name = "xztt";
            this.xztt.Size = new System.Drawing.Size(94, 20);
            this.xztt.TabIndex = 54;
            this.xztt.SelectedIndexChanged += new System.EventHandler(this.xztt_SelectedIndexChanged);
            // 
            // ptt
            // 
            this.ptt.Location = new System.Drawing.Point(10, 134);
            this.ptt.Name = "ptt";
            this.ptt.Size = new System.Drawing.Size(54, 21);
            this.ptt.TabIndex = 52;
            this.ptt.Text = "0";
            // 
            // aatt
            // 
            this.aatt.Location = new System.Drawing.Point(10, 188);
            this.aatt.Name = "aatt";
            this.aatt.Size = new System.Drawing.Size(54, 21);
            this.aatt.TabIndex = 45;
            this.aatt.Text = "5";
            this.aatt.TextChanged += new System.EventHandler(this.aatt_TextChanged);
            // 
            // at1
            // 
            this.at1.AutoSize = true;
            this.at1.Location = new System.Drawing.Point(70, 188);
            this.at1.Name = "at1";
            this.at1.Size = new System.Drawing.Size(71, 12);
            this.at1.TabIndex = 36;
            this.at1.Text = "mm     直径";
            // 
            // at2
            // 
            this.at2.AutoSize = true;
            this.at2.Location = new System.Drawing.Point(70, 215);
            this.at2.Name = "at2";
            this.at2.Size = new System.Drawing.Size(71, 12);
            this.at2.TabIndex = 36;
            this.at2.Text = "mm     直径";
            // 
            // bbtt
            // 
            this.bbtt.Location = new System.Drawing.Point(10, 215);
            this.bbtt.Name = "bbtt";
            this.bbtt.Size = new System.Drawing.Size(54, 21);
            this.bbtt.TabIndex = 45;
            this.bbtt.Text = "0";
            this.bbtt.TextChanged += new System.EventHandler(this.bbtt_TextChanged);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(6, 14);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(250, 341);
            this.richTextBox1.TabIndex = 55;
            this.richTextBox1.Text = "";
            // 
            // at3
            // 
            this.at3.AutoSize = true;
            this.at3.Location = new System.Drawing.Point(70, 242);
            this.at3.Name = "at3";
            this.at3.Size = new System.Drawing.Size(53, 12);
            this.at3.TabIndex = 36;
            this.at3.Text = "mm     b";
            this.at3.Visible = false;
            // 
            // at4
            // 
            this.at4.AutoSize = true;
            this.at4.Location = new System.Drawing.Point(70, 269);
            this.at4.Name = "at4";
            this.at4.Size = new System.Drawing.Size(53, 12);
            this.at4.TabIndex = 36;
            this.at4.Text = "mm     h";
            this.at4.Visible = false;
            // 
            // cctt
            // 
            this.cctt.Location = new System.Drawing.Point(10, 242);
            this.cctt.Name = "cctt";
            this.cctt.Size = new System.Drawing.Size(54, 21);
            this.cctt.TabIndex = 45;
            this.cctt.Text = "5";
            this.cctt.Visible = false;
            // 
            // ddtt
            // 
            this.ddtt.Location = new System.Drawing.Point(10, 269);
            this.ddtt.Name = "ddtt";
            this.ddtt.Size = new System.Drawing.Size(54, 21);
            this.ddtt.TabIndex = 45;
            this.ddtt.Text = "0";
            this.ddtt.Visible = false;
            // 
            // at5
            // 
            this.at5.AutoSize = true;
            this.at5.Location = new System.Drawing.Point(70, 296);
            this.at5.Name = "at5";
            this.at5.Size = new System.Drawing.Size(53, 12);
            this.at5.TabIndex = 36;
            this.at5.Text = "mm     a";
            this.at5.Visible = false;
            // 
            // eett
            // 
            this.eett.Location = new System.Drawing.Point(10, 296);
            this.eett.Name = "eett";
            this.eett.Size = new System.Drawing.Size(54, 21);
            this.eett.TabIndex = 45;
            this.eett.Text = "0";
            this.eett.Visible = false;
            // 
            // at6
            // 
            this.at6.AutoSize = true;
            this.at6.Location = new System.Drawing.Point(70, 323);
            this.at6.Name = "at6";
            this.at6.Size = new System.Drawing.Size(53, 12);
            this.at6.TabIndex = 36;
            this.at6.Text = "mm     d";
            this.at6.Visible = false;
            // 
            // fftt
            // 
            this.fftt.Location = new System.Drawing.Point(10, 323);
            this.fftt.Name = "fftt";
            this.fftt.Size = new System.Drawing.Size(54, 21);
            this.fftt.TabIndex = 45;
            this.fftt.Text = "0";
            this.fftt.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 36;
            this.label1.Text = "大柔度压杆连接方式";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(203, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(250, 250);
            this.pictureBox1.TabIndex = 45;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.WaitOnLoad = true;
            // 
            // emtt
            // 
            this.emtt.Location = new System.Drawing.Point(10, 161);
            this.emtt.Name = "emtt";
            this.emtt.Size = new System.Drawing.Size(54, 21);
            this.emtt.TabIndex = 6;
            this.emtt.Text = "125";
            // 
            // lianjiett
            // 
            this.lianjiett.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lianjiett.FormattingEnabled = true;
            this.lianjiett.Items.AddRange(new object[] {
            "固定-固定",
            "固定-自由",
            "铰接-x,y",
            "铰接-铰接",
            "固定-x,y",
            "固定-铰接",
            "铰接-轴向",
            "固定-轴向"});
            this.lianjiett.Location = new System.Drawing.Point(10, 29);
            this.lianjiett.Name = "lianjiett";
            this.lianjiett.Size = new System.Drawing.Size(97, 20);
            this.lianjiett.TabIndex = 54;
            this.lianjiett.SelectedIndexChanged += new System.EventHandler(this.xztt_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lmtt);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.emtt);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.at1);
            this.groupBox1.Controls.Add(this.lianjiett);
            this.groupBox1.Controls.Add(this.at2);
            this.groupBox1.Controls.Add(this.xztt);
            this.groupBox1.Controls.Add(this.at3);
            this.groupBox1.Controls.Add(this.ptt);
            this.groupBox1.Controls.Add(this.aatt);
            this.groupBox1.Controls.Add(this.fftt);
            this.groupBox1.Controls.Add(this.at4);
            this.groupBox1.Controls.Add(this.eett);
            this.groupBox1.Controls.Add(this.cctt);
            this.groupBox1.Controls.Add(this.ddtt);
            this.groupBox1.Controls.Add(this.at5);
            this.groupBox1.Controls.Add(this.at6);
            this.groupBox1.Controls.Add(this.bbtt);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(188, 350);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "镍铬钢",
            "合金钢",
            "碳钢",
            "铸钢",
            "球墨铸铁",
            "灰铸铁",
            "白口铸铁",
            "冷拔纯铜",
            "轧制磷青铜",
            "轧制纯铜",
            "轧制锰青铜",
            "铸铝青铜",
            "冷拔黄铜",
            "轧制锌",
            "硬铝合金",
            "轧制铝",
            "铅",
            "玻璃",
            "混凝土",
            "纵纹木材",
            "横纹木材",
            "橡胶",
            "电木",
            "赛璐珞",
            "可锻铸铁",
            "拔制铝线",
            "大理石",
            "花岗石",
            "石灰石",
            "尼龙1010",
            "夹布酚醛塑料",
            "石棉酚醛塑料",
            "高压聚乙烯",
            "低压聚乙烯",
            "聚丙烯",
            "硬聚氯乙烯",
            "聚四氟乙烯"});
            this.comboBox1.Location = new System.Drawing.Point(10, 55);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(97, 20);
            this.comboBox1.TabIndex = 56;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(113, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 55;
            this.label2.Text = "选择材料";
            // 
            // richTextBox2
            // 
            this.richTextBox2.Location = new System.Drawing.Point(3, 359);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(188, 233);
            this.richTextBox2.TabIndex = 55;
            this.richTextBox2.Text = "";
            // 
            // t1tt
            // 
            this.t1tt.Location = new System.Drawing.Point(363, 237);
            this.t1tt.Name = "t1tt";
            this.t1tt.Size = new System.Drawing.Size(16, 22);
            this.t1tt.TabIndex = 59;
            this.t1tt.Text = "1";
            this.t1tt.UseVisualStyleBackColor = true;
            this.t1tt.Click += new System.EventHandler(this.t1tt_Click);
            // 
            // t2tt
            // 
            this.t2tt.Location = new System.Drawing.Point(385, 237);
            this.t2tt.Name = "t2tt";
            this.t2tt.Size = new System.Drawing.Size(16, 22);
            this.t2tt.TabIndex = 59;
            this.t2tt.Text = "2";
            this.t2tt.UseVisualStyleBackColor = true;
            this.t2tt.Click += new System.EventHandler(this.t2tt_Click);
            // 
            // t3tt
            // 
            this.t3tt.Location = new System.Drawing.Point(407, 237);
            this.t3tt.Name = "t3tt";
            this.t3tt.Size = new System.Drawing.Size(16, 22);
            this.t3tt.TabIndex = 59;
            this.t3tt.Text = "3";
            this.t3tt.UseVisualStyleBackColor = true;
            this.t3tt.Click += new System.EventHandler(this.t3tt_Click);
            // 
            // t4tt
            // 
            this.t4tt.Location = new System.Drawing.Point(429, 237);
            this.t4tt.Name = "t4tt";
            this.t4tt.Size = new System.Drawing.Size(16, 22);
            this.t4tt.TabIndex = 59;
            this.t4tt.Text = "4";
            this.t4tt.UseVisualStyleBackColor = true;
            this.t4tt.Click += new System.EventHandler(this.t4tt_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.t4tt);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.t3tt);
            this.panel1.Controls.Add(this.richTextBox2);
            this.panel1.Controls.Add(this.t2tt);
            this.panel1.Controls.Add(this.t1tt);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(465, 640);
            this.panel1.TabIndex = 60;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.richTextBox1);
            this.groupBox2.Location = new System.Drawing.Point(197, 266);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(259, 359);
            this.groupBox2.TabIndex = 60;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "计算结果";
            // 
            // column_buckling_module
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 696);
            this.Controls.Add(this.panel1);
            this.Name = "column_buckling_module";
            this.Tag = "4";
            this.Text = "截面特性及压杆分析";
            this.Load += new System.EventHandler(this.column_buckling_module_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
